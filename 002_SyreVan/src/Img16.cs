/*
 * Exposes the bitmaps stored in the assembly's SyreVan.Img16 resources as static properties. All
 * of them share one ResourceManager, created the first time any property is read, and the culture
 * held in Culture. Each getter casts the object found under its own name string, so a missing
 * entry reaches the caller as null and a resource that is not a bitmap throws when cast.
 */
namespace SyreVan {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Img16 {
        /// <summary>
        /// Null until ResourceManager is first read; the getters reach the manager only through
        /// that property.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Null unless it is set, in which case the lookups use the current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// "SyreVan.Img16" must match the embedded resources name, or every lookup here throws
        /// MissingManifestResourceException.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("SyreVan.Img16", typeof(Img16).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Applies to this class alone; Img and Img128 each keep their own setting.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Bank_icon16 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Bank_icon16", resourceCulture))); }
        }

        /// <summary>
        /// Package_Accept_icon, Package_Add_icon and Package_Warning_icon are three separate
        /// entries looked up by their exact names.
        /// </summary>
        internal static System.Drawing.Bitmap Package_Accept_icon {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Package_Accept_icon", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Package_Add_icon {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Package_Add_icon", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Package_Warning_icon {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Package_Warning_icon", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Report1 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Report1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap accept {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("accept", resourceCulture))); }
        }

        /// <summary>
        /// accept and accept1 are different entries; each getter returns only its own.
        /// </summary>
        internal static System.Drawing.Bitmap accept1 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("accept1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap add {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("add", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap add_user {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("add_user", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap application {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("application", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap back {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("back", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap cash_register_icon16 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cash_register_icon16", resourceCulture))); }
        }

        /// <summary>
        /// The name check_icon161 is used as written; Img128's check_icon is a separate entry in a
        /// separate file.
        /// </summary>
        internal static System.Drawing.Bitmap check_icon161 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("check_icon161", resourceCulture))); }
        }

        /// <summary>
        /// Shares its name with Img128.coins but reads from SyreVan.Img16, so the two may differ.
        /// </summary>
        internal static System.Drawing.Bitmap coins {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("coins", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap delete {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap delete1 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete1", resourceCulture))); }
        }

        /// <summary>
        /// delete, delete1 and delete2 are three distinct entries, and changing one string points
        /// its getter at a different image.
        /// </summary>
        internal static System.Drawing.Bitmap delete2 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap delete_user {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete_user", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap edit {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("edit", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap edit_profile {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("edit_profile", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap email {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("email", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap info {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("info", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap print {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("print", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap process11 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("process11", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap refresh {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("refresh", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap sales_report_icon16 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("sales_report_icon16", resourceCulture))); }
        }

        /// <summary>
        /// The entry is save1; Img128 holds a separate save.
        /// </summary>
        internal static System.Drawing.Bitmap save1 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("save1", resourceCulture))); }
        }

        /// <summary>
        /// Like the others, this reads through ResourceManager each time; case matters, because
        /// IgnoreCase stays false.
        /// </summary>
        internal static System.Drawing.Bitmap search {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("search", resourceCulture))); }
        }
    }
}
