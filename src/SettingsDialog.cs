using System;
using System.Windows.Forms;

using TrackIt.Utility.Common;

namespace TrackIt.Application.ServiceManagementTool
{
    /// <summary>
    /// Edits the instance name, host and port settings that MainForm reads in
    /// InitializeConfiguration. Cancel leaves the settings as they were.
    /// </summary>
    public partial class SettingsDialog : System.Windows.Forms.Form
    {
        private Boolean _isConfigurationChanged = false;

        public SettingsDialog()
        {
            InitializeComponent();

            this.instanceNameTextBox.Text = ApplicationConfiguration.Get("ServiceManagementInstanceName");
            this.hostNameTextBox.Text = ApplicationConfiguration.Get("ServiceManagementHost");
            this.portNumberTextBox.Text = ApplicationConfiguration.Get("ServiceManagementPort");
        }

        /// <summary>
        /// True once OK has saved at least one changed value.
        /// </summary>
        public Boolean IsConfigurationChanged
        {
            get
            {
                return _isConfigurationChanged;
            }
        }

        private void SaveSetting(String key, String value)
        {
            if (ApplicationConfiguration.Get(key) != value)
            {
                ApplicationConfiguration.Set(key, value);
                _isConfigurationChanged = true;
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.SaveSetting("ServiceManagementInstanceName", this.instanceNameTextBox.Text);
            this.SaveSetting("ServiceManagementHost", this.hostNameTextBox.Text);
            this.SaveSetting("ServiceManagementPort", this.portNumberTextBox.Text);
        }
    }
}
