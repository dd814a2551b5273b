//------------------------------------------------------------------------------
// Strongly typed access to Resources.resx. The images are blank placeholders.
//------------------------------------------------------------------------------

namespace TrackIt.Application.ServiceManagementTool.Properties {
    using System;

    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TrackIt.Application.ServiceManagementTool.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Icon TrackItLogo {
            get {
                object obj = ResourceManager.GetObject("TrackItLogo", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Bitmap ServiceStatusRunning {
            get {
                object obj = ResourceManager.GetObject("ServiceStatusRunning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ServiceStatusIdle {
            get {
                object obj = ResourceManager.GetObject("ServiceStatusIdle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ServiceStatusDisabled {
            get {
                object obj = ResourceManager.GetObject("ServiceStatusDisabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ServiceStatusStopped {
            get {
                object obj = ResourceManager.GetObject("ServiceStatusStopped", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap menu_exit {
            get {
                object obj = ResourceManager.GetObject("menu_exit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Reservations_1_Progress {
            get {
                object obj = ResourceManager.GetObject("Reservations_1_Progress", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Reservations_1_Configuration {
            get {
                object obj = ResourceManager.GetObject("Reservations_1_Configuration", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Certificate_Document {
            get {
                object obj = ResourceManager.GetObject("Certificate_Document", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Document_2_Configuration {
            get {
                object obj = ResourceManager.GetObject("Document_2_Configuration", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Symbol_Check_2 {
            get {
                object obj = ResourceManager.GetObject("Symbol_Check_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Display_2_Progress {
            get {
                object obj = ResourceManager.GetObject("Display_2_Progress", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Display_2_Stop {
            get {
                object obj = ResourceManager.GetObject("Display_2_Stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Symbol_Refresh_2 {
            get {
                object obj = ResourceManager.GetObject("Symbol_Refresh_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Symbol_Stop_2 {
            get {
                object obj = ResourceManager.GetObject("Symbol_Stop_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Configuration_Refresh {
            get {
                object obj = ResourceManager.GetObject("Configuration_Refresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Configuration_Stop {
            get {
                object obj = ResourceManager.GetObject("Configuration_Stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Configuration_Check {
            get {
                object obj = ResourceManager.GetObject("Configuration_Check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Configuration_Tools {
            get {
                object obj = ResourceManager.GetObject("Configuration_Tools", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
