namespace TrackIt.Application.ServiceManagementTool
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.serviceStatusTimer = new System.Windows.Forms.Timer(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.managedServicesGridView = new System.Windows.Forms.DataGridView();
            this.gridContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.startStopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableInfoLoggingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableDebugLoggingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableWarningLoggingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.executeNowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiServiceInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.servicesLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewLicenseInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.managementConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.managementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkConnectivityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startPollingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopPollingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.restartServiceManagementtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopServiceManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.restartAllServicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopAllServicestoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startAllServicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.rebuildSearchIndexStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.enableLoggingFilteringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.checkConnectivityToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.startPollingToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.stopPollingToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.restartServiceManagementToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.stopServiceManagementToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.restartAllServicesToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.stopAllServicesToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.startAllServicesToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.viewConfigurationLogToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.viewServiceManagementLogToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.viewServiceManagementConfigurationToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.viewLicenseInformationStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolOptionsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.serviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsLicensed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ThreadPriority = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LoggingLevels = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StopDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastCycleStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastCycleEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastCycleDuration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NextMonitorCycleStartDateTimeDisplay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScheduleDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.managedServicesGridView)).BeginInit();
            this.gridContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tiServiceInfoBindingSource)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // serviceStatusTimer
            // 
            this.serviceStatusTimer.Interval = 5000;
            this.serviceStatusTimer.Tick += new System.EventHandler(this.serviceStatusTimer_Tick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Status";
            this.dataGridViewTextBoxColumn1.HeaderText = "Status";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // managedServicesGridView
            // 
            this.managedServicesGridView.AllowUserToAddRows = false;
            this.managedServicesGridView.AllowUserToDeleteRows = false;
            this.managedServicesGridView.AllowUserToOrderColumns = true;
            this.managedServicesGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            this.managedServicesGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.managedServicesGridView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.managedServicesGridView.AutoGenerateColumns = false;
            this.managedServicesGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.managedServicesGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.managedServicesGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.managedServicesGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.managedServicesGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.managedServicesGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.managedServicesGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StatusImage,
            this.serviceName,
            this.IsLicensed,
            this.ThreadPriority,
            this.LoggingLevels,
            this.StartDate,
            this.StopDate,
            this.LastCycleStart,
            this.LastCycleEnd,
            this.LastCycleDuration,
            this.NextMonitorCycleStartDateTimeDisplay,
            this.ScheduleDescription,
            this.Status});
            this.managedServicesGridView.ContextMenuStrip = this.gridContextMenuStrip;
            this.managedServicesGridView.DataSource = this.tiServiceInfoBindingSource;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.managedServicesGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.managedServicesGridView.Location = new System.Drawing.Point(0, 52);
            this.managedServicesGridView.Margin = new System.Windows.Forms.Padding(5, 0, 5, 10);
            this.managedServicesGridView.Name = "managedServicesGridView";
            this.managedServicesGridView.ReadOnly = true;
            this.managedServicesGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.managedServicesGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.managedServicesGridView.RowHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.managedServicesGridView.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.managedServicesGridView.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.managedServicesGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.managedServicesGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.managedServicesGridView.ShowCellErrors = false;
            this.managedServicesGridView.ShowEditingIcon = false;
            this.managedServicesGridView.ShowRowErrors = false;
            this.managedServicesGridView.Size = new System.Drawing.Size(992, 370);
            this.managedServicesGridView.StandardTab = true;
            this.managedServicesGridView.TabIndex = 2;
            this.managedServicesGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.managedServicesGridView_CellMouseClick);
            this.managedServicesGridView.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.managedServicesGridView_CellMouseDoubleClick);
            this.managedServicesGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.managedServicesGridView_KeyDown);
            // 
            // gridContextMenuStrip
            // 
            this.gridContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startStopMenuItem,
            this.restartToolStripMenuItem,
            this.enableInfoLoggingMenuItem,
            this.enableDebugLoggingMenuItem,
            this.enableWarningLoggingMenuItem,
            this.executeNowToolStripMenuItem,
            this.propertiesToolStripMenuItem});
            this.gridContextMenuStrip.Name = "gridContextMenuStrip";
            this.gridContextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.gridContextMenuStrip.Size = new System.Drawing.Size(195, 158);
            this.gridContextMenuStrip.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.gridContextMenuStrip_Closed);
            this.gridContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.gridContextMenuStrip_Opening);
            // 
            // startStopMenuItem
            // 
            this.startStopMenuItem.Name = "startStopMenuItem";
            this.startStopMenuItem.Size = new System.Drawing.Size(194, 22);
            this.startStopMenuItem.Text = "&Stop";
            this.startStopMenuItem.Click += new System.EventHandler(this.startStopMenuItem_Click);
            // 
            // restartToolStripMenuItem
            // 
            this.restartToolStripMenuItem.Name = "restartToolStripMenuItem";
            this.restartToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.restartToolStripMenuItem.Text = "&Restart";
            this.restartToolStripMenuItem.Click += new System.EventHandler(this.restartToolStripMenuItem_Click);
            // 
            // enableInfoLoggingMenuItem
            // 
            this.enableInfoLoggingMenuItem.Name = "enableInfoLoggingMenuItem";
            this.enableInfoLoggingMenuItem.Size = new System.Drawing.Size(194, 22);
            this.enableInfoLoggingMenuItem.Text = "Enable &Info Logging";
            this.enableInfoLoggingMenuItem.Click += new System.EventHandler(this.enableInfoLoggingMenuItem_Click);
            // 
            // enableDebugLoggingMenuItem
            // 
            this.enableDebugLoggingMenuItem.Name = "enableDebugLoggingMenuItem";
            this.enableDebugLoggingMenuItem.Size = new System.Drawing.Size(194, 22);
            this.enableDebugLoggingMenuItem.Text = "Enable &Debug Logging";
            this.enableDebugLoggingMenuItem.Click += new System.EventHandler(this.enableDebugLoggingMenuItem_Click);
            // 
            // enableWarningLoggingMenuItem
            // 
            this.enableWarningLoggingMenuItem.Name = "enableWarningLoggingMenuItem";
            this.enableWarningLoggingMenuItem.Size = new System.Drawing.Size(194, 22);
            this.enableWarningLoggingMenuItem.Text = "Enable &Warning Logging";
            this.enableWarningLoggingMenuItem.Click += new System.EventHandler(this.enableWarningLoggingMenuItem_Click);
            // 
            // executeNowToolStripMenuItem
            // 
            this.executeNowToolStripMenuItem.Name = "executeNowToolStripMenuItem";
            this.executeNowToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.executeNowToolStripMenuItem.Text = "&Execute Now!";
            this.executeNowToolStripMenuItem.Click += new System.EventHandler(this.executeNowToolStripMenuItem_Click);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.propertiesToolStripMenuItem.Text = "&Properties";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // tiServiceInfoBindingSource
            // 
            this.tiServiceInfoBindingSource.DataSource = typeof(TrackIt.Core.ServiceManagement.ServiceInfo);
            this.tiServiceInfoBindingSource.Sort = "";
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.managementToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip.Size = new System.Drawing.Size(992, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.menu_exit;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4;
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.ToolTipText = "Exit the application";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.servicesLogToolStripMenuItem,
            this.configurationLogToolStripMenuItem,
            this.viewLicenseInformationToolStripMenuItem,
            this.toolStripSeparator3,
            this.managementConfigurationToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // servicesLogToolStripMenuItem
            // 
            this.servicesLogToolStripMenuItem.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Reservations_1_Progress;
            this.servicesLogToolStripMenuItem.Name = "servicesLogToolStripMenuItem";
            this.servicesLogToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.servicesLogToolStripMenuItem.Text = "&Services Log...";
            this.servicesLogToolStripMenuItem.ToolTipText = "View the services log";
            this.servicesLogToolStripMenuItem.Click += new System.EventHandler(this.servicesLogToolStripMenuItem_Click);
            // 
            // configurationLogToolStripMenuItem
            // 
            this.configurationLogToolStripMenuItem.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Reservations_1_Configuration;
            this.configurationLogToolStripMenuItem.Name = "configurationLogToolStripMenuItem";
            this.configurationLogToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.configurationLogToolStripMenuItem.Text = "&Configuration Service Log...";
            this.configurationLogToolStripMenuItem.ToolTipText = "View the Configuration Service log";
            this.configurationLogToolStripMenuItem.Click += new System.EventHandler(this.configurationLogToolStripMenuItem_Click);
            // 
            // viewLicenseInformationToolStripMenuItem
            // 
            this.viewLicenseInformationToolStripMenuItem.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Certificate_Document;
            this.viewLicenseInformationToolStripMenuItem.Name = "viewLicenseInformationToolStripMenuItem";
            this.viewLicenseInformationToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.viewLicenseInformationToolStripMenuItem.Text = "&License Information...";
            this.viewLicenseInformationToolStripMenuItem.ToolTipText = "View the contents of the license file";
            this.viewLicenseInformationToolStripMenuItem.Click += new System.EventHandler(this.licenseContentsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(249, 6);
            // 
            // managementConfigurationToolStripMenuItem
            // 
            this.managementConfigurationToolStripMenuItem.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Document_2_Configuration;
            this.managementConfigurationToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.managementConfigurationToolStripMenuItem.Name = "managementConfigurationToolStripMenuItem";
            this.managementConfigurationToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.managementConfigurationToolStripMenuItem.Text = "Service &Management Configuration...";
            this.managementConfigurationToolStripMenuItem.ToolTipText = "View the Service Management configuration file";
            this.managementConfigurationToolStripMenuItem.Click += new System.EventHandler(this.managementConfigurationToolStripMenuItem_Click);
            // 
            // managementToolStripMenuItem
            // 
            this.managementToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkConnectivityToolStripMenuItem,
            this.startPollingToolStripMenuItem,
            this.stopPollingToolStripMenuItem,
            this.toolStripSeparator1,
            this.restartServiceManagementtoolStripMenuItem,
            this.stopServiceManagementToolStripMenuItem,
            this.toolStripSeparator2,
            this.restartAllServicesToolStripMenuItem,
            this.stopAllServicestoolStripMenuItem,
            this.startAllServicesToolStripMenuItem,
            this.toolStripSeparator4,
            this.rebuildSearchIndexStripMenuItem,
            this.toolStripSeparator10,
            this.enableLoggingFilteringToolStripMenuItem});
            this.managementToolStripMenuItem.Name = "managementToolStripMenuItem";
            this.managementToolStripMenuItem.Size = new System.Drawing.Size(81, 20);
            this.managementToolStripMenuItem.Text = "&Management";
            // 
            // checkConnectivityToolStripMenuItem
            // 
            this.checkConnectivityToolStripMenuItem.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Symbol_Check_2;
            this.checkConnectivityToolStripMenuItem.Name = "checkConnectivityToolStripMenuItem";
            this.checkConnectivityToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.checkConnectivityToolStripMenuItem.Text = "&Check Service Management Status";
            this.checkConnectivityToolStripMenuItem.ToolTipText = "Check connectivity status";
            this.checkConnectivityToolStripMenuItem.Visible = false;
            this.checkConnectivityToolStripMenuItem.Click += new System.EventHandler(this.checkServiceManagementToolStripMenuItem_Click);
            // 
            // startPollingToolStripMenuItem
            // 
            this.startPollingToolStripMenuItem.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Display_2_Progress;
            this.startPollingToolStripMenuItem.Name = "startPollingToolStripMenuItem";
            this.startPollingToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.startPollingToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.startPollingToolStripMenuItem.Text = "&Start Polling Services Status";
            this.startPollingToolStripMenuItem.ToolTipText = "Start polling for services status";
            this.startPollingToolStripMenuItem.Click += new System.EventHandler(this.startPollingToolStripMenuItem_Click);
            // 
            // stopPollingToolStripMenuItem
            // 
            this.stopPollingToolStripMenuItem.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Display_2_Stop;
            this.stopPollingToolStripMenuItem.Name = "stopPollingToolStripMenuItem";
            this.stopPollingToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F5;
            this.stopPollingToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.stopPollingToolStripMenuItem.Text = "S&top Polling Services Status";
            this.stopPollingToolStripMenuItem.ToolTipText = "Stop polling for services status";
            this.stopPollingToolStripMenuItem.Click += new System.EventHandler(this.stopPollingToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(253, 6);
            // 
            // restartServiceManagementtoolStripMenuItem
            // 
            this.restartServiceManagementtoolStripMenuItem.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Symbol_Refresh_2;
            this.restartServiceManagementtoolStripMenuItem.Name = "restartServiceManagementtoolStripMenuItem";
            this.restartServiceManagementtoolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.restartServiceManagementtoolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.restartServiceManagementtoolStripMenuItem.Text = "&Restart Service Management";
            this.restartServiceManagementtoolStripMenuItem.ToolTipText = "Restart the Service Management service";
            this.restartServiceManagementtoolStripMenuItem.Click += new System.EventHandler(this.restartServiceManagementtoolStripMenuItem_Click);
            // 
            // stopServiceManagementToolStripMenuItem
            // 
            this.stopServiceManagementToolStripMenuItem.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Symbol_Stop_2;
            this.stopServiceManagementToolStripMenuItem.Name = "stopServiceManagementToolStripMenuItem";
            this.stopServiceManagementToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F6;
            this.stopServiceManagementToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.stopServiceManagementToolStripMenuItem.Text = "St&op Service Management";
            this.stopServiceManagementToolStripMenuItem.ToolTipText = "Stop the Service Management service";
            this.stopServiceManagementToolStripMenuItem.Click += new System.EventHandler(this.stopServiceManagementToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(253, 6);
            // 
            // restartAllServicesToolStripMenuItem
            // 
            this.restartAllServicesToolStripMenuItem.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Configuration_Refresh;
            this.restartAllServicesToolStripMenuItem.Name = "restartAllServicesToolStripMenuItem";
            this.restartAllServicesToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.restartAllServicesToolStripMenuItem.Text = "R&estart All Services";
            this.restartAllServicesToolStripMenuItem.ToolTipText = "Restart all services ";
            this.restartAllServicesToolStripMenuItem.Click += new System.EventHandler(this.restartAllServicesToolStripMenuItem_Click);
            // 
            // stopAllServicestoolStripMenuItem
            // 
            this.stopAllServicestoolStripMenuItem.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Configuration_Stop;
            this.stopAllServicestoolStripMenuItem.Name = "stopAllServicestoolStripMenuItem";
            this.stopAllServicestoolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.stopAllServicestoolStripMenuItem.Text = "Sto&p All Services";
            this.stopAllServicestoolStripMenuItem.ToolTipText = "Stop all services ";
            this.stopAllServicestoolStripMenuItem.Click += new System.EventHandler(this.stopAllServicestoolStripMenuItem_Click);
            // 
            // startAllServicesToolStripMenuItem
            // 
            this.startAllServicesToolStripMenuItem.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Configuration_Check;
            this.startAllServicesToolStripMenuItem.Name = "startAllServicesToolStripMenuItem";
            this.startAllServicesToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.startAllServicesToolStripMenuItem.Text = "Start All Services";
            this.startAllServicesToolStripMenuItem.ToolTipText = "Start all services ";
            this.startAllServicesToolStripMenuItem.Visible = false;
            this.startAllServicesToolStripMenuItem.Click += new System.EventHandler(this.startAllServicestoolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(253, 6);
            // 
            // rebuildSearchIndexStripMenuItem
            // 
            this.rebuildSearchIndexStripMenuItem.Name = "rebuildSearchIndexStripMenuItem";
            this.rebuildSearchIndexStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.rebuildSearchIndexStripMenuItem.Text = "Re&build Search Index...";
            this.rebuildSearchIndexStripMenuItem.ToolTipText = "Rebuild the Search Service index";
            this.rebuildSearchIndexStripMenuItem.Click += new System.EventHandler(this.reindexSearchStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(253, 6);
            // 
            // enableLoggingFilteringToolStripMenuItem
            // 
            this.enableLoggingFilteringToolStripMenuItem.AutoToolTip = true;
            this.enableLoggingFilteringToolStripMenuItem.Name = "enableLoggingFilteringToolStripMenuItem";
            this.enableLoggingFilteringToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.enableLoggingFilteringToolStripMenuItem.Text = "Enable &Log Filtering";
            this.enableLoggingFilteringToolStripMenuItem.ToolTipText = "Enable Log Filtering";
            this.enableLoggingFilteringToolStripMenuItem.Click += new System.EventHandler(this.enableLoggingFilteringToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Configuration_Tools;
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.settingsToolStripMenuItem.Text = "&Settings...";
            this.settingsToolStripMenuItem.ToolTipText = "Open settings dialog";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            this.helpToolStripMenuItem.ToolTipText = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.aboutToolStripMenuItem.Text = "&About Service Management Tool...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkConnectivityToolStripButton,
            this.startPollingToolStripButton,
            this.stopPollingToolStripButton,
            this.toolStripSeparator5,
            this.restartServiceManagementToolStripButton,
            this.stopServiceManagementToolStripButton,
            this.toolStripSeparator6,
            this.restartAllServicesToolStripButton,
            this.stopAllServicesToolStripButton,
            this.startAllServicesToolStripButton,
            this.toolStripSeparator7,
            this.viewConfigurationLogToolStripButton,
            this.viewServiceManagementLogToolStripButton,
            this.viewServiceManagementConfigurationToolStripButton,
            this.viewLicenseInformationStripButton,
            this.toolStripSeparator9,
            this.toolOptionsToolStripButton});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip.Size = new System.Drawing.Size(992, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "Tool Strip";
            // 
            // checkConnectivityToolStripButton
            // 
            this.checkConnectivityToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.checkConnectivityToolStripButton.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Symbol_Check_2;
            this.checkConnectivityToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.checkConnectivityToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.checkConnectivityToolStripButton.Name = "checkConnectivityToolStripButton";
            this.checkConnectivityToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.checkConnectivityToolStripButton.Text = "Check Service Management Status";
            this.checkConnectivityToolStripButton.Visible = false;
            this.checkConnectivityToolStripButton.Click += new System.EventHandler(this.checkConnectivityToolStripButton_Click);
            // 
            // startPollingToolStripButton
            // 
            this.startPollingToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.startPollingToolStripButton.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Display_2_Progress;
            this.startPollingToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.startPollingToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.startPollingToolStripButton.Name = "startPollingToolStripButton";
            this.startPollingToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.startPollingToolStripButton.Text = "Start Polling Services Status";
            this.startPollingToolStripButton.Click += new System.EventHandler(this.startPollingToolStripButton_Click);
            // 
            // stopPollingToolStripButton
            // 
            this.stopPollingToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.stopPollingToolStripButton.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Display_2_Stop;
            this.stopPollingToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.stopPollingToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stopPollingToolStripButton.Name = "stopPollingToolStripButton";
            this.stopPollingToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.stopPollingToolStripButton.Text = "Stop Polling Services Status";
            this.stopPollingToolStripButton.Click += new System.EventHandler(this.stopPollingToolStripButton_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // restartServiceManagementToolStripButton
            // 
            this.restartServiceManagementToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.restartServiceManagementToolStripButton.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Symbol_Refresh_2;
            this.restartServiceManagementToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.restartServiceManagementToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.restartServiceManagementToolStripButton.Name = "restartServiceManagementToolStripButton";
            this.restartServiceManagementToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.restartServiceManagementToolStripButton.Text = "Restart Service Management Windows Service";
            this.restartServiceManagementToolStripButton.Click += new System.EventHandler(this.restartServiceManagementToolStripButton_Click);
            // 
            // stopServiceManagementToolStripButton
            // 
            this.stopServiceManagementToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.stopServiceManagementToolStripButton.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Symbol_Stop_2;
            this.stopServiceManagementToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.stopServiceManagementToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stopServiceManagementToolStripButton.Name = "stopServiceManagementToolStripButton";
            this.stopServiceManagementToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.stopServiceManagementToolStripButton.Text = "Stop Service Management Windows Service";
            this.stopServiceManagementToolStripButton.Click += new System.EventHandler(this.stopServiceManagementToolStripButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // restartAllServicesToolStripButton
            // 
            this.restartAllServicesToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.restartAllServicesToolStripButton.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Configuration_Refresh;
            this.restartAllServicesToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.restartAllServicesToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.restartAllServicesToolStripButton.Name = "restartAllServicesToolStripButton";
            this.restartAllServicesToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.restartAllServicesToolStripButton.Text = "Restart All Services";
            this.restartAllServicesToolStripButton.Click += new System.EventHandler(this.restartAllServicesToolStripButton_Click);
            // 
            // stopAllServicesToolStripButton
            // 
            this.stopAllServicesToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.stopAllServicesToolStripButton.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Configuration_Stop;
            this.stopAllServicesToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.stopAllServicesToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stopAllServicesToolStripButton.Name = "stopAllServicesToolStripButton";
            this.stopAllServicesToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.stopAllServicesToolStripButton.Text = "Stop All Services";
            this.stopAllServicesToolStripButton.Click += new System.EventHandler(this.stopAllServicesToolStripButton_Click);
            // 
            // startAllServicesToolStripButton
            // 
            this.startAllServicesToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.startAllServicesToolStripButton.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Configuration_Check;
            this.startAllServicesToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.startAllServicesToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.startAllServicesToolStripButton.Name = "startAllServicesToolStripButton";
            this.startAllServicesToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.startAllServicesToolStripButton.Text = "Start All Services";
            this.startAllServicesToolStripButton.Visible = false;
            this.startAllServicesToolStripButton.Click += new System.EventHandler(this.startAllServicesToolStripButton_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // viewConfigurationLogToolStripButton
            // 
            this.viewConfigurationLogToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.viewConfigurationLogToolStripButton.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Reservations_1_Configuration;
            this.viewConfigurationLogToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.viewConfigurationLogToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.viewConfigurationLogToolStripButton.Name = "viewConfigurationLogToolStripButton";
            this.viewConfigurationLogToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.viewConfigurationLogToolStripButton.Text = "View Configuration Log";
            this.viewConfigurationLogToolStripButton.Click += new System.EventHandler(this.viewConfigurationLogToolStripButton_Click);
            // 
            // viewServiceManagementLogToolStripButton
            // 
            this.viewServiceManagementLogToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.viewServiceManagementLogToolStripButton.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Reservations_1_Progress;
            this.viewServiceManagementLogToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.viewServiceManagementLogToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.viewServiceManagementLogToolStripButton.Name = "viewServiceManagementLogToolStripButton";
            this.viewServiceManagementLogToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.viewServiceManagementLogToolStripButton.Text = "View Service Management Log";
            this.viewServiceManagementLogToolStripButton.Click += new System.EventHandler(this.viewServiceManagementLogToolStripButton_Click);
            // 
            // viewServiceManagementConfigurationToolStripButton
            // 
            this.viewServiceManagementConfigurationToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.viewServiceManagementConfigurationToolStripButton.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Document_2_Configuration;
            this.viewServiceManagementConfigurationToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.viewServiceManagementConfigurationToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.viewServiceManagementConfigurationToolStripButton.Name = "viewServiceManagementConfigurationToolStripButton";
            this.viewServiceManagementConfigurationToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.viewServiceManagementConfigurationToolStripButton.Text = "View Service Management Configuration";
            this.viewServiceManagementConfigurationToolStripButton.Click += new System.EventHandler(this.viewServiceManagementConfigurationToolStripButton_Click);
            // 
            // viewLicenseInformationStripButton
            // 
            this.viewLicenseInformationStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.viewLicenseInformationStripButton.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Certificate_Document;
            this.viewLicenseInformationStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.viewLicenseInformationStripButton.Name = "viewLicenseInformationStripButton";
            this.viewLicenseInformationStripButton.Size = new System.Drawing.Size(23, 22);
            this.viewLicenseInformationStripButton.Text = "View License Information";
            this.viewLicenseInformationStripButton.Click += new System.EventHandler(this.viewLicenseInformationStripButton_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolOptionsToolStripButton
            // 
            this.toolOptionsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolOptionsToolStripButton.Image = global::TrackIt.Application.ServiceManagementTool.Properties.Resources.Configuration_Tools;
            this.toolOptionsToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolOptionsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolOptionsToolStripButton.Name = "toolOptionsToolStripButton";
            this.toolOptionsToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.toolOptionsToolStripButton.Text = "Tool Options";
            this.toolOptionsToolStripButton.Click += new System.EventHandler(this.toolOptionsToolStripButton_Click);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Status";
            this.dataGridViewTextBoxColumn2.HeaderText = "Status";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.ToolTipText = "The service status";
            this.dataGridViewTextBoxColumn2.Visible = false;
            this.dataGridViewTextBoxColumn2.Width = 62;
            // 
            // StatusImage
            // 
            this.StatusImage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.StatusImage.HeaderText = "";
            this.StatusImage.Name = "StatusImage";
            this.StatusImage.ReadOnly = true;
            this.StatusImage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.StatusImage.Width = 5;
            // 
            // serviceName
            // 
            this.serviceName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.serviceName.DataPropertyName = "ServiceName";
            this.serviceName.HeaderText = "Service Name";
            this.serviceName.MinimumWidth = 100;
            this.serviceName.Name = "serviceName";
            this.serviceName.ReadOnly = true;
            this.serviceName.ToolTipText = "The name of the service";
            // 
            // IsLicensed
            // 
            this.IsLicensed.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.IsLicensed.DataPropertyName = "IsLicensedDisplay";
            this.IsLicensed.HeaderText = "License";
            this.IsLicensed.MinimumWidth = 10;
            this.IsLicensed.Name = "IsLicensed";
            this.IsLicensed.ReadOnly = true;
            this.IsLicensed.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsLicensed.ToolTipText = "Whether the service is licensed or not";
            this.IsLicensed.Width = 69;
            // 
            // ThreadPriority
            // 
            this.ThreadPriority.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.ThreadPriority.DataPropertyName = "ThreadPriority";
            this.ThreadPriority.HeaderText = "Priority";
            this.ThreadPriority.MinimumWidth = 10;
            this.ThreadPriority.Name = "ThreadPriority";
            this.ThreadPriority.ReadOnly = true;
            this.ThreadPriority.ToolTipText = "The thread priority assigned to the service";
            this.ThreadPriority.Width = 63;
            // 
            // LoggingLevels
            // 
            this.LoggingLevels.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.LoggingLevels.DataPropertyName = "LoggingLevelsCSV";
            this.LoggingLevels.HeaderText = "Logging";
            this.LoggingLevels.MinimumWidth = 10;
            this.LoggingLevels.Name = "LoggingLevels";
            this.LoggingLevels.ReadOnly = true;
            this.LoggingLevels.ToolTipText = "The logging levels set for the service";
            this.LoggingLevels.Width = 70;
            // 
            // StartDate
            // 
            this.StartDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.StartDate.DataPropertyName = "StartDateTime";
            this.StartDate.HeaderText = "Start Date";
            this.StartDate.MinimumWidth = 10;
            this.StartDate.Name = "StartDate";
            this.StartDate.ReadOnly = true;
            this.StartDate.ToolTipText = "When the service was started";
            this.StartDate.Width = 80;
            // 
            // StopDate
            // 
            this.StopDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.StopDate.DataPropertyName = "StopDateTime";
            this.StopDate.HeaderText = "Stop Date";
            this.StopDate.MinimumWidth = 10;
            this.StopDate.Name = "StopDate";
            this.StopDate.ReadOnly = true;
            this.StopDate.ToolTipText = "When the service was stopped";
            this.StopDate.Width = 80;
            // 
            // LastCycleStart
            // 
            this.LastCycleStart.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.LastCycleStart.DataPropertyName = "LastMonitorCycleStartedDateTimeDisplay";
            this.LastCycleStart.HeaderText = "Last Cycle Start";
            this.LastCycleStart.MinimumWidth = 10;
            this.LastCycleStart.Name = "LastCycleStart";
            this.LastCycleStart.ReadOnly = true;
            this.LastCycleStart.ToolTipText = "When the last processing cycle started";
            this.LastCycleStart.Width = 97;
            // 
            // LastCycleEnd
            // 
            this.LastCycleEnd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.LastCycleEnd.DataPropertyName = "LastMonitorCycleCompletedDateTimeDisplay";
            this.LastCycleEnd.HeaderText = "Last Cycle End";
            this.LastCycleEnd.MinimumWidth = 10;
            this.LastCycleEnd.Name = "LastCycleEnd";
            this.LastCycleEnd.ReadOnly = true;
            this.LastCycleEnd.ToolTipText = "When the last processing cycle completed";
            this.LastCycleEnd.Width = 95;
            // 
            // LastCycleDuration
            // 
            this.LastCycleDuration.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.LastCycleDuration.DataPropertyName = "LastMonitorCycleDurationDisplay";
            this.LastCycleDuration.HeaderText = "Last Cycle Duration";
            this.LastCycleDuration.MinimumWidth = 10;
            this.LastCycleDuration.Name = "LastCycleDuration";
            this.LastCycleDuration.ReadOnly = true;
            this.LastCycleDuration.ToolTipText = "The duration of the last processing cycle";
            this.LastCycleDuration.Width = 114;
            // 
            // NextMonitorCycleStartDateTimeDisplay
            // 
            this.NextMonitorCycleStartDateTimeDisplay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.NextMonitorCycleStartDateTimeDisplay.DataPropertyName = "NextMonitorCycleStartDateTimeDisplay";
            this.NextMonitorCycleStartDateTimeDisplay.HeaderText = "Next Cycle Start";
            this.NextMonitorCycleStartDateTimeDisplay.MinimumWidth = 10;
            this.NextMonitorCycleStartDateTimeDisplay.Name = "NextMonitorCycleStartDateTimeDisplay";
            this.NextMonitorCycleStartDateTimeDisplay.ReadOnly = true;
            this.NextMonitorCycleStartDateTimeDisplay.ToolTipText = "When the next cycle is going to start";
            this.NextMonitorCycleStartDateTimeDisplay.Width = 99;
            // 
            // ScheduleDescription
            // 
            this.ScheduleDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.ScheduleDescription.DataPropertyName = "ScheduleDescription";
            this.ScheduleDescription.HeaderText = "Schedule Description";
            this.ScheduleDescription.MinimumWidth = 10;
            this.ScheduleDescription.Name = "ScheduleDescription";
            this.ScheduleDescription.ReadOnly = true;
            this.ScheduleDescription.ToolTipText = "The monitor schedule description";
            this.ScheduleDescription.Width = 122;
            // 
            // Status
            // 
            this.Status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "Status";
            this.Status.MinimumWidth = 10;
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.ToolTipText = "The service status";
            this.Status.Visible = false;
            this.Status.Width = 62;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 423);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.managedServicesGridView);
            this.DoubleBuffered = true;
            this.MainMenuStrip = this.menuStrip;
            this.MinimumSize = new System.Drawing.Size(450, 200);
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Track-It! Service Management Tool";
            ((System.ComponentModel.ISupportInitialize)(this.managedServicesGridView)).EndInit();
            this.gridContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tiServiceInfoBindingSource)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource tiServiceInfoBindingSource;
        private System.Windows.Forms.Timer serviceStatusTimer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridView managedServicesGridView;
        private System.Windows.Forms.ContextMenuStrip gridContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem enableDebugLoggingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableWarningLoggingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem executeNowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableInfoLoggingMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem servicesLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configurationLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem managementConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem managementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rebuildSearchIndexStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startAllServicesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopAllServicestoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem restartServiceManagementtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopServiceManagementToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem restartAllServicesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkConnectivityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startPollingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopPollingToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton startPollingToolStripButton;
        private System.Windows.Forms.ToolStripButton stopPollingToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton checkConnectivityToolStripButton;
        private System.Windows.Forms.ToolStripButton restartServiceManagementToolStripButton;
        private System.Windows.Forms.ToolStripButton stopServiceManagementToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton viewServiceManagementConfigurationToolStripButton;
        private System.Windows.Forms.ToolStripButton viewConfigurationLogToolStripButton;
        private System.Windows.Forms.ToolStripButton viewServiceManagementLogToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton startAllServicesToolStripButton;
        private System.Windows.Forms.ToolStripButton stopAllServicesToolStripButton;
        private System.Windows.Forms.ToolStripButton restartAllServicesToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton toolOptionsToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem viewLicenseInformationToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton viewLicenseInformationStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem enableLoggingFilteringToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startStopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private System.Windows.Forms.DataGridViewImageColumn StatusImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn serviceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsLicensed;
        private System.Windows.Forms.DataGridViewTextBoxColumn ThreadPriority;
        private System.Windows.Forms.DataGridViewTextBoxColumn LoggingLevels;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn StopDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastCycleStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastCycleEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastCycleDuration;
        private System.Windows.Forms.DataGridViewTextBoxColumn NextMonitorCycleStartDateTimeDisplay;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScheduleDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
    }
}
