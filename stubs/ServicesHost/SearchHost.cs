// Stand-in for the host's Search service endpoint: its index jobs are kept by ServiceManagementHost.
using System;

using TrackIt.Core.Search;

namespace TrackIt.ServicesHost
{
    public class SearchHost : Search
    {
        private readonly ServiceManagementHost _host;

        public SearchHost(ServiceManagementHost host)
        {
            _host = host;
        }

        public Boolean IsIncrementalIndexRunning { get; set; }

        public override FullIndexJobStatus GetCurrentFullIndexJobStatus()
        {
            return new FullIndexJobStatus { IsRunning = _host.IsFullIndexRunning };
        }

        public override IncrementalIndexJobStatus GetIncrementalIndexJobStatus()
        {
            return new IncrementalIndexJobStatus { IsRunning = IsIncrementalIndexRunning };
        }

        public override void PerformFullIndexOnRestart()
        {
            _host.RequestFullIndex();
        }
    }
}
