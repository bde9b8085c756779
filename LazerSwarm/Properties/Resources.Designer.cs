namespace LazerSwarm.Properties {
    using System;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resources {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static ResourceManager ResourceManager {
            get {
                if (ReferenceEquals(resourceMan, null)) {
                    resourceMan = new ResourceManager("LazerSwarm.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Icon ProgramIcon {
            get { return (System.Drawing.Icon)ResourceManager.GetObject("ProgramIcon", resourceCulture); }
        }

        internal static System.Drawing.Bitmap NewDocumentHS {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("NewDocumentHS", resourceCulture); }
        }

        internal static System.Drawing.Bitmap openfolderHS {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("openfolderHS", resourceCulture); }
        }

        internal static System.IO.UnmanagedMemoryStream Listening {
            get { return ResourceManager.GetStream("Listening", resourceCulture); }
        }

        internal static System.IO.UnmanagedMemoryStream Countdown {
            get { return ResourceManager.GetStream("Countdown", resourceCulture); }
        }

        internal static System.IO.UnmanagedMemoryStream Error {
            get { return ResourceManager.GetStream("Error", resourceCulture); }
        }

        internal static System.IO.UnmanagedMemoryStream Abort {
            get { return ResourceManager.GetStream("Abort", resourceCulture); }
        }

        /// <summary>
        ///   Looks up a localized string similar to Player Lists (*.xml)|*.xml|All Files (*.*)|*.*.
        /// </summary>
        internal static string PlayerListFilter {
            get { return ResourceManager.GetString("PlayerListFilter", resourceCulture); }
        }
    }
}
