// Stand-in for the services host's Windows service: keeps its services' state in memory, changes it as
// asked and writes what happens to the host's log and the Configuration service's log.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Remoting;
using System.Threading;
using System.Xml.Linq;

using TrackIt.Core.Configuration;
using TrackIt.Core.Licensing;
using TrackIt.Core.Search;
using TrackIt.Core.ServiceManagement;
using TrackIt.Utility.Common.Logging;

namespace TrackIt.ServicesHost
{
    public class ServiceManagementHost : ServiceManagement
    {
        private readonly String _directory = AppDomain.CurrentDomain.BaseDirectory;
        private readonly Int32 _port;
        private readonly Dictionary<String, XElement> _definitions = new Dictionary<String, XElement>();
        private readonly List<ServiceInfo> _services = new List<ServiceInfo>();
        private readonly ConfigurationHost _configuration;
        private readonly SearchHost _search;
        private readonly Timer _scheduler;
        private Boolean _started = false;
        private Boolean _filteredLogging = false;
        private Boolean _fullIndexOnRestart = false;
        private DateTime? _fullIndexEnd = null;

        public ServiceManagementHost(Int32 port)
        {
            _port = port;
            _configuration = new ConfigurationHost(this);
            _search = new SearchHost(this);

            foreach (XElement definition in XDocument.Load(Path.Combine(_directory, typeof(ServiceManagement).Namespace + ".xml")).Root.Elements("Service"))
            {
                _definitions.Add((String)definition.Attribute("name"), definition);
                _services.Add(new ServiceInfo
                {
                    ServiceName = (String)definition.Attribute("name"),
                    Status = ServiceStatus.Stopped,
                    IsMonitorTypeService = (Boolean)definition.Attribute("monitor"),
                    ThreadPriority = (ThreadPriority)Enum.Parse(typeof(ThreadPriority), (String)definition.Attribute("priority")),
                    ScheduleDescription = (String)definition.Attribute("schedule") ?? String.Empty,
                    LoggingLevels = new List<LoggingLevel>()
                });
            }

            _scheduler = new Timer(RunScheduledWork, null, 1000, 1000);
        }

        /// <summary>
        /// Starting the instance opens its endpoints and starts every licensed service.
        /// </summary>
        public void StartInstance()
        {
            lock (_services)
            {
                RemotingServices.Marshal(this, ServiceManagementFactory.ObjectUri);
                RemotingServices.Marshal(_configuration, ConfigurationFactory.ObjectUri);
                RemotingServices.Marshal(_search, SearchFactory.ObjectUri);
                _started = true;
                Write(ServicesNames.ServiceManagement, "Instance started");

                License license = LicensingFactory.GetInstance(null).GetLicense();

                foreach (ServiceInfo service in _services)
                {
                    service.IsLicensed = _definitions[service.ServiceName].Attribute("licenseModule") == null || (license != null && license.IsValid);
                }

                ServicesStart();
            }
        }

        /// <summary>
        /// Stopping the instance stops its services and closes its endpoints.
        /// </summary>
        public void StopInstance()
        {
            lock (_services)
            {
                ServicesStop();
                RemotingServices.Disconnect(_search);
                RemotingServices.Disconnect(_configuration);
                RemotingServices.Disconnect(this);
                _started = false;
                Write(ServicesNames.ServiceManagement, "Instance stopped");
            }
        }

        public override Boolean IsRunning
        {
            get { return _started; }
        }

        public override InstanceInformation GetInstanceInformation()
        {
            return new InstanceInformation(String.Format("tcp://{0}:{1}/{2}", Environment.MachineName, _port, ServiceManagementFactory.ObjectUri));
        }

        public override ServiceInfoDictionary GetServicesInfos()
        {
            lock (_services)
            {
                ServiceInfoDictionary infos = new ServiceInfoDictionary();

                foreach (ServiceInfo service in _services)
                {
                    infos.Add(service.ServiceName, service);
                }

                return infos;
            }
        }

        public override ServiceStatus GetServiceStatus(String serviceName)
        {
            lock (_services)
            {
                return Find(serviceName).Status;
            }
        }

        public override StatusValueCollection GetServiceStatusValues(String serviceName)
        {
            lock (_services)
            {
                ServiceInfo service = Find(serviceName);
                StatusValueCollection values = new StatusValueCollection();

                values.Add("Status", service.Status);
                values.Add("License", service.IsLicensedDisplay);
                values.Add("Thread Priority", service.ThreadPriority);
                values.Add("Logging", service.LoggingLevelsCSV);
                values.Add("Started", service.StartDateTime);
                values.Add("Stopped", service.StopDateTime);

                if (service.IsMonitorTypeService)
                {
                    values.Add("Schedule", service.ScheduleDescription);
                    values.Add("Last Cycle Start", service.LastMonitorCycleStartedDateTimeDisplay);
                    values.Add("Last Cycle End", service.LastMonitorCycleCompletedDateTimeDisplay);
                    values.Add("Last Cycle Duration", service.LastMonitorCycleDurationDisplay);
                    values.Add("Next Cycle Start", service.NextMonitorCycleStartDateTimeDisplay);
                }

                if (serviceName == ServicesNames.Search)
                {
                    values.Add("Full Index Running", IsFullIndexRunning);
                    values.Add("Full Index On Restart", _fullIndexOnRestart);
                }

                return values;
            }
        }

        public override String GetServiceLog(String serviceName)
        {
            using (StreamReader reader = new StreamReader(new FileStream(LogFileName(serviceName), FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// An unlicensed service stays stopped. A disabled one reports Disabled, and a monitor-type
        /// one is Idle between cycles.
        /// </summary>
        public override ServiceStatus ServiceStart(String serviceName)
        {
            lock (_services)
            {
                ServiceInfo service = Find(serviceName);

                if (!service.IsLicensed)
                {
                    Write(serviceName, "Not started: the service is not licensed");
                }
                else if (service.Status == ServiceStatus.Stopped)
                {
                    DateTime now = DateTime.Now;
                    service.StartDateTime = now;
                    service.StopDateTime = null;
                    service.Status = ServiceStatus.Running;

                    if (!(Boolean)_definitions[serviceName].Attribute("enabled"))
                    {
                        service.Status = ServiceStatus.Disabled;
                    }
                    else if (service.IsMonitorTypeService)
                    {
                        service.Status = ServiceStatus.Idle;
                        service.NextMonitorCycleStartDateTime = now.AddSeconds(Interval(service));
                    }

                    if (serviceName == ServicesNames.Search && _fullIndexOnRestart)
                    {
                        _fullIndexOnRestart = false;
                        _fullIndexEnd = now.AddSeconds((Int32)_definitions[serviceName].Attribute("fullIndexSeconds"));
                        service.Status = ServiceStatus.Running;
                        Write(serviceName, "Full index job started");
                    }

                    Write(serviceName, "Started; status " + service.Status);
                }

                return service.Status;
            }
        }

        public override ServiceStatus ServiceStop(String serviceName)
        {
            lock (_services)
            {
                ServiceInfo service = Find(serviceName);

                if (service.Status != ServiceStatus.Stopped)
                {
                    service.Status = ServiceStatus.Stopped;
                    service.StopDateTime = DateTime.Now;
                    service.NextMonitorCycleStartDateTime = null;

                    if (serviceName == ServicesNames.Search)
                    {
                        _fullIndexEnd = null;
                    }

                    Write(serviceName, "Stopped");
                }

                return service.Status;
            }
        }

        public override ServiceStatus ServiceRestart(String serviceName)
        {
            lock (_services)
            {
                ServiceStop(serviceName);

                return ServiceStart(serviceName);
            }
        }

        public override void ServicesStart()
        {
            lock (_services)
            {
                foreach (ServiceInfo service in _services)
                {
                    ServiceStart(service.ServiceName);
                }
            }
        }

        /// <summary>
        /// Stops the services in the reverse order of their start, so Configuration stops last.
        /// </summary>
        public override void ServicesStop()
        {
            lock (_services)
            {
                foreach (ServiceInfo service in Enumerable.Reverse(_services))
                {
                    ServiceStop(service.ServiceName);
                }
            }
        }

        public override void ServicesRestart()
        {
            lock (_services)
            {
                ServicesStop();
                ServicesStart();
            }
        }

        /// <summary>
        /// Fails on a service that is not started. The Search service's cycle is its incremental
        /// index job.
        /// </summary>
        public override MonitorCycleEndStatus ExecuteMonitoringCycle(String serviceName)
        {
            lock (_services)
            {
                ServiceInfo service = Find(serviceName);

                if (!service.IsMonitorTypeService || service.Status == ServiceStatus.Stopped)
                {
                    Write(serviceName, "Monitoring cycle not executed: the service is not a started monitor");
                    return MonitorCycleEndStatus.Failed;
                }

                ServiceStatus status = service.Status;
                service.Status = ServiceStatus.Running;
                service.LastMonitorCycleStartedDateTime = DateTime.Now;
                _search.IsIncrementalIndexRunning = serviceName == ServicesNames.Search;

                Write(serviceName, "Monitoring cycle started");

                _search.IsIncrementalIndexRunning = false;
                service.LastMonitorCycleCompletedDateTime = DateTime.Now;
                service.NextMonitorCycleStartDateTime = service.LastMonitorCycleCompletedDateTime.Value.AddSeconds(Interval(service));
                service.Status = status;

                Write(serviceName, "Monitoring cycle completed in " + service.LastMonitorCycleDurationDisplay);

                return MonitorCycleEndStatus.Completed;
            }
        }

        public override void SetServiceLoggingLevel(String serviceName, LoggingLevel level, Boolean enable)
        {
            lock (_services)
            {
                List<LoggingLevel> levels = Find(serviceName).LoggingLevels;

                levels.Remove(level);

                if (enable)
                {
                    levels.Add(level);
                }

                Write(serviceName, String.Format("{0} logging {1}", level, enable ? "enabled" : "disabled"));
            }
        }

        public override Boolean IsFilteredLoggingEnabled()
        {
            return _filteredLogging;
        }

        public override void EnableFilteredLogging(Boolean enable)
        {
            lock (_services)
            {
                _filteredLogging = enable;
                Write(ServicesNames.ServiceManagement, "Log filtering " + (enable ? "enabled" : "disabled"));
            }
        }

        public Boolean IsFullIndexRunning
        {
            get { return _fullIndexEnd != null; }
        }

        public void RequestFullIndex()
        {
            lock (_services)
            {
                _fullIndexOnRestart = true;
                Write(ServicesNames.Search, "Full index requested for the next start");
            }
        }

        /// <summary>
        /// Runs the cycles that are due and ends a full index job whose time is up.
        /// </summary>
        private void RunScheduledWork(Object state)
        {
            lock (_services)
            {
                DateTime now = DateTime.Now;

                if (_fullIndexEnd != null && _fullIndexEnd <= now)
                {
                    _fullIndexEnd = null;
                    Find(ServicesNames.Search).Status = ServiceStatus.Idle;
                    Write(ServicesNames.Search, "Full index job completed");
                }

                foreach (ServiceInfo service in _services)
                {
                    if (service.Status == ServiceStatus.Idle && service.NextMonitorCycleStartDateTime <= now)
                    {
                        ExecuteMonitoringCycle(service.ServiceName);
                    }
                }
            }
        }

        private ServiceInfo Find(String serviceName)
        {
            ServiceInfo service = _services.Find(s => s.ServiceName == serviceName);

            if (service == null)
            {
                throw new ArgumentException("No service named " + serviceName, "serviceName");
            }

            return service;
        }

        private Int32 Interval(ServiceInfo service)
        {
            return (Int32)_definitions[service.ServiceName].Attribute("interval");
        }

        private String LogFileName(String serviceName)
        {
            return Path.Combine(_directory, serviceName == ServicesNames.Configuration ? "Track-It-Configuration.log" : "Track-It-Services.log");
        }

        /// <summary>
        /// The Configuration service writes its own log; every other event goes to the host's log.
        /// </summary>
        internal void Write(String serviceName, String message)
        {
            lock (_services)
            {
                File.AppendAllText(LogFileName(serviceName), String.Format("{0:G} {1}: {2}{3}", DateTime.Now, serviceName, message, Environment.NewLine));
            }
        }
    }
}
