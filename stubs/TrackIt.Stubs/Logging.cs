// Stand-in for the logging library (TrackIt.Utility.Common.Logging): only the members the tool and the
// stand-in host use.
using System;
using System.Diagnostics;
using System.IO;

using TrackIt.Utility.Common;

namespace TrackIt.Utility.Common.Logging
{
    public enum LoggingLevel
    {
        Info,
        Debug,
        Warn
    }

    public static class Log
    {
        /// <summary>
        /// Starts file logging as the enableFileLogging and useLogFilePerProcess settings ask, and
        /// writes which of the enableLogging* levels are on.
        /// </summary>
        public static void Initialize()
        {
            if (ApplicationConfiguration.Get("enableFileLogging") != Boolean.TrueString)
            {
                return;
            }

            String fileName = ApplicationConfiguration.Get("useLogFilePerProcess") == Boolean.TrueString
                ? Process.GetCurrentProcess().ProcessName + ".log"
                : "TrackIt.log";

            String levels = String.Empty;

            foreach (LoggingLevel level in Enum.GetValues(typeof(LoggingLevel)))
            {
                if (ApplicationConfiguration.Get("enableLogging" + level) == Boolean.TrueString)
                {
                    levels += " " + level;
                }
            }

            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName),
                               String.Format("{0:G} Logging started; levels:{1}{2}", DateTime.Now, levels, Environment.NewLine));
        }
    }
}
