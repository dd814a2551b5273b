/*
 * Drives the main form through a ToolSession to check three things: what the form shows and saves
 * at start, how its settings dialog writes to ApplicationConfiguration, and what the About and
 * Exit menu items do. Each test opens its own session in a using block, so the forms close and any
 * host the session started is killed before the next test. The settings tests work through the
 * session's Answer callback, which fills in the dialog's fields and picks its result while the
 * form waits on ShowDialog.
 */
using System;
using System.Net;
using System.Windows.Forms;

using TrackIt.Utility.Common;
using Xunit;

namespace ServiceManagementTool.Tests
{
    public class StartAndSettingsTests
    {
        [Fact]
        public void StartShowsBaseTitleWithPollingOffAndSavesEveryDefault()
        {
            String[] keys = { "ServiceManagementInstanceName", "ServiceManagementHost", "ServiceManagementPort", "ConfigurationRemotingHost",
                              "ConfigurationRemotingPort", "PollingInterval", "enableFileLogging", "ConfigurationInstanceType" };

            // Every key is emptied before the form starts, so the final assertion shows the value
            // that start-up saves for each one, whatever earlier tests stored.
            foreach (String key in keys)
            {
                ApplicationConfiguration.Set(key, String.Empty);
            }

            // False starts no host and leaves the emptied keys as they are, so the form begins
            // with nothing configured.
            using (ToolSession tool = new ToolSession(false))
            {
                Assert.Equal(ToolSession.BaseTitle, tool.Form.Text);
                Assert.False(tool.Item<Timer>("serviceStatusTimer").Enabled);
                Assert.True(tool.Item<ToolStripItem>("startPollingToolStripMenuItem").Enabled);
                Assert.False(tool.Item<ToolStripItem>("stopPollingToolStripMenuItem").Enabled);
                Assert.False(tool.Item<ToolStripItem>("servicesLogToolStripMenuItem").Enabled);
                Assert.False(tool.Item<ToolStripItem>("restartAllServicesToolStripMenuItem").Enabled);

                // The expected host is the machine name in upper case, so on a machine named
                // "build01" both host keys must read "BUILD01".
                String host = Dns.GetHostName().ToUpperInvariant();
                Assert.Equal(new[] { "TIServiceManagement", host, "9010", host, "9010", "5", "True", "Remote" },
                             Array.ConvertAll(keys, ApplicationConfiguration.Get));
            }
        }

        [Fact]
        public void SettingsChangeTheHostOfTheNextPollingAndRestoreAnEmptiedField()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.Answer = dialog =>
                {
                    ToolSession.Field<TextBox>(dialog, "hostNameTextBox").Text = "nohost.invalid";
                    ToolSession.Field<TextBox>(dialog, "portNumberTextBox").Text = String.Empty;
                    ToolSession.Field<Button>(dialog, "okButton").PerformClick();
                    return DialogResult.OK;
                };
                tool.Click("settingsToolStripMenuItem");

                // The session had set the port to 9110, yet the emptied field is saved as "9010".
                // An empty field therefore falls back to that value, not to the previous setting.
                Assert.Equal("9010", ApplicationConfiguration.Get("ServiceManagementPort"));

                // The answer becomes a plain OK so that the error message box from the failed
                // polling is closed without looking for settings fields that aren't there.
                tool.Answer = dialog => DialogResult.OK;
                tool.StartPolling();

                // A name under the reserved .invalid domain never resolves, so polling fails. The
                // recorded message names the saved host and the restored port, and the grid gets
                // no data source.
                Assert.Contains(tool.Dialogs, text => text.Contains("on host 'nohost.invalid', port 9010"));
                Assert.Null(tool.Grid.DataSource);
            }
        }

        [Fact]
        public void SettingsCancelChangesNothing()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.Answer = dialog =>
                {
                    ToolSession.Field<TextBox>(dialog, "hostNameTextBox").Text = "nohost.invalid";
                    return DialogResult.Cancel;
                };
                tool.Click("toolOptionsToolStripButton");

                // Nothing follows the bar because the settings form has no msgbox_text field for
                // ToolSession to read.
                Assert.Equal("Settings|", tool.Dialogs[0]);
                Assert.Equal("localhost", ApplicationConfiguration.Get("ServiceManagementHost"));
            }
        }

        [Fact]
        public void AboutShowsTheAboutBox()
        {
            using (ToolSession tool = new ToolSession(false))
            {
                tool.Click("aboutToolStripMenuItem");

                // Text after the bar means the About dialog carries a msgbox_text field, and its
                // text starts with the product line checked here.
                Assert.StartsWith("About Service Management Tool|Track-it! Service Management Tool  v.1.0", tool.Dialogs[0]);
            }
        }

        [Fact]
        public void ExitClosesTheTool()
        {
            using (ToolSession tool = new ToolSession(false))
            {
                tool.Click("exitToolStripMenuItem");

                // Exit disposes the main form itself, not just hides it.
                Assert.True(tool.Form.IsDisposed);
            }
        }
    }
}
