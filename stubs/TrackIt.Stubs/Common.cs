// Stand-in for the common utility library (TrackIt.Utility.Common): only the members the tool calls.
using System;
using System.Configuration;
using System.Threading;

namespace TrackIt.Utility.Common
{
    public static class ValueUtility
    {
        public static Boolean IsEmptyOrNullString(String value)
        {
            return String.IsNullOrEmpty(value);
        }

        public static Boolean IsNotEmptyOrNullString(String value)
        {
            return !String.IsNullOrEmpty(value);
        }
    }

    public static class SystemUtility
    {
        public static void Sleep(Int32 milliseconds)
        {
            Thread.Sleep(milliseconds);
        }
    }

    /// <summary>
    /// Settings kept in the appSettings section of the running program's own .config file. Each
    /// call opens the file, so a value is read back as soon as it has been saved.
    /// </summary>
    public static class ApplicationConfiguration
    {
        public static String Get(String key)
        {
            KeyValueConfigurationElement setting = Open().AppSettings.Settings[key];

            return setting == null ? null : setting.Value;
        }

        public static void Set(String key, String value)
        {
            System.Configuration.Configuration configuration = Open();

            configuration.AppSettings.Settings.Remove(key);
            configuration.AppSettings.Settings.Add(key, value);
            configuration.Save(ConfigurationSaveMode.Modified);
        }

        private static System.Configuration.Configuration Open()
        {
            return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        }
    }
}
