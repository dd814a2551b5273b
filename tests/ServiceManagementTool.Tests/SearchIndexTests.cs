/*
 * Drives the tool's Rebuild Search Index command through a ToolSession and checks what it does to
 * the Search service. A separate client asks the Search endpoint directly whether a full index job
 * runs, so the result does not depend on what the tool displays. Each test starts polling before
 * it clicks the menu item. Shown dialogs are read from tool.Dialogs in the order they appeared,
 * each as caption and text joined by a bar.
 */
using System;
using System.Windows.Forms;

using TrackIt.Core.Search;
using TrackIt.Core.ServiceManagement;
using Xunit;

namespace ServiceManagementTool.Tests
{
    public class SearchIndexTests
    {
        /// <summary>
        /// Each query opens a client to the default Search endpoint (a null object URI) and
        /// disposes it at once. Dispose is answered by the client proxy without reaching the host.
        /// </summary>
        private static Boolean IsFullIndexRunning()
        {
            using (Search search = SearchFactory.GetInstance(null))
            {
                return search.GetCurrentFullIndexJobStatus().IsRunning;
            }
        }

        [Fact]
        public void RebuildSearchIndexRestartsSearchWithAFullIndexJob()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.StartPolling();
                tool.Click("rebuildSearchIndexStripMenuItem");

                // The confirmation is not cancelled here, so the full index job is running and
                // Search is back to Running afterwards. A second click while the job runs gives
                // the already-running warning as the second dialog.
                Assert.StartsWith("Rebuild Search Index|Rebuilding the search index can take a long time", tool.Dialogs[0]);
                Assert.True(IsFullIndexRunning());
                Assert.Equal(ServiceStatus.Running, tool.Host.GetServiceStatus(ServicesNames.Search));

                tool.Click("rebuildSearchIndexStripMenuItem");
                Assert.StartsWith("Full Index Running|A full index job is already running.", tool.Dialogs[1]);
            }
        }

        [Fact]
        public void RebuildSearchIndexCancelledChangesNothing()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.StartPolling();
                DateTime? started = tool.Rows[ServicesNames.Search].StartDateTime;
                // Cancelling must leave the job status alone. An unchanged Search StartDateTime on
                // the host shows that Search was not restarted either.
                tool.Answer = dialog => DialogResult.Cancel;
                tool.Click("rebuildSearchIndexStripMenuItem");

                Assert.False(IsFullIndexRunning());
                Assert.Equal(started, tool.Host.GetServicesInfos()[ServicesNames.Search].StartDateTime);
            }
        }

        [Fact]
        public void RebuildSearchIndexWithSearchStoppedSaysSo()
        {
            using (ToolSession tool = new ToolSession())
            {
                tool.StartPolling();
                // Search is stopped on the host directly, not through the tool, so the command has
                // to ask the host for the live status. Assert.Single proves that no confirmation
                // followed the not-running message.
                tool.Host.ServiceStop(ServicesNames.Search);
                tool.Click("rebuildSearchIndexStripMenuItem");

                Assert.Equal("Search Service Status|Search Service is not running.", tool.Dialogs[0]);
                Assert.Single(tool.Dialogs);
            }
        }
    }
}
