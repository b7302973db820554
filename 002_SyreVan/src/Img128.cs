/*
 * Exposes the bitmaps stored in the assembly's SyreVan.Img128 resources as static properties. All
 * of them go through one ResourceManager created on first use, and each looks up its entry with
 * the culture held in Culture, so setting Culture changes which localized copy every later read
 * returns. Only the resource name string inside each getter decides the lookup; the property name
 * plays no part.
 */
namespace SyreVan {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Img128 {
        /// <summary>
        /// Stays null until ResourceManager is first read; the properties always reach the manager
        /// through that getter.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Null unless Culture is set; a null culture makes GetObject use the calling thread's
        /// current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// The base name must equal the embedded resources name, or lookups fail with
        /// MissingManifestResourceException.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("SyreVan.Img128", typeof(Img128).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Shared by the properties of this class only; Img and Img16 keep their own culture.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// The lookup is case-sensitive because IgnoreCase is left false. This entry is
        /// "Bank_icon", while Img16 uses "Bank_icon16".
        /// </summary>
        internal static System.Drawing.Bitmap Bank_icon {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Bank_icon", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Calendar_icon {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Calendar_icon", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Cashed2 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Cashed2", resourceCulture))); }
        }

        /// <summary>
        /// Cashed2 and Cashed21 are separate entries, and each returns only its own image.
        /// </summary>
        internal static System.Drawing.Bitmap Cashed21 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Cashed21", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap InBank2 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("InBank2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap Money_Calculator {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Money_Calculator", resourceCulture))); }
        }

        /// <summary>
        /// A name missing from the resources makes GetObject return null, and the cast passes that
        /// null on to the caller.
        /// </summary>
        internal static System.Drawing.Bitmap Money_icon128 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Money_icon128", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap OrangeBG {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("OrangeBG", resourceCulture))); }
        }

        /// <summary>
        /// Like every getter here, this one reads through ResourceManager on each access instead of
        /// keeping a field of its own.
        /// </summary>
        internal static System.Drawing.Bitmap Paid2 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Paid2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ReturnedStamp2 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ReturnedStamp2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap cash_register_icon128 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cash_register_icon128", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap check_icon {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("check_icon", resourceCulture))); }
        }

        /// <summary>
        /// Img16.coins reads a different resource file, so the two properties with this name can
        /// hold different images.
        /// </summary>
        internal static System.Drawing.Bitmap coins {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("coins", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap contact_icon {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("contact_icon", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap credit_cards_icon128 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("credit_cards_icon128", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap dollar_currency_sign {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("dollar_currency_sign", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap full_shopping_cart_icon128 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("full_shopping_cart_icon128", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap income_icon {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("income_icon", resourceCulture))); }
        }

        /// <summary>
        /// The name is used exactly as written; changing the string without renaming the resource
        /// entry makes the getter return null.
        /// </summary>
        internal static System.Drawing.Bitmap k_wik_disk_icon {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("k_wik_disk_icon", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap library_icon {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("library_icon", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap payment_icon128 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("payment_icon128", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap printer {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("printer", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap reports_icon {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("reports_icon", resourceCulture))); }
        }

        /// <summary>
        /// Img16 has save1 but no save, and coins is the only property name the two classes share.
        /// </summary>
        internal static System.Drawing.Bitmap save {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("save", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap settings_icon {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("settings_icon", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap user {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("user", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap user_accept {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("user_accept", resourceCulture))); }
        }

        /// <summary>
        /// To add an image, add another getter in the same pattern, using the entry's exact
        /// resource name.
        /// </summary>
        internal static System.Drawing.Bitmap user_group_icon {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("user_group_icon", resourceCulture))); }
        }
    }
}
