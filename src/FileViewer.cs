using System;
using System.Windows.Forms;

using TrackIt.Core.ServiceManagement;

namespace TrackIt.Application.ServiceManagementTool
{
    /// <summary>
    /// A modeless, read-only view of a file's text.
    /// </summary>
    public partial class FileViewer : System.Windows.Forms.Form
    {
        /// <summary>
        /// Retrieves the service's log through the connection. A failed retrieval leaves the
        /// constructor as an exception.
        /// </summary>
        public FileViewer(String title, ServiceManagement serviceManagement, String serviceName)
            : this(title, serviceName, serviceManagement.GetServiceLog(serviceName))
        {
        }

        public FileViewer(String title, String fileName, String contents)
        {
            InitializeComponent();

            this.Text = title;
            this.fileNameLabel.Text = fileName;
            this.contentsTextBox.Text = contents;
        }
    }
}
