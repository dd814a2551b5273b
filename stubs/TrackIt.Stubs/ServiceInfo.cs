// Stand-in for the service management client library (TrackIt.Core.ServiceManagement): what the host
// reports of one service, with the display properties the tool's grid binds.
using System;
using System.Collections.Generic;
using System.Threading;

using TrackIt.Utility.Common.Logging;

namespace TrackIt.Core.ServiceManagement
{
    [Serializable]
    public class ServiceInfo : IComparable<ServiceInfo>
    {
        public String ServiceName { get; set; }

        public ServiceStatus Status { get; set; }

        public Boolean IsLicensed { get; set; }

        public Boolean IsMonitorTypeService { get; set; }

        public ThreadPriority ThreadPriority { get; set; }

        public List<LoggingLevel> LoggingLevels { get; set; }

        public DateTime? StartDateTime { get; set; }

        public DateTime? StopDateTime { get; set; }

        public DateTime? LastMonitorCycleStartedDateTime { get; set; }

        public DateTime? LastMonitorCycleCompletedDateTime { get; set; }

        public DateTime? NextMonitorCycleStartDateTime { get; set; }

        public String ScheduleDescription { get; set; }

        public String IsLicensedDisplay
        {
            get { return IsLicensed ? "Licensed" : "Not Licensed"; }
        }

        public String LoggingLevelsCSV
        {
            get { return String.Join(", ", LoggingLevels); }
        }

        public String LastMonitorCycleStartedDateTimeDisplay
        {
            get { return Display(LastMonitorCycleStartedDateTime); }
        }

        public String LastMonitorCycleCompletedDateTimeDisplay
        {
            get { return Display(LastMonitorCycleCompletedDateTime); }
        }

        public String NextMonitorCycleStartDateTimeDisplay
        {
            get { return Display(NextMonitorCycleStartDateTime); }
        }

        /// <summary>
        /// Empty until a cycle has completed after its start.
        /// </summary>
        public String LastMonitorCycleDurationDisplay
        {
            get
            {
                if (LastMonitorCycleStartedDateTime == null || LastMonitorCycleCompletedDateTime == null ||
                    LastMonitorCycleCompletedDateTime < LastMonitorCycleStartedDateTime)
                {
                    return String.Empty;
                }

                return (LastMonitorCycleCompletedDateTime.Value - LastMonitorCycleStartedDateTime.Value).ToString();
            }
        }

        public Int32 CompareTo(ServiceInfo other)
        {
            return String.Compare(ServiceName, other.ServiceName, StringComparison.OrdinalIgnoreCase);
        }

        private static String Display(DateTime? value)
        {
            return value == null ? String.Empty : value.Value.ToString("G");
        }
    }
}
