// Stand-in for the configuration client library (TrackIt.Core.Configuration): the stand-in services host
// implements Configuration, reached at the ConfigurationRemoting* settings.
using System;

using TrackIt.Utility.Common;

namespace TrackIt.Core.Configuration
{
    public abstract class Configuration : MarshalByRefObject, IDisposable
    {
        public abstract Boolean IsRunning { get; }

        public abstract Byte[] GetFileContent(ConfigurationLocator locator);

        public void Dispose()
        {
        }
    }

    public static class ConfigurationFactory
    {
        public const String ObjectUri = "Configuration";

        public static Configuration GetInstance()
        {
            return RemoteObjectProxy.Connect<Configuration>(GetRemoteUri(ObjectUri));
        }

        /// <summary>
        /// The address of an endpoint on the configuration host, from the ConfigurationRemoting*
        /// settings.
        /// </summary>
        internal static String GetRemoteUri(String objectUri)
        {
            return String.Format("{0}://{1}:{2}/{3}",
                                 ApplicationConfiguration.Get("ConfigurationRemotingChannel"),
                                 ApplicationConfiguration.Get("ConfigurationRemotingHost"),
                                 ApplicationConfiguration.Get("ConfigurationRemotingPort"),
                                 objectUri);
        }
    }

    [Serializable]
    public class ConfigurationLocator
    {
        public String Namespace { get; set; }

        public String Name { get; set; }
    }

    public static class ConfigurationLocatorFactory
    {
        public static ConfigurationLocator GetRampConfigurationLocator(String configurationNamespace, String name)
        {
            return new ConfigurationLocator { Namespace = configurationNamespace, Name = name };
        }
    }
}
