namespace SyreVan.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("SyreVan.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Cashed {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Cashed", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Check {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Check", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap CustomerClub {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("CustomerClub", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap InBank {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("InBank", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Instagram {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Instagram", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap News {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("News", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Paid {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Paid", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap PayRec {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("PayRec", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap PersonAccount {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("PersonAccount", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Phone {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Phone", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap PropBackground {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("PropBackground", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ReturnedStamp {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ReturnedStamp", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Telegram {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Telegram", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Upgrade {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Upgrade", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Website {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Website", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ajax_loader {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ajax_loader", resourceCulture))); }
        }

        internal static string RowCount {
            get { return ResourceManager.GetString("RowCount", resourceCulture); }
        }
    }
}
