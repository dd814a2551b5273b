// Stand-in for the machine's service control manager as the service management library reaches it: the
// stand-in services host answers for its Windows service on a fixed port of its own.
using System;

namespace TrackIt.Core.ServiceManagement
{
    public abstract class WindowsServiceControlManager : MarshalByRefObject
    {
        public const Int32 Port = 9015;
        public const String ObjectUri = "ServiceControlManager";

        public static ServiceStatus GetServiceStatus(String serviceName, String hostName)
        {
            return Connect(hostName).QueryStatus(serviceName);
        }

        public static ServiceStatus StopService(String serviceName, String hostName)
        {
            return Connect(hostName).Stop(serviceName);
        }

        public static ServiceStatus RestartService(String serviceName, String hostName)
        {
            return Connect(hostName).Restart(serviceName);
        }

        /// <summary>
        /// Each of these fails with InvalidOperationException for a service the machine does not have.
        /// </summary>
        public abstract ServiceStatus QueryStatus(String serviceName);

        public abstract ServiceStatus Stop(String serviceName);

        public abstract ServiceStatus Restart(String serviceName);

        private static WindowsServiceControlManager Connect(String hostName)
        {
            return RemoteObjectProxy.Connect<WindowsServiceControlManager>(String.Format("tcp://{0}:{1}/{2}", hostName, Port, ObjectUri));
        }
    }
}
