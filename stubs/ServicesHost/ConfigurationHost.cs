// Stand-in for the host's Configuration service endpoint: serves the host's own configuration files.
using System;
using System.IO;

using TrackIt.Core.Configuration;
using TrackIt.Core.ServiceManagement;

namespace TrackIt.ServicesHost
{
    public class ConfigurationHost : TrackIt.Core.Configuration.Configuration
    {
        private readonly ServiceManagementHost _host;

        public ConfigurationHost(ServiceManagementHost host)
        {
            _host = host;
        }

        public override Boolean IsRunning
        {
            get { return _host.GetServiceStatus(ServicesNames.Configuration) == ServiceStatus.Running; }
        }

        /// <summary>
        /// The file of a locator is the one named after its namespace, beside the host.
        /// </summary>
        public override Byte[] GetFileContent(ConfigurationLocator locator)
        {
            _host.Write(ServicesNames.Configuration, String.Format("File content requested for {0}/{1}", locator.Namespace, locator.Name));

            return File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, locator.Namespace + ".xml"));
        }
    }
}
