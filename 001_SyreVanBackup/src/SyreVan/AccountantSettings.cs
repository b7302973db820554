/*
 * Holds application-wide settings as static fields. A static constructor fills them through
 * NSSettings from an XML file beside the executable, and Load and Save can target another path,
 * where an empty string means that default file. ConnectionString puts DBPassword in place of the
 * "%%%%%" marker in the stored string and caches the result in cnnMod until
 * RefreshConnectionString clears it. PCode reads an integer from a file on first use and caches
 * it.
 */
using System;
using System.Windows.Forms;
using System.IO;
using NSCommon;
namespace SyreVan
{
    public class AccountantSettings
    {
        /// <summary>
        /// Connection String
        /// </summary>
        public static string connectionstring = "";

        /// <summary>
        /// Date Format
        /// </summary>
        public static string DateFormat = "MM/dd/yyyy";

        public static string BackupDefaultPath = "";

        static string cnnMod="";   
        public static string SpecialVersion="";


        public static string POSName="";

        public static string SetupPath="";

        public static int PCode
        {
            get
            {
                // -1 means the file has not been read yet. "theme\\pcode" is a relative path, so
                // it resolves against the current working directory, not the executable folder,
                // and int.Parse throws if the content is not an integer.
                if (pCode == -1)
                {
                    StreamReader reader = new StreamReader("theme\\pcode");
                    string temp = reader.ReadToEnd();
                    reader.Close();
                    pCode = int.Parse(temp);
                }
                return pCode;

            }
        }

        public static void RefreshConnectionString()
        {
            // Assigning ConnectionString does not clear this cache, so call this after setting a
            // new string or the old substituted value keeps being returned.
            cnnMod = "";
        }


        internal static string DBPassword
        {
            get
            {
                return "DB_PASSWORD_PLACEHOLDER";

            }
        }
        public static string ConnectionString
        {
            get
            {
                if (cnnMod == "")
                {
                    // Turning every '3' into '%' gives "%%%%%", the same marker that
                    // clInstance.GetConnectionString replaces.
                    string md = "33333";
                    md = md.Replace('3', '%');
                    // An empty stored string leaves cnnMod empty, so this substitution runs again
                    // on every read until a nonempty string is set.
                    cnnMod = connectionstring.Replace(md, DBPassword);
                }
                return cnnMod;
            }
            set
            {
                connectionstring = value;
            }
        }


        public static string SalesReceiptPrinters="";
        public static string StoreReceiptPrinters="";
        public static bool PrintSalesReceipt = true;
        public static bool PrintStoreReceipt = false;



        static int pCode = -1;
        #region Load / save
        static AccountantSettings()
        {
            NSSettings.Load(DefaultSavePath(), typeof(AccountantSettings));
        }

        /// <summary>
        /// With the executable in C:\App this returns C:\App\AccountantSettings.xml.
        /// </summary>
        public static string DefaultSavePath()
        {
            string file = "AccountantSettings.xml";

            string path = Path.GetDirectoryName(Application.ExecutablePath);
            string temp = Path.Combine(path, file);

            temp = Path.GetFullPath(temp);

            return temp;
        }
        public static bool Load(string filePath)
        {
            if (filePath == "")
                filePath = DefaultSavePath();
            
            return NSSettings.Load(filePath, typeof(AccountantSettings));
        }

        public static bool Save(string filePath)
        {
            if (filePath == "")
                filePath = DefaultSavePath();

            return NSSettings.Save(filePath, typeof(AccountantSettings));
        }
        #endregion

    }
}
