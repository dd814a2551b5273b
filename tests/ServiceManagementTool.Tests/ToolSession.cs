/*
 * Runs MainForm in-process as a user would, optionally against a ServicesHost.exe process started
 * under mono on a fixed port, and reaches the form's private controls through reflection. A
 * Windows Forms timer ticks on the UI thread even while a modal dialog runs its own message loop.
 * Each tick, CloseDialogs records every modal form as "caption|text" and closes it with the result
 * from Answer, which lets calls such as Click return. Dispose stops the watcher, disposes every
 * open form and kills the host. Tests run one at a time because sessions share this port, the
 * static configuration and Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using TrackIt.Application.ServiceManagementTool;
using TrackIt.Core.ServiceManagement;
using TrackIt.Utility.Common;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ServiceManagementTool.Tests
{
    /// <summary>
    /// MainForm driven as a user would, against a stand-in host of its own on this machine. Modal
    /// dialogs are recorded as "caption|text" and closed with the answer Answer gives.
    /// </summary>
    internal sealed class ToolSession : IDisposable
    {
        /// <summary>
        /// One port serves both the host process and the tool's management and configuration keys,
        /// so the form talks to the host this session started.
        /// </summary>
        public const Int32 Port = 9110;
        public const String BaseTitle = "Track-It! Service Management Tool";

        /// <summary>
        /// Scans for modal dialogs every 100 ms, so a dialog stays open up to about that long
        /// before it is answered.
        /// </summary>
        private readonly Timer _dialogWatcher = new Timer { Interval = 100 };
        private Process _host;

        public ToolSession(Boolean startHost = true)
        {
            if (startHost)
            {
                // The host is started and the keys are set before MainForm is built, so the form
                // finds a running instance at localhost on this port.
                StartHost();
                ApplicationConfiguration.Set("ServiceManagementInstanceName", "TIServiceManagement");
                ApplicationConfiguration.Set("ServiceManagementHost", "localhost");
                ApplicationConfiguration.Set("ServiceManagementPort", Port.ToString());
                ApplicationConfiguration.Set("ConfigurationRemotingHost", "localhost");
                ApplicationConfiguration.Set("ConfigurationRemotingPort", Port.ToString());
            }

            Dialogs = new List<String>();
            // The default answer accepts any dialog; tests replace it before the click that opens
            // theirs.
            Answer = dialog => DialogResult.OK;
            Form = new MainForm();
            Form.Show();

            // Dialogs and Answer are assigned before the watcher starts, so no tick ever finds
            // them null.
            _dialogWatcher.Tick += CloseDialogs;
            _dialogWatcher.Start();
        }

        public MainForm Form { get; private set; }

        public List<String> Dialogs { get; private set; }

        /// <summary>
        /// Deals with a modal dialog and gives the result that closes it.
        /// </summary>
        public Func<Form, DialogResult> Answer { get; set; }

        public DataGridView Grid
        {
            get { return Field<DataGridView>(Form, "managedServicesGridView"); }
        }

        public Dictionary<String, ServiceInfo> Rows
        {
            // Each row's DataBoundItem must be a ServiceInfo, and ToDictionary throws if two rows
            // share a service name.
            get { return Grid.Rows.Cast<DataGridViewRow>().Select(row => (ServiceInfo)row.DataBoundItem).ToDictionary(info => info.ServiceName); }
        }

        /// <summary>
        /// A client of the host's own, to see and change its state behind the tool's back.
        /// </summary>
        public ServiceManagement Host
        {
            // Builds a new client on each read, aimed at localhost and the session port rather
            // than at what the form has configured.
            get { return ServiceManagementFactory.GetInstance(null, "localhost", Port); }
        }

        public void StartHost()
        {
            // The executable path is quoted so that a base directory with spaces stays one
            // argument. Redirecting standard output requires UseShellExecute to be false.
            _host = Process.Start(new ProcessStartInfo("mono", String.Format("\"{0}\" TIServiceManagement {1}", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServicesHost.exe"), Port))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });

            // The host prints its first line once its instance runs.
            _host.StandardOutput.ReadLine();
        }

        public static T Field<T>(Object owner, String name)
        {
            // Finds only non-public instance fields declared on the owner's runtime type. A wrong
            // name makes GetField return null, and the call then throws NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public T Item<T>(String name)
        {
            return Field<T>(Form, name);
        }

        public void Click(String itemName)
        {
            Item<ToolStripItem>(itemName).PerformClick();
        }

        public void StartPolling()
        {
            Click("startPollingToolStripMenuItem");
        }

        public void Select(params String[] serviceNames)
        {
            // Every row is set explicitly, so rows not named end up deselected and names with no
            // row select nothing.
            Grid.ClearSelection();

            foreach (DataGridViewRow row in Grid.Rows)
            {
                row.Selected = serviceNames.Contains(((ServiceInfo)row.DataBoundItem).ServiceName);
            }
        }

        /// <summary>
        /// Opens the grid's context menu on the selection, as a right-click does; false when the
        /// form cancels it.
        /// </summary>
        public Boolean OpenContextMenu()
        {
            ContextMenuStrip menu = Item<ContextMenuStrip>("gridContextMenuStrip");

            // Shows the menu at (10, 10) in grid coordinates, where a right-click near the
            // top-left corner would open it.
            menu.Show(Grid, new Point(10, 10));

            return menu.Visible;
        }

        public void ClickContextMenu(String itemName)
        {
            // The item is clicked even if the menu did not open, and the menu is closed before the
            // assertion, so a failure does not leave it on screen.
            Boolean opened = OpenContextMenu();
            Click(itemName);
            Item<ContextMenuStrip>("gridContextMenuStrip").Close();

            Xunit.Assert.True(opened);
        }

        public void Pump(Int32 milliseconds)
        {
            // Uses a wall-clock deadline; with a 20 ms sleep between rounds, Pump(200) runs queued
            // messages and timer ticks about ten times.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);

            while (DateTime.Now < end)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private void CloseDialogs(Object sender, EventArgs e)
        {
            // ToList takes a copy because closing the dialogs changes OpenForms during the loop.
            foreach (Form dialog in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
            {
                // Reads the dialog's text from a private msgbox_text field when it has one. Other
                // dialogs record nothing after the bar.
                FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);

                Dialogs.Add(dialog.Text + "|" + (message == null ? String.Empty : message.GetValue(dialog)));
                // Setting DialogResult on a modal form ends its ShowDialog call, which returns
                // this value to the code that opened it.
                dialog.DialogResult = Answer(dialog);
            }
        }

        public void Dispose()
        {
            // The watcher is disposed first, so no tick tries to answer dialogs while the forms
            // are being torn down.
            _dialogWatcher.Dispose();

            foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }

            if (_host != null && !_host.HasExited)
            {
                // Killing the host and waiting for it to exit frees the port before the next
                // session starts its own host.
                _host.Kill();
                _host.WaitForExit();
            }
        }
    }
}
