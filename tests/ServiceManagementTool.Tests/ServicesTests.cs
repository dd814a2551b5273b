/*
 * Exercises the tool's main form against the services host through a ToolSession. Polling fills
 * and refreshes the grid. The context menu starts, stops and restarts the selected services,
 * toggles their logging levels and runs monitor cycles. Toolbar and menu commands act on all
 * services or on the host itself. Each test opens its own session and mostly starts polling before
 * touching the grid. Assertions read both the grid rows and the host, so a grid out of step with
 * the host fails them. Dialogs are compared as caption and text joined by a bar.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using TrackIt.Application.ServiceManagementTool;
using TrackIt.Core.ServiceManagement;
using TrackIt.Utility.Common;
using Xunit;

namespace ServiceManagementTool.Tests
{
    public class ServicesTests
    {
        [Fact]
        public void StartPollingFillsTheGridAndPutsTheUriInTheTitle()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.StartPolling();

                // Rows come out in service-name order, so index 0 is AssetDiscovery, 1 Audit, 2
                // Configuration, 4 Notification and 5 Search. The index-based checks below rely on
                // this order.
                Assert.Equal(new[] { "AssetDiscovery", "Audit", "Configuration", "EmailMonitor", "Notification", "Search" }, tool.Rows.Keys);
                // The status column holds an image, so the status is read from the cell's tooltip
                // text.
                Assert.Equal("Idle", tool.Grid.Rows[5].Cells["StatusImage"].ToolTipText);
                Assert.Equal("Disabled", tool.Grid.Rows[1].Cells["StatusImage"].ToolTipText);
                // Row 0, AssetDiscovery, is not licensed and is greyed. Configuration keeps the
                // normal colour.
                Assert.Equal(SystemColors.GrayText, tool.Grid.Rows[0].DefaultCellStyle.ForeColor);
                Assert.NotEqual(SystemColors.GrayText, tool.Grid.Rows[2].DefaultCellStyle.ForeColor);
                Assert.Equal("Not Licensed", tool.Grid.Rows[0].Cells["IsLicensed"].FormattedValue);
                Assert.Equal("Every 5 minutes", tool.Grid.Rows[5].Cells["ScheduleDescription"].FormattedValue);
                // The title appends the instance URI: tcp, the machine name, the session's port
                // and the default ServiceManagement object URI.
                Assert.Equal(ToolSession.BaseTitle + " - tcp://" + Environment.MachineName + ":" + ToolSession.Port + "/ServiceManagement", tool.Form.Text);
                Assert.True(tool.Item<Timer>("serviceStatusTimer").Enabled);
                Assert.True(tool.Item<ToolStripItem>("stopPollingToolStripMenuItem").Enabled);
                Assert.True(tool.Item<ToolStripItem>("servicesLogToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void PollingRefreshesTheGridEveryPollingInterval()
        {
            // ApplicationConfiguration reopens the program's .config file on every call, so a
            // value saved here is what the tool reads when it starts. The finally block saves 5
            // again, so later tests do not inherit the short interval.
            ApplicationConfiguration.Set("PollingInterval", "1");

            try
            {
                using (ToolSession tool = new ToolSession())
                {
                    tool.StartPolling();
                    // Notification is stopped on the host alone, so only a timer refresh during
                    // the 2500 ms pump can bring Stopped into its row.
                    tool.Host.ServiceStop("Notification");
                    tool.Pump(2500);

                    Assert.Equal(ServiceStatus.Stopped, tool.Rows["Notification"].Status);
                }
            }
            finally
            {
                ApplicationConfiguration.Set("PollingInterval", "5");
            }
        }

        [Fact]
        public void RefreshKeepsTheHorizontalScroll()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.StartPolling();
                // Narrowing the form to 500 pixels and pumping messages lets the grid lay out
                // narrow enough to scroll, so an offset of 100 can be set.
                tool.Form.Width = 500;
                tool.Pump(200);
                tool.Grid.HorizontalScrollingOffset = 100;
                // The tick handler is private, so it is invoked by reflection to run one refresh
                // at once. The offset must survive the grid being refilled.
                typeof(MainForm).GetMethod("serviceStatusTimer_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tool.Form, new Object[] { null, EventArgs.Empty });

                Assert.Equal(100, tool.Grid.HorizontalScrollingOffset);
            }
        }

        [Fact]
        public void StartPollingWithoutTheHostShowsTheProbeMessageAndEnablesNothing()
        {
            using (ToolSession tool = new ToolSession(false))
            {
                // The host setting is saved before polling, so the failure message names
                // localhost.
                ApplicationConfiguration.Set("ServiceManagementHost", "localhost");
                tool.StartPolling();

                // The probe message is the only dialog. With no connection, the log item stays
                // disabled and the title carries no URI.
                Assert.Equal("Service Management Not Running|Could not contact TIServiceManagement on host 'localhost', port " + ToolSession.Port, tool.Dialogs.Single());
                Assert.False(tool.Item<ToolStripItem>("servicesLogToolStripMenuItem").Enabled);
                Assert.Equal(ToolSession.BaseTitle, tool.Form.Text);
            }
        }

        [Fact]
        public void StopPollingBlanksTheGridAndDisablesTheCommands()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.StartPolling();
                // Stopping polling empties the grid instead of leaving stale rows, disables the
                // commands that need the host and re-enables Start Polling.
                tool.Click("stopPollingToolStripButton");

                Assert.Empty(tool.Grid.Rows);
                Assert.False(tool.Item<ToolStripItem>("restartAllServicesToolStripButton").Enabled);
                Assert.True(tool.Item<ToolStripItem>("startPollingToolStripMenuItem").Enabled);
                Assert.Equal(ToolSession.BaseTitle, tool.Form.Text);
            }
        }

        [Fact]
        public void StartStopFollowsTheStatusOfTheSelectedService()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.StartPolling();
                tool.Select("Notification");
                tool.OpenContextMenu();
                // One item serves both actions. Its text follows the selected row's status, so a
                // running Notification shows &Stop.
                Assert.Equal("&Stop", tool.Item<ToolStripItem>("startStopMenuItem").Text);

                tool.ClickContextMenu("startStopMenuItem");
                Assert.Equal(ServiceStatus.Stopped, tool.Host.GetServiceStatus("Notification"));
                // Both the host and the grid row read Stopped right after the click, so the
                // command refreshes the grid without waiting for the timer.
                Assert.Equal(ServiceStatus.Stopped, tool.Rows["Notification"].Status);

                tool.Select("Notification");
                tool.OpenContextMenu();
                Assert.Equal("&Start", tool.Item<ToolStripItem>("startStopMenuItem").Text);

                tool.ClickContextMenu("startStopMenuItem");
                // After Start the row reads Idle, and neither step shows a dialog.
                Assert.Equal(ServiceStatus.Idle, tool.Rows["Notification"].Status);
                Assert.Empty(tool.Dialogs);
            }
        }

        [Fact]
        public void RestartStartsTheSelectedServiceAgain()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.StartPolling();
                DateTime? started = tool.Rows["Notification"].StartDateTime;

                tool.Select("Notification");
                tool.ClickContextMenu("restartToolStripMenuItem");

                // The status alone would look the same before and after a restart, so a later
                // StartDateTime is the proof that Notification started again.
                Assert.True(tool.Rows["Notification"].StartDateTime > started);
                Assert.Equal(ServiceStatus.Idle, tool.Rows["Notification"].Status);
            }
        }

        [Fact]
        public void LoggingItemsToggleTheLevelsOfTheSelectedService()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.StartPolling();
                tool.Select("Search");
                tool.ClickContextMenu("enableInfoLoggingMenuItem");
                tool.Select("Search");
                tool.ClickContextMenu("enableDebugLoggingMenuItem");

                // LoggingLevelsCSV joins the service's level list with ", ", so Info and Debug
                // enabled give "Info, Debug".
                Assert.Equal("Info, Debug", tool.Grid.Rows[5].Cells["LoggingLevels"].FormattedValue);

                tool.Select("Search");
                tool.OpenContextMenu();
                // The check marks reflect the levels set by the two clicks. Clicking the checked
                // Info item turns that level off, which leaves "Debug".
                Assert.True(tool.Item<ToolStripMenuItem>("enableInfoLoggingMenuItem").Checked);
                Assert.True(tool.Item<ToolStripMenuItem>("enableDebugLoggingMenuItem").Checked);
                Assert.False(tool.Item<ToolStripMenuItem>("enableWarningLoggingMenuItem").Checked);

                tool.ClickContextMenu("enableInfoLoggingMenuItem");
                Assert.Equal("Debug", tool.Rows["Search"].LoggingLevelsCSV);
            }
        }

        [Fact]
        public void ExecuteNowRunsACycleOfTheSelectedMonitor()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.StartPolling();
                tool.Select("Notification");
                tool.OpenContextMenu();
                // Execute Now is visible for Notification, a monitor service.
                Assert.True(tool.Item<ToolStripItem>("executeNowToolStripMenuItem").Visible);

                tool.ClickContextMenu("executeNowToolStripMenuItem");

                ServiceInfo info = tool.Rows["Notification"];
                // A completed cycle fills the completed time, and the next start is scheduled
                // after it.
                Assert.NotEqual(String.Empty, info.LastMonitorCycleCompletedDateTimeDisplay);
                Assert.True(info.NextMonitorCycleStartDateTime > info.LastMonitorCycleCompletedDateTime);
                Assert.Empty(tool.Dialogs);
            }
        }

        [Fact]
        public void ExecuteNowOnAServiceStoppedMeanwhileShowsTheFailure()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.StartPolling();
                tool.Select("Notification");
                tool.OpenContextMenu();
                // The menu is opened while Notification still runs, then the service is stopped on
                // the host before the click. The cycle therefore runs against a stopped service,
                // and the error dialog is the only one shown.
                tool.Host.ServiceStop("Notification");
                tool.Click("executeNowToolStripMenuItem");

                Assert.StartsWith("Monitor Cycle Execution Error|NotificationMonitoring cycle was not executed.", tool.Dialogs.Single());
            }
        }

        [Fact]
        public void RestartStopAndStartAllServices()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.StartPolling();
                DateTime? started = tool.Rows["Configuration"].StartDateTime;

                tool.Click("restartAllServicesToolStripMenuItem");
                // Restart All is proven by Configuration's later start time.
                Assert.True(tool.Rows["Configuration"].StartDateTime > started);

                tool.Click("stopAllServicestoolStripMenuItem");
                // Stop All leaves every row Stopped, licensed or not.
                Assert.All(tool.Rows.Values, info => Assert.Equal(ServiceStatus.Stopped, info.Status));

                // Start All is hidden in the designer; shown, it starts every licensed service.
                tool.Item<ToolStripItem>("startAllServicesToolStripMenuItem").Visible = true;
                tool.Click("startAllServicesToolStripMenuItem");
                // Statuses are in name order: AssetDiscovery, which is unlicensed, stays Stopped,
                // and Audit reads Disabled. Configuration is Running, EmailMonitor stays Stopped,
                // and Notification and Search are Idle.
                Assert.Equal(new[] { ServiceStatus.Stopped, ServiceStatus.Disabled, ServiceStatus.Running, ServiceStatus.Stopped, ServiceStatus.Idle, ServiceStatus.Idle },
                             tool.Rows.Values.Select(info => info.Status).ToArray());
            }
        }

        [Fact]
        public void RestartServiceManagementRestartsTheHostAndResumesPolling()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.StartPolling();
                DateTime? started = tool.Rows["Configuration"].StartDateTime;

                tool.Click("restartServiceManagementtoolStripMenuItem");

                // Restarting the host gives Configuration a later start time. The tool must resume
                // polling with its timer on and no dialog shown.
                Assert.True(tool.Rows["Configuration"].StartDateTime > started);
                Assert.True(tool.Item<Timer>("serviceStatusTimer").Enabled);
                Assert.Empty(tool.Dialogs);
            }
        }

        [Fact]
        public void StopServiceManagementStopsTheHostUntilItIsRestarted()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.StartPolling();
                tool.Click("stopServiceManagementToolStripButton");

                // Stopping the host through the toolbar shows one confirmation and empties the
                // grid.
                Assert.Equal("Service Management Stopped|Successfuly stopped TIServiceManagement on host localhost.", tool.Dialogs.Single());
                Assert.Empty(tool.Grid.Rows);

                tool.StartPolling();
                // Polling again finds the host Stopped and reports it with the session's port,
                // instead of filling the grid.
                Assert.Equal("Service Management Status|TIServiceManagement status is 'Stopped' on host 'localhost', port " + ToolSession.Port, tool.Dialogs[1]);
                Assert.Empty(tool.Grid.Rows);

                tool.Click("restartServiceManagementToolStripButton");
                // Only the restart button brings back all six rows.
                Assert.Equal(6, tool.Rows.Count);
            }
        }

        [Fact]
        public void LogFilteringFollowsTheHostAcrossStopAndStartPolling()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.StartPolling();
                tool.Click("enableLoggingFilteringToolStripMenuItem");

                // The item changes the setting on the host, not just in the tool.
                Assert.True(tool.Host.IsFilteredLoggingEnabled());

                tool.Click("stopPollingToolStripMenuItem");
                tool.StartPolling();
                // After polling stops and starts again, the check mark agrees with the host's
                // setting. A second click turns filtering off on the host.
                Assert.True(tool.Item<ToolStripMenuItem>("enableLoggingFilteringToolStripMenuItem").Checked);

                tool.Click("enableLoggingFilteringToolStripMenuItem");
                Assert.False(tool.Host.IsFilteredLoggingEnabled());
            }
        }

        [Fact]
        public void CheckServiceManagementStatusReportsTheRunningHost()
        {
            using (ToolSession tool = new ToolSession())
            {
                // The item is made visible before the click. It works without polling and reports
                // the host Running on localhost with the session's port.
                tool.Item<ToolStripItem>("checkConnectivityToolStripMenuItem").Visible = true;
                tool.Click("checkConnectivityToolStripMenuItem");

                Assert.Equal("Service Management Status|TIServiceManagement status is 'Running' on host 'localhost', port " + ToolSession.Port, tool.Dialogs.Single());
            }
        }

        [Fact]
        public void ContextMenuOpensOnlyOnASelectionWithALicensedService()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.StartPolling();

                tool.Grid.ClearSelection();
                // With nothing selected, or only the unlicensed AssetDiscovery, the menu does not
                // open. Adding the licensed Configuration to the selection is enough to open it.
                Assert.False(tool.OpenContextMenu());

                tool.Select("AssetDiscovery");
                Assert.False(tool.OpenContextMenu());

                tool.Select("AssetDiscovery", "Configuration");
                Assert.True(tool.OpenContextMenu());
            }
        }

        [Fact]
        public void StartStopLeavesAnUnlicensedServiceStopped()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.StartPolling();
                tool.Select("AssetDiscovery", "Audit");
                // The item acts on a two-row selection with no dialog. AssetDiscovery, which is
                // unlicensed, stays Stopped on the host, and Audit, shown Disabled when polling
                // began, reads Stopped in the grid.
                tool.ClickContextMenu("startStopMenuItem");

                Assert.Equal(ServiceStatus.Stopped, tool.Host.GetServiceStatus("AssetDiscovery"));
                Assert.Equal(ServiceStatus.Stopped, tool.Rows["Audit"].Status);
                Assert.Empty(tool.Dialogs);
            }
        }
    }
}
