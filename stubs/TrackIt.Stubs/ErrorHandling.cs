// Stand-in for the framework's error handling (TrackIt.Framework.ErrorHandling): the error dialog is a
// plain message box holding the message and the report.
using System;
using System.Windows.Forms;

namespace TrackIt.Framework.ErrorHandling
{
    public static class ErrorDialog
    {
        public static void Show(IWin32Window owner, String message, String details)
        {
            MessageBox.Show(owner,
                            message + Environment.NewLine + Environment.NewLine + details,
                            "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
        }
    }

    public static class ErrorUtility
    {
        public static String GetExceptionReport(Exception e)
        {
            return e.ToString();
        }
    }
}
