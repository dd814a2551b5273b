// Stand-in for the search client library (TrackIt.Core.Search): the stand-in services host implements
// Search, reached the way ConfigurationFactory reaches the configuration host.
using System;

using TrackIt.Core.Configuration;

namespace TrackIt.Core.Search
{
    public abstract class Search : MarshalByRefObject, IDisposable
    {
        public abstract FullIndexJobStatus GetCurrentFullIndexJobStatus();

        public abstract IncrementalIndexJobStatus GetIncrementalIndexJobStatus();

        /// <summary>
        /// The next start of the Search service runs a full index job.
        /// </summary>
        public abstract void PerformFullIndexOnRestart();

        public void Dispose()
        {
        }
    }

    public static class SearchFactory
    {
        public const String ObjectUri = "Search";

        /// <summary>
        /// A null objectUri asks for the default endpoint.
        /// </summary>
        public static Search GetInstance(String objectUri)
        {
            return RemoteObjectProxy.Connect<Search>(ConfigurationFactory.GetRemoteUri(objectUri ?? ObjectUri));
        }
    }

    [Serializable]
    public class FullIndexJobStatus
    {
        public Boolean IsRunning { get; set; }
    }

    [Serializable]
    public class IncrementalIndexJobStatus
    {
        public Boolean IsRunning { get; set; }
    }
}
