// Stand-in for the services host's Windows service and for this machine's service control manager.
// Usage: ServicesHost.exe [instanceName] [port]; the defaults are the tool's.
using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Serialization.Formatters;
using System.Threading;

using TrackIt.Core.ServiceManagement;

namespace TrackIt.ServicesHost
{
    public static class Program
    {
        public static void Main(String[] args)
        {
            String instanceName = args.Length > 0 ? args[0] : "TIServiceManagement";
            Int32 port = args.Length > 1 ? Int32.Parse(args[1]) : 9010;

            // The endpoints live as long as the instance runs, not for a remoting lease: a lease
            // of a hundred years, since Mono takes a zero lease as one that has run out.
            LifetimeServices.LeaseTime = TimeSpan.FromDays(36500);
            RegisterChannel("instance", port);
            RegisterChannel("control", WindowsServiceControlManager.Port);

            ServiceManagementHost host = new ServiceManagementHost(port);
            RemotingServices.Marshal(new ServiceControlManager(instanceName, host), WindowsServiceControlManager.ObjectUri);
            host.StartInstance();

            Console.WriteLine("{0} running on port {1}; service control on port {2}.", instanceName, port, WindowsServiceControlManager.Port);
            Thread.Sleep(Timeout.Infinite);
        }

        private static void RegisterChannel(String name, Int32 port)
        {
            Hashtable properties = new Hashtable();
            properties["name"] = name;
            properties["port"] = port;

            ChannelServices.RegisterChannel(new TcpServerChannel(properties, new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full }), false);
        }
    }

    /// <summary>
    /// Knows one Windows service, the host's instance.
    /// </summary>
    public class ServiceControlManager : WindowsServiceControlManager
    {
        private readonly String _instanceName;
        private readonly ServiceManagementHost _host;

        public ServiceControlManager(String instanceName, ServiceManagementHost host)
        {
            _instanceName = instanceName;
            _host = host;
        }

        public override ServiceStatus QueryStatus(String serviceName)
        {
            if (!String.Equals(serviceName, _instanceName, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException(String.Format("Cannot open {0} service on computer '{1}'.", serviceName, Environment.MachineName));
            }

            return _host.IsRunning ? ServiceStatus.Running : ServiceStatus.Stopped;
        }

        public override ServiceStatus Stop(String serviceName)
        {
            if (QueryStatus(serviceName) == ServiceStatus.Running)
            {
                _host.StopInstance();
            }

            return QueryStatus(serviceName);
        }

        public override ServiceStatus Restart(String serviceName)
        {
            Stop(serviceName);
            _host.StartInstance();

            return QueryStatus(serviceName);
        }
    }
}
