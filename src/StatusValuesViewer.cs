using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TrackIt.Core.ServiceManagement;

namespace TrackIt.Application.ServiceManagementTool
{
    /// <summary>
    /// Lists a service's status values, one row a value, in the order the service reports them.
    /// </summary>
    public partial class StatusValuesViewer : System.Windows.Forms.Form
    {
        public StatusValuesViewer(String serviceName, StatusValueCollection statusValues)
        {
            InitializeComponent();

            this.Text = serviceName + " Status Values";

            foreach (KeyValuePair<String, String> statusValue in statusValues)
            {
                this.statusValuesListView.Items.Add(new ListViewItem(new String[] { statusValue.Key, statusValue.Value }));
            }
        }
    }
}
