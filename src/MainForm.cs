/*
 * Main window of a desktop tool that connects to a Service Management endpoint, lists the services
 * it manages in a grid and sends commands to them. InitializeConfiguration reads the connection
 * settings from application configuration and stores defaults for missing keys. The
 * ServiceManagementReference property creates the proxy on first use, reconnects when the settings
 * change, and returns null after showing an error when it cannot connect. A timer drives
 * PopulateServicesInformation, which fetches every service's information, rebinds the grid and
 * restarts the timer; commands from the menus, toolbar and grid context menu act on the selected
 * rows and then call the same refresh. Failures in the refresh and in the bulk commands disconnect
 * the form (polling stopped, proxy disposed, controls disabled) until polling is started again,
 * and polling only starts after a status check that waits up to about five seconds.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Data;
using System.Transactions;
using System.Configuration;
using System.Diagnostics;
using System.Security.Principal;
using System.Windows.Forms;



using TrackIt.Utility.Common;
using TrackIt.Utility.Common.Logging;
using TrackIt.Framework.ErrorHandling;
using TrackIt.Core.ServiceManagement;
using TrackIt.Core.Configuration;
using TrackIt.Core.Licensing;
using TrackIt.Core.Search;

namespace TrackIt.Application.ServiceManagementTool
{
    public partial class MainForm : System.Windows.Forms.Form
    {        
         /// <summary>
         /// Guards the grid selection, the bound service list and the proxy calls made for a
         /// selection. Every method that takes it runs on the UI thread, and a C# lock is reentrant
         /// for the thread that holds it. So ExecuteMonitorCycle, SetLoggingLevel,
         /// ManageSelectedServices and the others can call PopulateServicesInformation, which locks
         /// again, without blocking themselves.
         /// </summary>
         private object _statusesCollectionLock = new object();
        /// <summary>
        /// Host, port and instance name the current proxy was created for. The
        /// ServiceManagementReference getter compares them with the current settings and drops the
        /// proxy on any difference. Null means nothing is recorded, so that value takes no part in
        /// the comparison. A failed connect resets host and port to null but keeps the instance
        /// name.
        /// </summary>
        private String _lastInstanceMonitored = null;
        private String _lastHostMonitored = null;
        private String _lastPortMonitored = null;
        /// <summary>
        /// Single list object handed out by ManagedServicesInfos and bound to the grid. It is
        /// refilled in place rather than replaced, so anything holding the reference sees each
        /// refill.
        /// </summary>
        private List<ServiceInfo> _managedServicesInfos = new List<ServiceInfo>();
        /// <summary>
        /// Set from the proxy on each successful connect. The ServiceManagementReference getter
        /// puts its Uri into the window title.
        /// </summary>
        private InstanceInformation _instanceInfo = null;
       

        /// <summary>
        /// Shared between the UI thread and the probe thread of GetServiceManagementStatus. It is
        /// set true before the probe starts and set false by the probe only when its status query
        /// returns without throwing. While it stays true, the waiting loop keeps counting toward
        /// its timeout.
        /// </summary>
        private Boolean _serviceManagementCheckRunning = false;

        /// <summary>
        /// At most one viewer of each kind exists at a time. A field is non-null exactly while its
        /// window exists: it is assigned when the window is created and reset to null in that
        /// window's FormClosed handler. This lets ShowExistingViewer bring the open window forward
        /// instead of opening a second one.
        /// </summary>
        private FileViewer _configurationLogViewer = null;
        private FileViewer _servicesLogViewer = null;
        private FileViewer _serviceManagementConfiguration = null;
        private FileViewer _licenseViewer = null;

        /// <summary>
        /// Last map returned by GetServicesInfos. It is replaced on every refresh and emptied in
        /// place by ClearGridDisplay.
        /// </summary>
        private ServiceInfoDictionary _managedServicesInfosMap = null;
        /// <summary>
        /// Connection settings loaded by InitializeConfiguration. The port stays a string and is
        /// parsed only when the proxy is created.
        /// </summary>
        private String _serviceManagementInstanceName;
        private String _serviceManagementHostName;
        private String _serviceManagementPortNumber;

        /// <summary>
        /// Cached proxy, created lazily by the ServiceManagementReference getter and disposed by
        /// its setter; null means not connected.
        /// </summary>
        private ServiceManagement _serviceManagement = null;

        public ServiceInfoDictionary ManagedServicesInfosMap
        {
            get
            {
                return _managedServicesInfosMap;
            }
            set
            {
                _managedServicesInfosMap = value;
            }
        }

        /// <summary>
        /// A null or empty map yields the list emptied, so the grid binds to zero rows rather than
        /// to null. Sorting uses the default comparison of ServiceInfo, which sets the order the
        /// rows appear in.
        /// </summary>
        public List<ServiceInfo> ManagedServicesInfos
        {
            get
            {
                _managedServicesInfos.Clear();

                if (ManagedServicesInfosMap != null &&
                    ManagedServicesInfosMap.Count > 0)
                {
                    _managedServicesInfos.AddRange(ManagedServicesInfosMap.Values);
                    _managedServicesInfos.Sort();
                }

                return _managedServicesInfos;
            }
        }

        public String ServiceManagementInstanceName
        {
            get
            {
                return _serviceManagementInstanceName;
            }
            set
            {
                _serviceManagementInstanceName = value;
            }
        }

        private String ServiceManagementHostName
        {
            get
            {
                return _serviceManagementHostName;
            }
            set
            {
                _serviceManagementHostName = value;
            }
        }

        private String ServiceManagementPortNumber
        {
            get
            {
                return _serviceManagementPortNumber;
            }
            set
            {
                _serviceManagementPortNumber = value;
            }
        }

        /// <summary>
        /// Reads the timer itself, so it is true only while polling ticks are scheduled.
        /// ShowSettingsDialog uses it to decide whether to resume polling after the dialog closes.
        /// </summary>
        private Boolean IsTimerEnabled
        {
            get
            {
                return this.serviceStatusTimer.Enabled;
            }
        }

        /// <summary>
        /// Returns the proxy, connecting first if needed, and null when the connection fails.
        /// Callers must therefore check for null, and reading this property can open a modal error
        /// dialog.
        /// </summary>
        private TrackIt.Core.ServiceManagement.ServiceManagement ServiceManagementReference
        {
            get
            {
                // Any recorded target that differs from the current setting drops the old proxy
                // through the setter. Example: the host was recorded as SRV1, and the settings
                // dialog changes it to SRV2 and InitializeConfiguration loads that value. The next
                // read finds SRV1 != SRV2, disposes the old proxy and connects to SRV2.
                if ((_lastHostMonitored != null && _lastHostMonitored != this.ServiceManagementHostName) ||
                    (_lastPortMonitored != null && _lastPortMonitored != this.ServiceManagementPortNumber) ||
                    (_lastInstanceMonitored != null && _lastInstanceMonitored != this.ServiceManagementInstanceName))
                {
                    this.ServiceManagementReference = null;
                }

                // Settings are re-read before each connect so a value changed outside this form is
                // used. The target is recorded before the attempt so that the comparison above
                // matches it on the next read.
                if (_serviceManagement == null)
                {
                    InitializeConfiguration();

                    _lastInstanceMonitored = this.ServiceManagementInstanceName;
                    _lastHostMonitored = this.ServiceManagementHostName;
                    _lastPortMonitored = this.ServiceManagementPortNumber;

                    // The port is parsed before the try block. A setting that is not an integer
                    // therefore surfaces as a FormatException to whoever read the property, not
                    // through the error dialog below.
                    int port = Int32.Parse(this.ServiceManagementPortNumber);

                    try
                    {
                        // The factory gets a null first argument plus the host and parsed port.
                        // EnableControls(true) reads this property again through
                        // IsFilteredLoggingEnabled. That nested read finds the proxy already set
                        // and the targets unchanged, so it returns without reconnecting.
                        _serviceManagement = ServiceManagementFactory.GetInstance(null, this.ServiceManagementHostName, port);
                        _instanceInfo = _serviceManagement.GetInstanceInformation();
                        Boolean serviceRunning = _serviceManagement.IsRunning;
                        EnableControls(true);
                    }
                    catch (Exception e)
                    {
                        // On any failure the proxy is dropped and host and port are forgotten, so
                        // the next read tries a fresh connect instead of returning the broken one.
                        this.ServiceManagementReference = null;

                        _lastHostMonitored = null;
                        _lastPortMonitored = null;

                        ErrorDialog.Show(this,
                                         String.Format("Could not contact {0} on host {1} and port {2}.", 
                                                        this.ServiceManagementInstanceName, this.ServiceManagementHostName, port),
                                         ErrorUtility.GetExceptionReport(e));
                    }
                }

                // The title is refreshed from the stored instance information on every read, not
                // only on connect.
                if (_instanceInfo != null)
                {
                    this.ServiceManagementURI = _instanceInfo.Uri;
                }

                return _serviceManagement;
            }
            // Assigning null is how the form disconnects: the previous proxy is disposed and the
            // title reset to its base text. When no proxy existed, the title is left unchanged,
            // which is why DisableDisplay also clears it directly.
            set
            {
                if (_serviceManagement != null)
                {
                    _serviceManagement.Dispose();
                    this.ServiceManagementURI = null;
                }
                _serviceManagement = value;
            }
        }

        /// <summary>
        /// Set-only; it writes the window title. A null or empty value gives the base title alone.
        /// A value such as "abc" produces the base title followed by " - abc".
        /// </summary>
        private String ServiceManagementURI
        {
            set
            {
                String title = "Track-It! Service Management Tool";

                if (ValueUtility.IsNotEmptyOrNullString(value))
                {
                    title += " - " + value;
                }

                this.Text = title;
            }
        }

        /// <summary>
        /// InitializeComponent must run first because InitializeConfiguration writes
        /// serviceStatusTimer.Interval, and the timer exists only after InitializeComponent. The
        /// form starts disconnected: polling is off, EnableTimer(false) unbinds the grid and the
        /// connection-dependent controls are disabled. EnableControls(false) never touches the
        /// proxy, so no connection is attempted until polling is started.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            this.Icon = TrackIt.Application.ServiceManagementTool.Properties.Resources.TrackItLogo;

            InitializeConfiguration();
            InitializeLogging();

            this.ServiceManagementURI = null;

            EnableTimer(false);
            this.EnableControls(false);
        }

        /// <summary>
        /// Runs after InitializeConfiguration in the constructor, so logging settings such as
        /// enableFileLogging and useLogFilePerProcess already hold a value by then.
        /// </summary>
        private void InitializeLogging()
        {
            Log.Initialize();
        }      

        /// <summary>
        /// Loads the three connection settings into the form. Every other key it knows is given a
        /// default when its stored value is empty or null, and the default is written back through
        /// ApplicationConfiguration.Set so later reads see it. It is called from the constructor,
        /// before each connect attempt and after the settings dialog reports a change. Once the
        /// defaults are stored, repeated calls only re-read them.
        /// </summary>
        private void InitializeConfiguration()
        {
            String serviceManagementInstanceName = ApplicationConfiguration.Get("ServiceManagementInstanceName");

            if (ValueUtility.IsEmptyOrNullString(serviceManagementInstanceName))
            {
                this.ServiceManagementInstanceName = "TIServiceManagement";
                ApplicationConfiguration.Set("ServiceManagementInstanceName", this.ServiceManagementInstanceName);
            }
            else
            {
                this.ServiceManagementInstanceName = serviceManagementInstanceName;
            }

            String serviceManagementHostName = ApplicationConfiguration.Get("ServiceManagementHost");

            if (ValueUtility.IsEmptyOrNullString(serviceManagementHostName))
            {
                // The default host is this machine's DNS host name in upper case. It is stored, so
                // the next start uses the same value.
                this.ServiceManagementHostName = Dns.GetHostName().ToUpperInvariant();
                ApplicationConfiguration.Set("ServiceManagementHost", this.ServiceManagementHostName);
            }
            else
            {
                this.ServiceManagementHostName = serviceManagementHostName;
            }

            String serviceManagementPort = ApplicationConfiguration.Get("ServiceManagementPort");

            if (ValueUtility.IsEmptyOrNullString(serviceManagementPort))
            {                
                this.ServiceManagementPortNumber = 9010.ToString();
                ApplicationConfiguration.Set("ServiceManagementPort", this.ServiceManagementPortNumber);
            }
            else
            {
                this.ServiceManagementPortNumber = serviceManagementPort;
            }

            String configurationImplementationClass = ApplicationConfiguration.Get("ConfigurationImplementationClass");

            if (ValueUtility.IsEmptyOrNullString(configurationImplementationClass))
            {
                ApplicationConfiguration.Set("ConfigurationImplementationClass",
                                                "TrackIt.Core.Configuration.MultisourceConfigurationImpl.MultisourceConfigurationImpl, TrackIt.Core.Configuration.MultisourceConfigurationImpl");
            }

            String configurationInstanceType = ApplicationConfiguration.Get("ConfigurationInstanceType");

            if (ValueUtility.IsEmptyOrNullString(configurationInstanceType))
            {
                ApplicationConfiguration.Set("ConfigurationInstanceType", @"Remote");
            }

            String configurationRemotingChannel = ApplicationConfiguration.Get("ConfigurationRemotingChannel");

            if (ValueUtility.IsEmptyOrNullString(configurationRemotingChannel))
            {
                ApplicationConfiguration.Set("ConfigurationRemotingChannel", @"tcp");
            }
            String configurationRemotingHost = ApplicationConfiguration.Get("ConfigurationRemotingHost");

            if (ValueUtility.IsEmptyOrNullString(configurationRemotingHost))
            {
                // Uses the host resolved above, so this block has to stay after the host block.
                ApplicationConfiguration.Set("ConfigurationRemotingHost", this.ServiceManagementHostName);
            }

            String configurationRemotingPort = ApplicationConfiguration.Get("ConfigurationRemotingPort");

            if (ValueUtility.IsEmptyOrNullString(configurationRemotingPort))
            {
                ApplicationConfiguration.Set("ConfigurationRemotingPort", @"9010");
            }

            String configurationLogFileName = ApplicationConfiguration.Get("ConfigurationLogFileName");

            if (ValueUtility.IsEmptyOrNullString(configurationLogFileName))
            {
                ApplicationConfiguration.Set("ConfigurationLogFileName", "Track-It-Configuration.log");
            }

            String logPort = ApplicationConfiguration.Get("LoggingChannelPort");

            if (ValueUtility.IsEmptyOrNullString(logPort))
            {
                ApplicationConfiguration.Set("LoggingChannelPort", @"9011");
            }

            // Polling interval in seconds. Example: a stored "10" gives 10 * 1000 = 10000 ms. An
            // empty value stores "5" and gives 5000 ms. A non-numeric value such as "ten" stays in
            // storage but falls back to 5000 ms for this run.
            Int32 pollingInterval = 5;

            String pollingIntervalInSeconds = ApplicationConfiguration.Get("PollingInterval");

            if (ValueUtility.IsEmptyOrNullString(pollingIntervalInSeconds))
            {
                ApplicationConfiguration.Set("PollingInterval", 5.ToString());
            }
            else
            {
                if(!Int32.TryParse(pollingIntervalInSeconds, out pollingInterval))
                {
                    pollingInterval = 5;
                }
            }

            // A stored value of 0 or less gives an interval below 1 ms, which
            // System.Windows.Forms.Timer rejects by throwing ArgumentOutOfRangeException.
            this.serviceStatusTimer.Interval = pollingInterval * 1000;

            // The remaining keys are only seeded here; nothing else in this form reads them.
            String enableLoggingInfo = ApplicationConfiguration.Get("enableLoggingInfo");

            if (ValueUtility.IsEmptyOrNullString(enableLoggingInfo))
            {
                ApplicationConfiguration.Set("enableLoggingInfo", false.ToString());
            }

            String enableLoggingDebug = ApplicationConfiguration.Get("enableLoggingDebug");

            if (ValueUtility.IsEmptyOrNullString(enableLoggingDebug))
            {
                ApplicationConfiguration.Set("enableLoggingDebug", false.ToString());
            }

            String enableLoggingWarn = ApplicationConfiguration.Get("enableLoggingWarn");

            if (ValueUtility.IsEmptyOrNullString(enableLoggingWarn))
            {
                ApplicationConfiguration.Set("enableLoggingWarn", false.ToString());
            }

            String enableFileLogging = ApplicationConfiguration.Get("enableFileLogging");

            if (ValueUtility.IsEmptyOrNullString(enableFileLogging))
            {
                ApplicationConfiguration.Set("enableFileLogging", true.ToString());
            }

            String useLogFilePerProcess = ApplicationConfiguration.Get("useLogFilePerProcess");

            if (ValueUtility.IsEmptyOrNullString(useLogFilePerProcess))
            {
                ApplicationConfiguration.Set("useLogFilePerProcess", true.ToString());
            }
        }

        /// <summary>
        /// Sets the grid menu's items from the selected services. It is called from the menu's
        /// Opening handler after polling is paused, so the selection is stable. Each licensed
        /// service rewrites every item, so with several rows selected the last licensed one the
        /// loop visits decides. Example: one Idle monitor-type service with levels Info and Warn
        /// gives "Stop", Execute Now visible and enabled, Info and Warning checked, Debug unchecked
        /// and Properties enabled.
        /// </summary>
        private void UpdateGridContextMenu()
        {
            lock (_statusesCollectionLock)
            {
                ServiceInfoDictionary infos = GetSelectedServicesInfos();

                foreach (ServiceInfo info in infos.Values)
                {
                    // Unlicensed services are skipped entirely and leave the items as they were.
                    if (info.IsLicensed)
                    {
                        // Reset to the locked-down state first: logging items off and unchecked,
                        // Properties off, label Start. The branches below then open up what the
                        // status allows.
                        this.enableInfoLoggingMenuItem.Enabled = false;
                        this.enableDebugLoggingMenuItem.Enabled = false;
                        this.enableWarningLoggingMenuItem.Enabled = false;
                        this.propertiesToolStripMenuItem.Enabled = false;

                        this.enableInfoLoggingMenuItem.Checked = false;
                        this.enableDebugLoggingMenuItem.Checked = false;
                        this.enableWarningLoggingMenuItem.Checked = false;

                        // Execute Now is shown only for monitor-type services and starts disabled.
                        // It is enabled below only for an active status.
                        if (info.IsMonitorTypeService)
                        {
                            this.executeNowToolStripMenuItem.Visible = true;
                            this.executeNowToolStripMenuItem.Enabled = false;
                        }
                        else
                        {
                            this.executeNowToolStripMenuItem.Visible = false;
                        }

                        this.startStopMenuItem.Text = "&Start";

                        // Running, Idle and Disabled count as active, so the item offers Stop.
                        if ( info.Status == ServiceStatus.Running ||
                             info.Status == ServiceStatus.Idle ||
                             info.Status == ServiceStatus.Disabled)
                        {
                            this.startStopMenuItem.Text = "&Stop";

                            // The Configuration service, and any service in Disabled state, keeps
                            // its logging items disabled and unchecked even though its label reads
                            // Stop.
                            if (info.ServiceName != ServicesNames.Configuration && info.Status != ServiceStatus.Disabled)
                            {
                                this.startStopMenuItem.Enabled = true;
                                this.enableInfoLoggingMenuItem.Enabled = true;
                                this.enableDebugLoggingMenuItem.Enabled = true;
                                this.enableWarningLoggingMenuItem.Enabled = true;

                                // Check marks follow the service's current levels. Levels other
                                // than Info, Debug and Warn leave every mark off.
                                foreach (LoggingLevel loggingLevel in info.LoggingLevels)
                                {
                                    if (loggingLevel == LoggingLevel.Info)
                                    {
                                        this.enableInfoLoggingMenuItem.Checked = true;
                                    }
                                    else if (loggingLevel == LoggingLevel.Debug)
                                    {
                                        this.enableDebugLoggingMenuItem.Checked = true;
                                    }
                                    else if (loggingLevel == LoggingLevel.Warn)
                                    {
                                        this.enableWarningLoggingMenuItem.Checked = true;
                                    }
                                }
                            }
                            this.executeNowToolStripMenuItem.Enabled = true;

                            // Properties needs a single service, because
                            // ShowSelectedServicesStatusValues ignores a multi-row selection.
                            if (infos.Count == 1)
                            {
                                this.propertiesToolStripMenuItem.Enabled = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The polling buttons follow the timer, not the argument: start is enabled when the timer
        /// is off and stop when it is on, and the Management menu copies the buttons. Everything
        /// that needs a connection follows the argument. So callers that turn the timer on call
        /// EnableTimer(true) before EnableControls(true), as PopulateServicesInformation does.
        /// </summary>
        private void EnableControls(Boolean enabled)
        {
            if (this.serviceStatusTimer.Enabled)
            {
                this.startPollingToolStripButton.Enabled = false;
                this.stopPollingToolStripButton.Enabled = true;
            }
            else
            {
                this.startPollingToolStripButton.Enabled = true;
                this.stopPollingToolStripButton.Enabled = false;
            }

            this.startPollingToolStripMenuItem.Enabled = this.startPollingToolStripButton.Enabled;
            this.stopPollingToolStripMenuItem.Enabled = this.stopPollingToolStripButton.Enabled;            
            this.servicesLogToolStripMenuItem.Enabled = enabled;
            this.viewServiceManagementLogToolStripButton.Enabled = enabled;
            this.configurationLogToolStripMenuItem.Enabled = enabled;
            this.viewConfigurationLogToolStripButton.Enabled = enabled;
            this.managementConfigurationToolStripMenuItem.Enabled = enabled;
            this.viewServiceManagementConfigurationToolStripButton.Enabled = enabled;
            this.viewLicenseInformationToolStripMenuItem.Enabled = enabled;
            this.viewLicenseInformationStripButton.Enabled = enabled;
            this.startAllServicesToolStripMenuItem.Enabled = enabled;
            this.startAllServicesToolStripButton.Enabled = enabled;
            this.stopAllServicestoolStripMenuItem.Enabled = enabled;
            this.stopAllServicesToolStripButton.Enabled = enabled;
            this.restartAllServicesToolStripMenuItem.Enabled = enabled;
            this.restartAllServicesToolStripButton.Enabled = enabled;
            this.rebuildSearchIndexStripMenuItem.Enabled = enabled;
            this.enableLoggingFilteringToolStripMenuItem.Enabled = enabled;

            // With enabled true, the filtering check mark is read from the service through
            // ServiceManagementReference, which connects if no proxy exists. An exception from
            // that call reaches the caller.
            if (enabled)
            {
                if (this.ServiceManagementReference.IsFilteredLoggingEnabled())
                {
                    this.enableLoggingFilteringToolStripMenuItem.Checked = true;
                }
                else
                {
                    this.enableLoggingFilteringToolStripMenuItem.Checked = false;
                }
            }
        }

        /// <summary>
        /// Refreshes the grid from the service. It remembers which row indices were selected,
        /// pauses polling, fetches the map and rebinds the grid to the sorted list. It then sets
        /// each row's status icon and tooltip, resumes polling and reselects the rows. It runs on
        /// every timer tick and after each command. Polling is off while it works, so no tick can
        /// start a nested refresh if a dialog shown during the fetch pumps messages.
        /// </summary>
        private void PopulateServicesInformation()
        {
            this.Cursor = Cursors.WaitCursor;

            lock (_statusesCollectionLock)
            {
                DataGridViewSelectedRowCollection selectedRows = this.managedServicesGridView.SelectedRows;
                List<Int32> selectedIndices = new List<int>();

                foreach (DataGridViewRow row in selectedRows)
                {
                    selectedIndices.Add(row.Index);
                }

                // EnableTimer(false) also unbinds the grid, so the rows are rebuilt from scratch
                // below. The indices captured above are the only part of the selection that
                // survives.
                this.EnableTimer(false);

                try
                {
                    if (this.ServiceManagementReference != null)
                    {
                        this.managedServicesGridView.SuspendLayout();

                        Int32 index = 0;

                        // One remote call fetches every service. If it throws, the catch below
                        // disconnects the form.
                        this.ManagedServicesInfosMap = this.ServiceManagementReference.GetServicesInfos();

                        // The ManagedServicesInfos getter clears, refills and sorts the same list
                        // object on every call. The bound list and the loop below therefore see
                        // the same items in the same order. Refresh tells the list's currency
                        // manager that the list changed, so its current row stays inside a
                        // shorter list.
                        ((CurrencyManager)this.managedServicesGridView.BindingContext[this.ManagedServicesInfos]).Refresh();
                        this.managedServicesGridView.DataSource = this.ManagedServicesInfos;

                        DataGridViewRowCollection rows = this.managedServicesGridView.Rows;

                        // Row i shows list item i because the grid is bound straight to this list,
                        // so a running index pairs each item with its row.
                        foreach (ServiceInfo info in this.ManagedServicesInfos)
                        {
                            DataGridViewRow row = rows[index];
                            // Gives the row its own style object built from its inherited one, so
                            // the grey text set below changes only this row.
                            row.DefaultCellStyle = row.InheritedStyle;

                            DataGridViewCell cell = row.Cells["StatusImage"];

                            cell.ToolTipText = info.Status.ToString();

                            // Running, Idle and Disabled each have their own image. Stopped,
                            // Unknown and any other value fall through to the stopped image.
                            // Example: an unlicensed Stopped service shows the stopped icon in
                            // grey text, while an unlicensed Running one keeps normal text.
                            if (info.Status == ServiceStatus.Running)
                            {
                                cell.Value = TrackIt.Application.ServiceManagementTool.Properties.Resources.ServiceStatusRunning;
                            }
                            else if (info.Status == ServiceStatus.Idle)
                            {
                                cell.Value = TrackIt.Application.ServiceManagementTool.Properties.Resources.ServiceStatusIdle;
                            }
                            else if (info.Status == ServiceStatus.Disabled)
                            {
                                cell.Value = TrackIt.Application.ServiceManagementTool.Properties.Resources.ServiceStatusDisabled;
                            }
                            else
                            {
                                cell.Value = TrackIt.Application.ServiceManagementTool.Properties.Resources.ServiceStatusStopped;

                                if (!info.IsLicensed)
                                {
                                    row.DefaultCellStyle.ForeColor = SystemColors.GrayText;
                                }
                            }
                            index++;
                        }

                        // Carries the horizontal scroll over to the rebuilt grid, so a refresh
                        // keeps the columns the user scrolled to in view.
                        Int32 hScrollOffset = this.managedServicesGridView.HorizontalScrollingOffset;

                        if (hScrollOffset > 0)
                        {
                            this.managedServicesGridView.HorizontalScrollingOffset = hScrollOffset;
                        }

                        // The timer is turned on before the controls are updated, so
                        // EnableControls sees polling on and enables the stop button.
                        this.EnableTimer(true);
                        this.EnableControls(true);
                        this.managedServicesGridView.ClearSelection();

                        // Reselects rows by their old indices. If the list has changed in length
                        // or order, a different row may be selected; an index outside the new row
                        // range is skipped.
                        foreach (Int32 selectedIndex in selectedIndices)
                        {
                            if (selectedIndex < this.managedServicesGridView.Rows.Count)
                            {
                                this.managedServicesGridView.Rows[selectedIndex].Selected = true;
                            }
                        }
                        this.managedServicesGridView.ResumeLayout();
                    }
                    else
                    {
                        // No connection: the grid stays empty and polling stays off until the user
                        // starts it again.
                        this.managedServicesGridView.DataSource = null;
                        this.EnableTimer(false);
                        this.EnableControls(false);
                    }
                }
                catch (Exception e)
                {
                    // Any failure while fetching or binding leaves the form disconnected. The next
                    // start of polling creates a new proxy.
                    this.EnableTimer(false);
                    this.ClearGridDisplay();
                    this.EnableControls(false);
                    this.ServiceManagementReference = null;

                    ErrorDialog.Show(this,
                                     "Could not obtain services information." + Environment.NewLine + "Track-It! Service Management might be down.",
                                     ErrorUtility.GetExceptionReport(e));
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Stopping the timer also unbinds the grid, so stopping polling empties the display. Code
        /// that only pauses polling around a menu or a command sets serviceStatusTimer.Enabled
        /// directly instead, which keeps the rows and selection in place.
        /// </summary>
        private void EnableTimer(Boolean enable)
        {
            this.serviceStatusTimer.Enabled = enable;

            if (!enable)
            {
                this.managedServicesGridView.DataSource = null;
            }
        }

        /// <summary>
        /// Empties the shared map object in place and unbinds the grid. The proxy is kept.
        /// </summary>
        private void ClearGridDisplay()
        {
            if (this.ManagedServicesInfosMap != null)
            {
                this.ManagedServicesInfosMap.Clear();
            }
            this.managedServicesGridView.DataSource = null;
        }

        /// <summary>
        /// Full disconnect. The title is reset here as well because the reference setter resets it
        /// only when a proxy existed.
        /// </summary>
        private void DisableDisplay()
        {
            this.EnableTimer(false);
            this.ServiceManagementReference = null;
            this.ServiceManagementURI = null;
            this.EnableControls(false);
        }

        /// <summary>
        /// Polling is paused around the modal dialog and resumed only if it was running before.
        /// Stopping goes through DisableDisplay, so the proxy is dropped and resuming reconnects
        /// with whatever settings the dialog saved. If the instance or host name is empty,
        /// EnableStatusPolling shows a message and returns without stopping anything.
        /// </summary>
        private void ShowSettingsDialog()
        {
            Boolean isEnabled = this.IsTimerEnabled;
            EnableStatusPolling(false);

            using (SettingsDialog dialog = new SettingsDialog())
            {
                dialog.ShowDialog();

                // Reloading puts the changed host, port or instance into the fields. It then
                // differs from the recorded target, so the next proxy read reconnects.
                if (dialog.IsConfigurationChanged)
                {
                    InitializeConfiguration();
                }

                if (isEnabled)
                {
                    EnableStatusPolling(true);
                }
             }
        }

        private void ShowAboutBox()
        {
            MessageBox.Show(this,
                             "Track-it! Service Management Tool  v.1.0" + Environment.NewLine +
                             "(c) 2012 DORVIMEX Software, Inc." + Environment.NewLine +
                             "All rights reserved." + Environment.NewLine,
                            "About Service Management Tool",
                             MessageBoxButtons.OK,
                             MessageBoxIcon.Asterisk);
        }

        private void servicesLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowLogFile(ServicesNames.ServiceManagement);
        }

        private void configurationLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowLogFile(ServicesNames.Configuration);
        }

        private void managementConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowServiceManagementConfiguration();
        }

        /// <summary>
        /// Opens or brings forward the log viewer for one service. With no connection nothing
        /// happens and no message is shown. The Configuration name selects the configuration
        /// viewer; any other name uses the services-log viewer field and title. An early return
        /// still passes through finally, so the cursor is always restored.
        /// </summary>
        private void ShowLogFile(String serviceName)
        {
            if (this.ServiceManagementReference != null)
            {
                this.Cursor = Cursors.WaitCursor;

                try
                {
                    String title = String.Empty;

                    if (serviceName == ServicesNames.Configuration)
                    {
                        if (this.ShowExistingViewer(_configurationLogViewer))
                        {
                            return;
                        }

                        title = "Configuration Service Log";

                        // The viewer receives the live proxy and the service name. The close
                        // handler is attached before Show, so closing the window resets the field.
                        _configurationLogViewer = new FileViewer(title, this.ServiceManagementReference, serviceName);
                        _configurationLogViewer.FormClosed +=new FormClosedEventHandler(_configurationLogViewer_FormClosed);
                        _configurationLogViewer.Show();
                    }
                    else
                    {
                        if (this.ShowExistingViewer(_servicesLogViewer))
                        {
                            return;
                        }

                        title = "Service Management Log";

                        _servicesLogViewer = new FileViewer(title, this.ServiceManagementReference, serviceName);
                        _servicesLogViewer.FormClosed += new FormClosedEventHandler(_servicesLogViewer_FormClosed);
                        _servicesLogViewer.Show();
                    }
                }
                catch (Exception e)
                {
                    ErrorDialog.Show(this,
                                     String.Format("Could not retrieve log file contents for {0} service.",serviceName),
                                     ErrorUtility.GetExceptionReport(e));
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Detaches itself, disposes the window and clears the field so the next request opens a
        /// new viewer. Removing with a new delegate works because delegates compare equal by target
        /// and method.
        /// </summary>
        void _configurationLogViewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            _configurationLogViewer.FormClosed -= new FormClosedEventHandler(_configurationLogViewer_FormClosed);
            _configurationLogViewer.Dispose();
            _configurationLogViewer = null;
        }

        void _servicesLogViewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            _servicesLogViewer.FormClosed -= new FormClosedEventHandler(_servicesLogViewer_FormClosed);
            _servicesLogViewer.Dispose();
            _servicesLogViewer = null;
        }

        /// <summary>
        /// An open viewer is brought forward even when disconnected, because that check comes
        /// before the proxy check. Otherwise the file is read through a configuration instance and
        /// its bytes are decoded as ASCII, so any byte above 127 shows as '?'. Null or empty
        /// content opens the viewer with an empty string. The viewer's file name is the namespace
        /// of the ServiceManagement type plus ".xml".
        /// </summary>
        private void ShowServiceManagementConfiguration()
        {
            if (this.ShowExistingViewer(_serviceManagementConfiguration))
            {
                return;
            }

            if (this.ServiceManagementReference != null)
            {
                this.Cursor = Cursors.WaitCursor;

                try {
                    String fileContents = String.Empty;

                    // The using block disposes the configuration instance before the viewer is
                    // created; only the decoded string is kept.
                    using (TrackIt.Core.Configuration.Configuration configuration = ConfigurationFactory.GetInstance())
                    {
                        ConfigurationLocator locator =
                            ConfigurationLocatorFactory.GetRampConfigurationLocator(typeof(TrackIt.Core.ServiceManagement.ServiceManagement).Namespace, "Dumbo");

                        Byte[] content = configuration.GetFileContent(locator);

                        if ( content != null && content.Length > 0 )
                        {
                            ASCIIEncoding encoder = new ASCIIEncoding();
                            fileContents = encoder.GetString(content);
                        }
                    }
                    _serviceManagementConfiguration = new FileViewer("Service Management Configuration File", typeof(TrackIt.Core.ServiceManagement.ServiceManagement).Namespace + ".xml"  , fileContents);
                        _serviceManagementConfiguration.FormClosed += new FormClosedEventHandler(_serviceManagementConfiguration_FormClosed);
                        _serviceManagementConfiguration.Show();
                }
                catch (Exception e)
                {
                    ErrorDialog.Show(this,
                                     String.Format("Could not retrieve Service Management configuration information."),
                                     ErrorUtility.GetExceptionReport(e));
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        void _serviceManagementConfiguration_FormClosed(object sender, FormClosedEventArgs e)
        {
            _serviceManagementConfiguration.FormClosed -= new FormClosedEventHandler(_serviceManagementConfiguration_FormClosed);
            _serviceManagementConfiguration.Dispose();
            _serviceManagementConfiguration = null;
        }

        /// <summary>
        /// Follows the same pattern as the configuration viewer, but the text comes from the
        /// license object returned by the licensing service.
        /// </summary>
        private void ShowLicenseFileContents()
        {
            if (this.ShowExistingViewer(_licenseViewer))
            {
                return;
            }

            if (this.ServiceManagementReference != null)
            {
                this.Cursor = Cursors.WaitCursor;

                try {

                    TrackIt.Core.Licensing.License license = null;

                    using (Licensing licensingService = LicensingFactory.GetInstance(null))
                    {
                        license = licensingService.GetLicense();

                        // A null or invalid license ends here with a message. Returning inside the
                        // using still disposes the licensing instance, and finally restores the
                        // cursor.
                        if ( license == null || !license.IsValid )
                        {
                            MessageBox.Show("License file is invalid!",
                                            "Licensing Information",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                            return;
                        }
                    }

                    _licenseViewer = new FileViewer("Track-It! License", "Track-It! License", license.ToString());
                        _licenseViewer.FormClosed += new FormClosedEventHandler(_licenseViewer_FormClosed);
                        _licenseViewer.Show();
                }
                catch (Exception e)
                {
                    ErrorDialog.Show(this,
                                     String.Format("Could not retrieve licensing information."),
                                     ErrorUtility.GetExceptionReport(e));
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

       void _licenseViewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            _licenseViewer.FormClosed -= new FormClosedEventHandler(_licenseViewer_FormClosed);
            _licenseViewer.Dispose();
            _licenseViewer = null;
        }

        /// <summary>
        /// Returns true when a viewer exists, after restoring it from minimized and activating it.
        /// A null viewer returns false, so the caller creates one.
        /// </summary>
        private Boolean ShowExistingViewer(FileViewer viewer)
        {
            if (viewer != null)
            {
                if (viewer.WindowState == FormWindowState.Minimized)
                {
                    viewer.WindowState = FormWindowState.Normal;
                }

                viewer.Activate();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Blocks for up to about five seconds inside GetServiceManagementStatus. That call has
        /// already reported every outcome other than Running, so only a Running result gets a
        /// message here.
        /// </summary>
        private void ShowServiceManagementStatus()
        {            
            this.Cursor = Cursors.WaitCursor;

            try
            {
                ServiceStatus status = this.GetServiceManagementStatus();

                if ( status == ServiceStatus.Running )
                {
                    MessageBox.Show(String.Format("{0} status is '{1}' on host '{2}', port {3}",ServiceManagementInstanceName, status.ToString(), ServiceManagementHostName, ServiceManagementPortNumber),
                                    "Service Management Status",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    this.EnableControls(false);
                }
            }
            catch (Exception e)
            {
                ErrorDialog.Show(this,
                                 "Could not obtain Service Management status.",
                                 ErrorUtility.GetExceptionReport(e));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// True only for Running; Idle, Stopped and Unknown all count as not running. Blocks the
        /// same way GetServiceManagementStatus does.
        /// </summary>
        private Boolean IsServiceManagementRunning
        {
            get
            {
                ServiceStatus status = this.GetServiceManagementStatus();

                if ( status == ServiceStatus.Running )
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Gate used before polling starts: true only for a Running service. A thrown exception is
        /// shown and the method returns false. Controls are disabled before returning true; the
        /// refresh that follows re-enables them once data arrives.
        /// </summary>
        private Boolean CheckServiceManagementRunningStatus()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                if (IsServiceManagementRunning)
                {
                    this.EnableControls(false);
                    return true;
                }
            }
            catch (Exception e)
            {
                ErrorDialog.Show(this,
                                 "Could not obtain Service Management status.",
                                 ErrorUtility.GetExceptionReport(e));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            return false;
        }

        /// <summary>
        /// Probes the service on a separate thread and waits on the UI thread in one-second sleeps.
        /// The counter is checked before each sleep and the wait stops once it passes 4, so there
        /// are at most five sleeps, about five seconds. The flag is checked only between sleeps, so
        /// a probe that answers in 200 ms still costs one second. The window does not repaint
        /// during the wait.
        /// </summary>
        private ServiceStatus GetServiceManagementStatus()
        {
            ServiceStatus serviceStatus = ServiceStatus.Unknown;

            _serviceManagementCheckRunning = true;

            Thread checkStatusThread = new Thread(new ThreadStart(GetServiceManagementStatusInBackground));
            checkStatusThread.Start();
            Int32 timeout = 0;

            while (_serviceManagementCheckRunning)
            {
                if (timeout > 4)
                {
                    break;
                }

                System.Threading.Thread.Sleep(1000);
                timeout++;
            }

            // A probe that threw never clears the flag, so it ends here like a timeout after the
            // full five seconds. The thread is aborted, the user is told the service could not be
            // contacted, and Unknown is returned.
            if (_serviceManagementCheckRunning)
            {
                checkStatusThread.Abort();
                MessageBox.Show(String.Format("Could not contact {0} on host '{1}', port {2}", ServiceManagementInstanceName, ServiceManagementHostName, ServiceManagementPortNumber),
                                "Service Management Not Running",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
            }
            else
            {
                // The probe answered in time, so the status is queried again on this thread to get
                // a value the caller can use. An exception here is shown to the user and Unknown is
                // returned.
                try
                {
                    serviceStatus = WindowsServiceControlManager.GetServiceStatus(ServiceManagementInstanceName,
                                                                                  ServiceManagementHostName);

                    // A reachable service that is not Running is reported here and the controls
                    // are disabled. This is why the callers only add a message for Running.
                    if (serviceStatus != ServiceStatus.Running)
                    {
                        MessageBox.Show(String.Format("{0} status is '{1}' on host '{2}', port {3}", ServiceManagementInstanceName, serviceStatus.ToString(), ServiceManagementHostName, ServiceManagementPortNumber),
                                        "Service Management Status",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                        this.EnableControls(false);
                    }
                }
                catch (Exception e)
                {
                    ErrorDialog.Show(this,
                                     "Could not obtain Service Management status.",
                                     ErrorUtility.GetExceptionReport(e));
                }
            }

            return serviceStatus;
        }

        /// <summary>
        /// The status value is discarded; the only output is clearing the flag on success.
        /// Exceptions are swallowed so the thread ends quietly, leaving the flag true.
        /// </summary>
        protected void GetServiceManagementStatusInBackground()
        {
            try
            {
                WindowsServiceControlManager.GetServiceStatus(ServiceManagementInstanceName,
                                                              ServiceManagementHostName);
                _serviceManagementCheckRunning = false;
            }
            catch
            {
            }
        }


        /// <summary>
        /// Builds a map keyed by service name from the bound items of the selected rows. An empty
        /// selection gives an empty map, and callers check its Count before refreshing.
        /// </summary>
        private ServiceInfoDictionary GetSelectedServicesInfos()
        {
            ServiceInfoDictionary infos = new ServiceInfoDictionary();

            DataGridViewSelectedRowCollection selectedRows = this.managedServicesGridView.SelectedRows;

            foreach (DataGridViewRow row in selectedRows)
            {
                ServiceInfo info = row.DataBoundItem as ServiceInfo;
                infos.Add(info.ServiceName, info);
            }

            return infos;
        }

        /// <summary>
        /// Sends the start-all command through the proxy and refreshes. Any exception from the
        /// command or the refresh disconnects through DisableDisplay before the error dialog is
        /// shown.
        /// </summary>
        private void StartAllServices()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                this.ServiceManagementReference.ServicesStart();
                PopulateServicesInformation();
            }
            catch (Exception e)
            {
                DisableDisplay();

                ErrorDialog.Show(this,
                                 "Could not start all services.",
                                 ErrorUtility.GetExceptionReport(e));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same shape as StartAllServices, with the stop-all command: the command, a refresh, and a
        /// disconnect on any exception.
        /// </summary>
        private void StopAllServices()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                this.ServiceManagementReference.ServicesStop();
                PopulateServicesInformation();
            }
            catch (Exception e)
            {
                DisableDisplay();

                ErrorDialog.Show(this,
                                 "Could not stop all services.",
                                 ErrorUtility.GetExceptionReport(e));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same shape as StartAllServices, with the restart-all command; a failure leaves the form
        /// disconnected.
        /// </summary>
        private void RestartAllServices()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                this.ServiceManagementReference.ServicesRestart();
                PopulateServicesInformation();
            }
            catch (Exception e)
            {
                DisableDisplay();

                ErrorDialog.Show(this,
                                 "Could not restart all services.",
                                 ErrorUtility.GetExceptionReport(e));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Restarts the service named by the instance setting on the configured host through
        /// WindowsServiceControlManager, then waits for the configuration service and resumes
        /// polling. Polling is stopped and the proxy dropped first, so nothing uses the old proxy
        /// while the service restarts.
        /// </summary>
        private void RestartServiceManagement()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                this.EnableStatusPolling(false);
                this.ClearGridDisplay();
                this.ServiceManagementReference = null;
       
                ServiceStatus status = WindowsServiceControlManager.RestartService(ServiceManagementInstanceName, ServiceManagementHostName);

                if (status == ServiceStatus.Running)
                {
                    // Up to three probes of the configuration service. A running answer ends the
                    // loop at once, and an exception counts as not running. Each attempt that is
                    // not running is followed by a one-second wait, so three failures cost about
                    // three seconds plus the probes. Polling is resumed afterwards either way, and
                    // EnableStatusPolling does its own running check.
                    for (int i = 1; i <= 3; i++ )
                    {
                        try
                        {
                            using (TrackIt.Core.Configuration.Configuration configuration = ConfigurationFactory.GetInstance())
                            {
                                if (configuration.IsRunning)
                                {
                                    break;
                                }
                            }
                        }
                        catch
                        {
                        }

                        // Joining the current thread can never complete, so this only waits out
                        // its one-second timeout.
                        System.Threading.Thread.CurrentThread.Join(1000);
                    }


                    this.EnableStatusPolling(true);
                }
                else
                {
                    // Any status other than Running after the restart disconnects the form.
                    DisableDisplay();

                    MessageBox.Show(String.Format("Could not restart {0} on host {1}.", ServiceManagementInstanceName, ServiceManagementHostName),
                                    "Service Management Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                }
            }
            catch (Exception e)
            {
                this.EnableStatusPolling(false);
                DisableDisplay();

                ErrorDialog.Show(this,
                                 String.Format("Could not restart {0} on host {1}.", ServiceManagementInstanceName, ServiceManagementHostName),
                                 ErrorUtility.GetExceptionReport(e));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Stops the hosting service without pausing polling first. On Stopped the form is
        /// disconnected. Any other status only shows a message and leaves polling as it was, and an
        /// exception disconnects.
        /// </summary>
        private void StopServiceManagement()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                ServiceStatus status = WindowsServiceControlManager.StopService(ServiceManagementInstanceName, ServiceManagementHostName);

                if (status == ServiceStatus.Stopped)
                {
                    this.EnableTimer(false);
                    this.ClearGridDisplay();
                    this.DisableDisplay();

                    MessageBox.Show(String.Format("Successfuly stopped {0} on host {1}.", ServiceManagementInstanceName, ServiceManagementHostName),
                                    "Service Management Stopped",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(String.Format("Could not stop {0} on host {1}.", ServiceManagementInstanceName, ServiceManagementHostName),
                                     "Service Management Error",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Hand);
                }
            }
            catch (Exception e)
            {
                DisableDisplay();

                ErrorDialog.Show(this,
                                 String.Format("Could not stop {0} on host {1}.",ServiceManagementInstanceName,ServiceManagementHostName),
                                 ErrorUtility.GetExceptionReport(e));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs one monitoring cycle synchronously for each selected monitor-type service; other
        /// services are skipped. A Failed result is reported per service and the loop goes on. An
        /// exception stops the loop, and the message names the service that was running, or N/A if
        /// none had started. The grid is refreshed whenever anything was selected.
        /// </summary>
        private void ExecuteMonitorCycle()
        {
            lock (_statusesCollectionLock)
            {

                if (this.ServiceManagementReference != null)
                {
                    String serviceName = "N/A";

                    try
                    {
                        this.Cursor = Cursors.WaitCursor;

                        ServiceInfoDictionary infos = GetSelectedServicesInfos();

                        foreach (ServiceInfo info in infos.Values)
                        {
                            if (info.IsMonitorTypeService)
                            {
                                serviceName = info.ServiceName;

                                MonitorCycleEndStatus endStatus = this.ServiceManagementReference.ExecuteMonitoringCycle(info.ServiceName);

                                if (endStatus == MonitorCycleEndStatus.Failed)
                                {
                                    MessageBox.Show(this, info.ServiceName + "Monitoring cycle was not executed. Check Service Management log for details.",
                                                        "Monitor Cycle Execution Error",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Hand);
                                }
                            }
                        }

                        if(infos.Count > 0)
                        {
                            PopulateServicesInformation();
                        }
                    }
                    catch (Exception e)
                    {
                        ErrorDialog.Show(this,
                                                            String.Format("{0} did not execute requested monitoring cycle.", serviceName),
                                                            ErrorUtility.GetExceptionReport(e));
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the status values of one selected service in a modal viewer. More than one
        /// selected row does nothing; returning inside the try still restores the cursor. A Stopped
        /// or Unknown service is skipped, yet the grid is still refreshed whenever a row was
        /// selected. Reached from the Properties item, a double-click and the Enter key.
        /// </summary>
        private void ShowSelectedServicesStatusValues()
        {
            lock (_statusesCollectionLock)
            {

            if (this.ServiceManagementReference != null)
            {
                String serviceName = "N/A";

                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    ServiceInfoDictionary infos = GetSelectedServicesInfos();
                    
                    if ( infos.Count > 1 )
                    {
                        return;
                    }

                    foreach (ServiceInfo info in infos.Values)
                    {
                        if (info.Status != ServiceStatus.Stopped &&
                            info.Status != ServiceStatus.Unknown )
                        {
                            ShowServiceStatusValues(info.ServiceName, true);
                        }
                    }

                    if(infos.Count > 0)
                        {
                            PopulateServicesInformation();
                        }
                }
                catch (Exception e)
                {
                    ErrorDialog.Show(this,
                                                        String.Format("{0} could not show {0} status values.", serviceName),
                                                        ErrorUtility.GetExceptionReport(e));
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
                }
        }

        /// <summary>
        /// A modal viewer is disposed once closed. A modeless one is left open and is not tracked
        /// in a field.
        /// </summary>
        private void ShowServiceStatusValues(String serviceName, Boolean modal)
        {
            if (this.ServiceManagementReference != null)
            {
                this.Cursor = Cursors.WaitCursor;

                try
                {
                    StatusValueCollection statusValues = this.ServiceManagementReference.GetServiceStatusValues(serviceName);

                    StatusValuesViewer viewer = new StatusValuesViewer(serviceName, statusValues);

                    if (modal)
                    {
                        viewer.ShowDialog();
                        viewer.Dispose();
                    }
                    else
                    {
                        viewer.Show();
                    }
                }
                catch (Exception e)
                {
                    ErrorDialog.Show(this,
                                     String.Format("Could not retrieve {0} status values.", serviceName),
                                     ErrorUtility.GetExceptionReport(e));
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Entry point for the polling buttons and menu items. The instance and host names must be
        /// set, or a message is shown and nothing changes. Turning polling on first checks, with a
        /// wait of up to about five seconds, that the service is Running. It then refreshes, which
        /// restarts the timer on success. Turning polling off, or a failed check, disconnects
        /// through DisableDisplay.
        /// </summary>
        private void EnableStatusPolling(Boolean enable)
        {
            if (ValueUtility.IsEmptyOrNullString(this.ServiceManagementInstanceName))
            {
                MessageBox.Show(this,
                                "Please specify the Service Management instance name in Tool\\Settings.",
                                "No Instance Name",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                return;
            }

            if (ValueUtility.IsEmptyOrNullString(this.ServiceManagementHostName))
            {
                MessageBox.Show(this,
                                "Please specify the Service Management host name in Tool\\Settings.",
                                "No Host Name",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (enable)
                {
                    if (CheckServiceManagementRunningStatus())
                    {
                        try
                        {
                            this.PopulateServicesInformation();
                        }
                        catch (Exception e)
                        {
                            this.DisableDisplay();

                            ErrorDialog.Show(this,
                                             String.Format("Could not enable status polling."),
                                             ErrorUtility.GetExceptionReport(e));
                        }
                    }
                    else
                    {
                        this.DisableDisplay();
                    }
                }
                else
                {
                    this.DisableDisplay();
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void reindexSearchStripMenuItem_Click(object sender, EventArgs e)
        {
            RebuildSearchIndex();
        }

        /// <summary>
        /// The Search service must not be Stopped; any other status, Unknown included, goes on. A
        /// running full index job refuses the request. A running incremental job is polled once a
        /// second up to ten times, about ten seconds on the UI thread, and the request is refused
        /// if it is still running. Only after the user confirms, with Cancel as the default button,
        /// is the full index requested and Search restarted through the proxy.
        /// </summary>
        private void RebuildSearchIndex()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                ServiceStatus status = this.ServiceManagementReference.GetServiceStatus(ServicesNames.Search);

                if (status == ServiceStatus.Stopped)
                {
                        MessageBox.Show("Search Service is not running.",
                                        "Search Service Status",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                }
                else
                {
                    using(TrackIt.Core.Search.Search searchService = TrackIt.Core.Search.SearchFactory.GetInstance(null))
                    {
                        FullIndexJobStatus jobStatus = searchService.GetCurrentFullIndexJobStatus();
                        if ( jobStatus.IsRunning )
                        {
                            MessageBox.Show("A full index job is already running." + Environment.NewLine + "Please wait until it finishes before requesting a new full index.",
                                            "Full Index Running",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                            return;
                        }
                        
                        IncrementalIndexJobStatus incJobStatus = searchService.GetIncrementalIndexJobStatus();

                        if (incJobStatus.IsRunning)
                        {
                            for( int tries = 0; tries < 10; tries++ )
                            {
                                SystemUtility.Sleep(1000);
                                incJobStatus = searchService.GetIncrementalIndexJobStatus();

                                if ( !incJobStatus.IsRunning )
                                    break;
                            }

                            if (incJobStatus.IsRunning)
                            {
                                MessageBox.Show("It appears that a long-running incremental index job is in progress." + Environment.NewLine + "Please wait until it finishes before requesting a new full index.",
                                            "Incremental Index Running",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                                return;
                            }
                        }

                        DialogResult result = MessageBox.Show("Rebuilding the search index can take a long time (e.g. hours) depending on the size of the Track-It database." + Environment.NewLine +
                                                              "Once started this operation cannot be stopped unless Service Management Windows Service is stopped." + Environment.NewLine + 
                                                              Environment.NewLine +
                                                              "Are you sure you want to proceed?",
                                        "Rebuild Search Index",
                                        MessageBoxButtons.OKCancel,
                                        MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button2);
                        if ( result == DialogResult.OK )
                        {
                            // The full-index request is placed before the restart is issued.
                            // Swapping the two would restart Search before the request exists.
                            searchService.PerformFullIndexOnRestart();
                            status = this.ServiceManagementReference.ServiceRestart(ServicesNames.Search);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ErrorDialog.Show(this,
                                    "Could not rebuild Search indexes.",
                                    ErrorUtility.GetExceptionReport(e));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
 
        /// <summary>
        /// Toggles filtered logging to the opposite of the current check mark. The mark changes
        /// only after the service accepts the call, so after a failure it still shows the old
        /// setting. Example: unchecked leads to EnableFilteredLogging(true) and then a checked
        /// item.
        /// </summary>
        private void EnableLoggingFiltering()
        {
            lock (_statusesCollectionLock )
            {
                if (this.ServiceManagementReference != null)
                {
                    this.Cursor = Cursors.WaitCursor;

                    Boolean enableFiltering = !enableLoggingFilteringToolStripMenuItem.Checked;

                    try
                    {
                        this.ServiceManagementReference.EnableFilteredLogging(enableFiltering);
                        enableLoggingFilteringToolStripMenuItem.Checked = enableFiltering;
                    }
                    catch (Exception e)
                    {
                        ErrorDialog.Show(this,
                                            String.Format("Could not change logging filtering setting to '{0}'",enableFiltering ),
                                            ErrorUtility.GetExceptionReport(e));
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Flips one logging level on every selected licensed service, using the menu item's check
        /// mark to choose the direction. UpdateGridContextMenu set that mark from the last licensed
        /// service it visited, so with mixed states all services follow that one. Example: A has
        /// Debug and B does not; if the menu showed Debug checked from A, clicking turns Debug off
        /// on both. An exception stops the loop and names the service in progress.
        /// </summary>
        private void SetLoggingLevel(ToolStripMenuItem menuItem, LoggingLevel level)
        {
            lock (_statusesCollectionLock)
            {
                if (this.ServiceManagementReference != null)
                {
                    String serviceName = "Unknown";

                    try
                    {
                        this.Cursor = Cursors.WaitCursor;

                        Boolean enable = !menuItem.Checked;

                        ServiceInfoDictionary infos = GetSelectedServicesInfos();

                        foreach (ServiceInfo info in infos.Values)
                        {
                            if (info.IsLicensed)
                            {
                                serviceName = info.ServiceName;

                                if (info != null)
                                {
                                    this.ServiceManagementReference.SetServiceLoggingLevel(serviceName, level, enable);
                                }
                            }
                        }

                        if(infos.Count > 0)
                        {
                            PopulateServicesInformation();
                        }

                        // The mark is updated after the refresh and only when no exception was
                        // thrown.
                        menuItem.Checked = enable;
                    }
                    catch (Exception e)
                {
                    ErrorDialog.Show(this,
                                     String.Format("Could not set the logging level for service {0}.",serviceName),
                                     ErrorUtility.GetExceptionReport(e));
                    }
                finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        private void TIServicesMonitorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void checkServiceManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowServiceManagementStatus();
        }

        /// <summary>
        /// Runs on the UI thread every Interval milliseconds while polling is on. The refresh turns
        /// the timer off and back on itself.
        /// </summary>
        private void serviceStatusTimer_Tick(object sender, EventArgs e)
        {
            PopulateServicesInformation();
        }

        private void hostNameTextBox_Click(object sender, EventArgs e)
        {
            this.EnableTimer(false);
        }

        private void portNumberTextBox_Click(object sender, EventArgs e)
        {
            this.EnableTimer(false);
        }   

        /// <summary>
        /// Restart and Start/Stop share ManageSelectedServices. The flag selects restart; otherwise
        /// the status shown in the grid selects start or stop.
        /// </summary>
        private void restartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ManageSelectedServices(true);
        }

        private void startStopMenuItem_Click(object sender, EventArgs e)
        {
            this.ManageSelectedServices(false);
        }

        /// <summary>
        /// Starts, stops or restarts every selected licensed row. The timer is paused through
        /// Enabled, not EnableTimer, so the grid stays bound and the selected rows keep their items
        /// during the loop. For start/stop, a shown status of Running, Idle or Disabled means stop
        /// and anything else means start. Example: a row showing Idle is stopped; a result of
        /// Stopped counts as success, and any other result gets an error dialog.
        /// </summary>
        private void ManageSelectedServices(Boolean doRestart)
        {
            lock (_statusesCollectionLock)
            {
                this.serviceStatusTimer.Enabled = false;

                String requestedOperation = String.Empty;

                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    DataGridViewSelectedRowCollection selectedRows = this.managedServicesGridView.SelectedRows;

                    foreach (DataGridViewRow row in selectedRows)
                    {
                        ServiceInfo info = row.DataBoundItem as ServiceInfo;

                        if (info != null && info.IsLicensed)
                        {
                            if (this.ServiceManagementReference != null)
                            {
                                try
                                {
                                    ServiceStatus status = ServiceStatus.Unknown;
                                    Boolean operationSucceeded = false;

                                    // Restart succeeds only with Running or Idle. Start also
                                    // accepts Disabled as success.
                                    if (doRestart)
                                    {
                                        requestedOperation = "restart";
                                        status = this.ServiceManagementReference.ServiceRestart(info.ServiceName);
                                        if (status == ServiceStatus.Running || status == ServiceStatus.Idle)
                                        {
                                            operationSucceeded = true;
                                        }
                                    }
                                    else
                                    {
                                        if (info.Status == ServiceStatus.Running || info.Status == ServiceStatus.Idle || info.Status == ServiceStatus.Disabled)
                                        {
                                            requestedOperation = "stop";
                                            status = this.ServiceManagementReference.ServiceStop(info.ServiceName);

                                            if (status == ServiceStatus.Stopped)
                                            {
                                                operationSucceeded = true;
                                            }
                                        }
                                        else
                                        {
                                            requestedOperation = "start";
                                            status = this.ServiceManagementReference.ServiceStart(info.ServiceName);

                                            if (status == ServiceStatus.Running || status == ServiceStatus.Idle || status == ServiceStatus.Disabled)
                                            {
                                                operationSucceeded = true;
                                            }
                                        }
                                    }

                                    if (!operationSucceeded)
                                    {
                                        ErrorDialog.Show(this,
                                                            String.Format("Could not {0} '{1}' service", requestedOperation, info.ServiceName),
                                                            String.Empty);
                                    }
                                    // The returned status is written into the bound item even
                                    // after a failure, and stays there until the refresh below
                                    // replaces the list.
                                    info.Status = status;
                                }
                                catch (Exception e)
                                {
                                    // A failure on one service is reported, and the loop moves on
                                    // to the next row.
                                    ErrorDialog.Show(this,
                                                        String.Format("Could not {0} '{1}' service.", requestedOperation, info.ServiceName),
                                                        ErrorUtility.GetExceptionReport(e));
                                }
                            }
                        }
                    }

                    if (selectedRows.Count > 0)
                    {
                        PopulateServicesInformation();
                    }

                }
                catch (Exception e)
                {
                    ErrorDialog.Show(this,
                                    e.Message,
                                    ErrorUtility.GetExceptionReport(e));
                }
                finally
                {
                    // finally turns polling back on after every run, including one that threw.
                    this.serviceStatusTimer.Enabled = true;
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// The three logging items differ only in the level they pass and the item whose check mark
        /// sets the direction.
        /// </summary>
        private void enableDebugLoggingMenuItem_Click(object sender, EventArgs e)
        {
            this.SetLoggingLevel(this.enableDebugLoggingMenuItem, LoggingLevel.Debug);
        }

        private void enableWarningLoggingMenuItem_Click(object sender, EventArgs e)
        {
            this.SetLoggingLevel(this.enableWarningLoggingMenuItem, LoggingLevel.Warn);
        }

         private void enableInfoLoggingMenuItem_Click(object sender, EventArgs e)
        {
            this.SetLoggingLevel(this.enableInfoLoggingMenuItem, LoggingLevel.Info);
        }

       private void executeNowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ExecuteMonitorCycle();
        }

       private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
       {
               this.ShowSelectedServicesStatusValues();
       }

        private void startPollingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.EnableStatusPolling(true);
        }

        private void stopPollingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.EnableStatusPolling(false);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ShowSettingsDialog();
        }

        private void checkConnectivityToolStripButton_Click(object sender, EventArgs e)
        {
            this.ShowServiceManagementStatus();
        }

        private void startPollingToolStripButton_Click(object sender, EventArgs e)
        {
            this.EnableStatusPolling(true);
        }

        private void stopPollingToolStripButton_Click(object sender, EventArgs e)
        {
            this.EnableStatusPolling(false);
        }

        private void restartServiceManagementToolStripButton_Click(object sender, EventArgs e)
        {
            this.RestartServiceManagement();
        }

        private void stopServiceManagementToolStripButton_Click(object sender, EventArgs e)
        {
            this.StopServiceManagement();
        }

        private void startAllServicesToolStripButton_Click(object sender, EventArgs e)
        {
            this.StartAllServices();
        }

        private void stopAllServicesToolStripButton_Click(object sender, EventArgs e)
        {
            this.StopAllServices();
        }

        private void restartAllServicesToolStripButton_Click(object sender, EventArgs e)
        {
            this.RestartAllServices();
        }

        private void startAllServicestoolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.StartAllServices();
        }

        private void stopAllServicestoolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.StopAllServices();
        }

        private void restartAllServicesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.RestartAllServices();
        }

        private void restartServiceManagementtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.RestartServiceManagement();
        }

        private void stopServiceManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.StopServiceManagement();
        }

        private void viewServiceManagementConfigurationToolStripButton_Click(object sender, EventArgs e)
        {
            this.ShowServiceManagementConfiguration();
        }

        private void viewConfigurationLogToolStripButton_Click(object sender, EventArgs e)
        {
            this.ShowLogFile(ServicesNames.Configuration);
        }

        private void viewServiceManagementLogToolStripButton_Click(object sender, EventArgs e)
        {
            this.ShowLogFile(ServicesNames.ServiceManagement);
        }

        private void reindexSearchToolStripButton_Click(object sender, EventArgs e)
        {
            this.RebuildSearchIndex();
        }

        private void toolOptionsToolStripButton_Click(object sender, EventArgs e)
        {
            this.ShowSettingsDialog();
        }

        private void licenseContentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ShowLicenseFileContents();
        }

        private void viewLicenseInformationStripButton_Click(object sender, EventArgs e)
        {
            this.ShowLicenseFileContents();
        }

        private void enableLoggingFilteringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.EnableLoggingFiltering();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ShowAboutBox();
        }

        /// <summary>
        /// The menu opens only when rows are selected, and a single unlicensed row cancels it;
        /// several rows open it whatever their licensing. When it opens, polling is paused through
        /// Enabled directly, so the grid and its selection stay in place while the menu is used.
        /// The items are then set from the selection.
        /// </summary>
        private void gridContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataGridViewSelectedRowCollection selectedRows = this.managedServicesGridView.SelectedRows;
            
            if (selectedRows.Count == 0)
            {
                e.Cancel = true;
            }
            else if (selectedRows.Count == 1)
            {
                ServiceInfo info = selectedRows[0].DataBoundItem as ServiceInfo;

                if (!info.IsLicensed)
                {
                    e.Cancel = true;
                }
            }

            if (!e.Cancel)
            {
                this.serviceStatusTimer.Enabled = false;
                this.UpdateGridContextMenu();
            }
        }

        /// <summary>
        /// Resumes polling when the menu closes.
        /// </summary>
        private void gridContextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            this.serviceStatusTimer.Enabled = true;
        }

        /// <summary>
        /// A right-click on a data cell selects that row unless it is already selected; header
        /// clicks give index -1 and are ignored. A right-click inside a multi-row selection
        /// therefore keeps all the rows for the menu. e.X and e.Y are relative to the cell, so
        /// adding the cell's display rectangle gives grid coordinates. Example: cell at (120, 44)
        /// and a click at (10, 5) inside it place the menu at (130, 49) on the grid.
        /// </summary>
        private void managedServicesGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && 
                e.ColumnIndex >= 0 &&
                e.Button == MouseButtons.Right)
            {
                if (!managedServicesGridView.Rows[e.RowIndex].Selected)
                {
                    this.managedServicesGridView.ClearSelection();
                    this.managedServicesGridView.Rows[e.RowIndex].Selected = true;
                }

                Rectangle rect = this.managedServicesGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                this.gridContextMenuStrip.Show((Control)sender, rect.Left + e.X, rect.Top + e.Y);
            }
        }

        /// <summary>
        /// Any double-click, on a header or a cell, opens the properties view for the current
        /// selection.
        /// </summary>
        private void managedServicesGridView_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.ShowSelectedServicesStatusValues();
        }


        /// <summary>
        /// Enter opens the same view as a double-click and marks the key as handled.
        /// </summary>
        private void managedServicesGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.ShowSelectedServicesStatusValues();
                e.Handled = true;
            }
        }
    }
}
