/*
 * Checks the tool's viewer windows and properties dialog against a running host: which dialogs
 * open, what text they show, and how the form keeps and releases its FileViewer fields. Each test
 * starts polling first so that the grid holds the host's services. It then acts through menu
 * items, toolbar buttons or the grid's context menu, and reads the form's private controls through
 * ToolSession.Field.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using TrackIt.Application.ServiceManagementTool;
using Xunit;

namespace ServiceManagementTool.Tests
{
    public class ViewerTests
    {
        private static String Contents(FileViewer viewer)
        {
            // Returns the text of the viewer's private contents box, which holds the loaded file.
            return ToolSession.Field<TextBox>(viewer, "contentsTextBox").Text;
        }

        [Fact]
        public void PropertiesListsTheStatusValuesOfTheSelectedService()
        {
            using (ToolSession tool = new ToolSession())
            {
                String[] values = null;
                // The list is read inside Answer because the watcher calls it while the dialog is
                // still open. Each entry joins the item text and its first subitem with "=", for
                // example "Status=Idle".
                tool.Answer = dialog =>
                {
                    values = ToolSession.Field<ListView>(dialog, "statusValuesListView").Items.Cast<ListViewItem>()
                                        .Select(item => item.Text + "=" + item.SubItems[1].Text).ToArray();
                    return DialogResult.OK;
                };
                tool.StartPolling();
                tool.Select("Search");
                tool.ClickContextMenu("propertiesToolStripMenuItem");

                // Single also fails if any other dialog appeared, such as an error from polling.
                Assert.Equal("Search Status Values|", tool.Dialogs.Single());
                Assert.Contains("Status=Idle", values);
                Assert.Contains("Full Index Running=False", values);
            }
        }

        [Fact]
        public void EnterOnAStoppedServiceOpensNothing()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.StartPolling();
                tool.Select("EmailMonitor");
                // The grid's private KeyDown handler is called directly with Enter, since no real
                // key press reaches the grid here. Invoke wraps any exception the handler throws
                // in a TargetInvocationException.
                typeof(MainForm).GetMethod("managedServicesGridView_KeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                                .Invoke(tool.Form, new Object[] { tool.Grid, new KeyEventArgs(Keys.Enter) });

                // The test expects no dialog for the EmailMonitor row.
                Assert.Empty(tool.Dialogs);
            }
        }

        [Fact]
        public void ServicesLogShowsTheLinesOfTheHostsLastActions()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.StartPolling();
                tool.Select("Notification");
                // Restarting through the context menu should leave the host log with a stop line
                // followed by a start line for that service.
                tool.ClickContextMenu("restartToolStripMenuItem");
                tool.Click("servicesLogToolStripMenuItem");

                FileViewer viewer = tool.Item<FileViewer>("_servicesLogViewer");
                Assert.True(viewer.Visible);
                Assert.Equal("Service Management Log", viewer.Text);
                // RemoveEmptyEntries drops the blank entry a trailing newline would leave, so the
                // last two entries are the last two log lines.
                String[] lines = Contents(viewer).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                Assert.EndsWith("Notification: Stopped", lines[lines.Length - 2]);
                Assert.EndsWith("Notification: Started; status Idle", lines[lines.Length - 1]);
            }
        }

        [Fact]
        public void ConfigurationLogIsReusedWhileOpenAndOpenedAnewAfterItCloses()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.StartPolling();
                tool.Click("configurationLogToolStripMenuItem");

                FileViewer viewer = tool.Item<FileViewer>("_configurationLogViewer");
                Assert.Contains("Configuration: Started; status Running", Contents(viewer));

                tool.Click("viewConfigurationLogToolStripButton");
                // The toolbar button opens the same log as the menu item, and while the viewer is
                // open the form keeps the same instance.
                Assert.Same(viewer, tool.Item<FileViewer>("_configurationLogViewer"));

                viewer.Close();
                // Closing the viewer clears the form's field, so the next open builds a new
                // viewer.
                Assert.Null(tool.Item<FileViewer>("_configurationLogViewer"));

                tool.Click("configurationLogToolStripMenuItem");
                Assert.NotSame(viewer, tool.Item<FileViewer>("_configurationLogViewer"));
            }
        }

        [Fact]
        public void ServiceManagementConfigurationShowsTheHostsDataFile()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.StartPolling();
                tool.Click("managementConfigurationToolStripMenuItem");

                FileViewer viewer = tool.Item<FileViewer>("_serviceManagementConfiguration");
                // The label shows only the file name, while the contents box holds the host's XML
                // data.
                Assert.Equal("TrackIt.Core.ServiceManagement.xml", ToolSession.Field<Label>(viewer, "fileNameLabel").Text);
                Assert.Contains("<Service name=\"Search\"", Contents(viewer));
            }
        }

        [Fact]
        public void LicenseInformationReportsTheRefusedLicence()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.StartPolling();
                tool.Click("viewLicenseInformationToolStripMenuItem");

                // With the licence reported invalid, the form shows only a message box and never
                // builds the licence viewer, so its field stays null.
                Assert.Equal("Licensing Information|License file is invalid!", tool.Dialogs.Single());
                Assert.Null(tool.Item<FileViewer>("_licenseViewer"));
            }
        }
    }
}
