/*
 * Exposes three bitmaps from the assembly's SyreVan.Img resources through one ResourceManager,
 * created on first use and looked up with the culture held in Culture.
 */
namespace SyreVan {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Img {
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Null unless it is set, in which case GetObject uses the current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("SyreVan.Img", typeof(Img).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// Each getter casts the result of GetObject. A missing name gives null, and a resource
        /// that is not a bitmap throws InvalidCastException.
        /// </summary>
        internal static System.Drawing.Bitmap PropBackground {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("PropBackground", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap SelectBackground {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("SelectBackground", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap down {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("down", resourceCulture))); }
        }
    }
}
