// Stand-in for the service management client library (TrackIt.Core.ServiceManagement): the stand-in
// services host implements ServiceManagement, and the factory hands out a .NET Remoting proxy to it.
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using TrackIt.Utility.Common.Logging;

namespace TrackIt.Core.ServiceManagement
{
    public abstract class ServiceManagement : MarshalByRefObject, IDisposable
    {
        public abstract Boolean IsRunning { get; }

        public abstract InstanceInformation GetInstanceInformation();

        public abstract ServiceInfoDictionary GetServicesInfos();

        public abstract ServiceStatus GetServiceStatus(String serviceName);

        public abstract StatusValueCollection GetServiceStatusValues(String serviceName);

        /// <summary>
        /// The contents of the log file that the named service writes.
        /// </summary>
        public abstract String GetServiceLog(String serviceName);

        public abstract ServiceStatus ServiceStart(String serviceName);

        public abstract ServiceStatus ServiceStop(String serviceName);

        public abstract ServiceStatus ServiceRestart(String serviceName);

        public abstract void ServicesStart();

        public abstract void ServicesStop();

        public abstract void ServicesRestart();

        public abstract MonitorCycleEndStatus ExecuteMonitoringCycle(String serviceName);

        public abstract void SetServiceLoggingLevel(String serviceName, LoggingLevel level, Boolean enable);

        public abstract Boolean IsFilteredLoggingEnabled();

        public abstract void EnableFilteredLogging(Boolean enable);

        public void Dispose()
        {
        }
    }

    public static class ServiceManagementFactory
    {
        public const String ObjectUri = "ServiceManagement";

        /// <summary>
        /// A null objectUri asks for the default endpoint of the instance at host and port.
        /// </summary>
        public static ServiceManagement GetInstance(String objectUri, String host, Int32 port)
        {
            return RemoteObjectProxy.Connect<ServiceManagement>(String.Format("tcp://{0}:{1}/{2}", host, port, objectUri ?? ObjectUri));
        }
    }

    public enum ServiceStatus
    {
        Unknown,
        Running,
        Idle,
        Disabled,
        Stopped
    }

    public enum MonitorCycleEndStatus
    {
        Completed,
        Failed
    }

    public static class ServicesNames
    {
        public const String Configuration = "Configuration";
        public const String ServiceManagement = "ServiceManagement";
        public const String Search = "Search";
    }

    [Serializable]
    public class InstanceInformation
    {
        public InstanceInformation(String uri)
        {
            Uri = uri;
        }

        public String Uri { get; private set; }
    }

    [Serializable]
    public class ServiceInfoDictionary : Dictionary<String, ServiceInfo>
    {
        public ServiceInfoDictionary()
        {
        }

        protected ServiceInfoDictionary(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>
    /// Status values by name, in the order the service reports them.
    /// </summary>
    [Serializable]
    public class StatusValueCollection : List<KeyValuePair<String, String>>
    {
        public void Add(String name, Object value)
        {
            Add(new KeyValuePair<String, String>(name, Convert.ToString(value)));
        }
    }
}
