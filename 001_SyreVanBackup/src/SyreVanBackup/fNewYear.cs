/*
 * Clones the accounting database for a new fiscal year and reopens the accounting application
 * against the clone. When the form is shown, Process reads the database name from the instance's
 * connection string and copies that database's data files under a new timestamped name. On Windows
 * it widens the folder permissions, attaches the copies as a new database through master, then
 * launches Accountant.exe with the new name. Any failure goes through Cancel, which relaunches
 * Accountant.exe for the same instance only. The canClose field stops the user from closing the
 * window until one of these two paths has finished.
 */
namespace SyreVanBackup
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;
    using CyneVex;
    using NSCommon;
    using System.Data;
    using System.Threading;
    using System.Security.Principal;
    using System.Security.AccessControl;
    using SyreVan;    
    
    public partial class fNewYear : System.Windows.Forms.Form
    {
        /// <summary>
        /// Database instance whose connection string is read and whose Id is passed on to
        /// Accountant.exe.
        /// </summary>
        private clInstance instance;
        private string dbname;
        private string newDbName;
        /// <summary>
        /// Stays false until Process or Cancel finishes, so fNewYear_FormClosing rejects any
        /// earlier close.
        /// </summary>
        private bool canClose;

        public fNewYear()
        {
            CyneVex.NSTranslator trans = new CyneVex.NSTranslator();
            trans.UseGlobalSettings = true;
            trans.UseXMLFile("NSTranslateClasses.xml");
            trans.Enabled = true;
            // The translator and the button captions are set on static members, so they apply to
            // every message box shown afterwards, including the retry prompt in Process.
            CyneVex.NSMessageBox.trans = trans;
            CyneVex.NSMessageBoxForm.SetTranslations("تایید","انصراف","بلی","خیر","خروج","نادیده بگیر","تلاش مجدد");

            InitializeComponent();            
            this.instance = clInstances.Instance.CommandLineOrDefaultInstance;
        }

        #region Public Methods

        public void Process()
        {
            try
            {
                Application.DoEvents();

                // Spaces are removed, the text is lowercased and a ';' is appended, so the last
                // key also ends in ';'. For example, "Data Source=.;Database=Acc" becomes
                // "datasource=.;database=acc;" and yields dbname "acc".
                var sConn = instance.ConnStr.Replace(" ", "").ToLower() + ";";
                string sConnStr = instance.ConnStr;
                if (sConn.Contains("database="))
                {
                    // The offset 9 is the length of "database="; the length runs up to the next
                    // ';' after the key.
                    dbname = sConn.Substring(sConn.IndexOf("database=") + 9, sConn.IndexOf(';', sConn.IndexOf("database=")) - sConn.IndexOf("database=") - 9);
                }
                else
                if (sConn.Contains("initialcatalog="))
                {
                    // The offset 15 is the length of "initialcatalog=". If neither key is present,
                    // dbname stays null and the Replace calls below throw into the outer catch.
                    dbname = sConn.Substring(sConn.IndexOf("initialcatalog=") + 15, sConn.IndexOf(';', sConn.IndexOf("initialcatalog=")) - sConn.IndexOf("initialcatalog=") - 15);
                }

                string DBName = dbname + "_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm");
                newDbName = DBName;
                // dbname is lowercase, so the whole string is lowercased before every occurrence
                // of the old name is swapped. Each %%%%% is then replaced with
                // AccountantSettings.DBPassword.
                string ConnStr = instance.ConnStr.ToLower().Replace(dbname.ToLower(), newDbName).Replace("%%%%%", AccountantSettings.DBPassword);
                sConnStr = sConnStr.Replace("%%%%%", AccountantSettings.DBPassword);
                string masterConnStr = instance.ConnStr.ToLower().Replace(dbname.ToLower(), "master").Replace("%%%%%", AccountantSettings.DBPassword);

                Application.DoEvents();

                string result;
                // The master connection is tried before any file work starts, so an unreachable
                // server ends in Cancel with nothing copied.
                if (!NSCCommon.CanOpenSQLConnection(masterConnStr, 1, out result))
                {
                    CyneVex.NSMessageBox.Show(result);
                    Cancel();
                    return;
                }

                Application.DoEvents();

                #region Move database files

                // Lists the physical path of every file that belongs to the source database; the
                // name is quoted by doubling single quotes.
                System.Data.DataTable mdbFileDataTable = NSCCommon.RunSqlQuery(masterConnStr,
                      @"SELECT mf.physical_name
FROM master.sys.databases sd
inner join master.sys.master_files mf
on sd.database_id = mf.database_id
WHERE sd.name = '" + dbname.Replace("'", "''") + @"' ").Tables[0];

                List<string> lNDFMDF = new List<string>();

                int iTryCount = 0;
                bool b = false;
                
                do
                {
                    try
                    {
                        foreach (DataRow dr in mdbFileDataTable.Rows)
                        {
                            string filename = System.IO.Path.GetFileNameWithoutExtension(dr[0].ToString());
                            var newFilename = dr[0].ToString();
                            // Each copy stays in the original file's folder and keeps its
                            // extension, but the base name becomes DBName.
                            newFilename = Path.Combine(Path.GetDirectoryName(newFilename), DBName + Path.GetExtension(newFilename));
                            lNDFMDF.Add(newFilename);
                            // Copy overwrites any file of the same name, and it throws while the
                            // source files are locked.
                            File.Copy(dr[0].ToString(), newFilename, true);
                            Application.DoEvents();
                        }                       
                        
                        b = true;
                    }
                    catch (Exception)
                    {
                        Thread.Sleep(500);
                        // The list is cleared so that, after a later successful pass, it holds
                        // only the files from that pass.
                        lNDFMDF.Clear();
                        iTryCount++;
                        // The prompt appears after every 20 failures, about 10 seconds of 500 ms
                        // waits. Any answer other than Retry leaves b false.
                        if (iTryCount % 20 == 0)
                        {
                            if (CyneVex.NSMessageBox.Show("نسخه دیگری از حسابداری باز می باشد. لطفا آنرا "
                                + "ببندید.", "خطا", MessageBoxButtons.RetryCancel) != DialogResult.Retry)
                            {
                                break;
                            }
                        }
                    }
                }
                while (!b);
                
                if (!b)
                {
                    Cancel();
                    return;
                }

               #endregion Move database files

                #region Update File Permisions
                // Windows only (as Program.Main): elsewhere SetAccessControl is not supported.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                
                SecurityIdentifier everyone = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                // The well-known Everyone SID is translated into its local account name, which the
                // access rules need.
                NTAccount ntaccount = everyone.Translate(typeof(NTAccount)) as NTAccount;
                string username = ntaccount.ToString();

                Application.DoEvents();

               #region Full Control

               FileSystemAccessRule fsaFullControl = 
                   new FileSystemAccessRule(username,
                   FileSystemRights.FullControl,
                   AccessControlType.Allow);

               // Only the folder of the first copied file is updated; a failure here reaches the
               // outer catch.
               DirectorySecurity ds = Directory.GetAccessControl(Path.GetDirectoryName(lNDFMDF[0]));
               ds.SetAccessRule(fsaFullControl);
               Directory.SetAccessControl(Path.GetDirectoryName(lNDFMDF[0]), ds);                   

               Application.DoEvents();

               // Inherit-only rule, so files and subfolders created in the folder inherit full
               // control.
               FileSystemAccessRule fsaFullControl2 = new FileSystemAccessRule(username,
                   FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                   PropagationFlags.InheritOnly, AccessControlType.Allow);

               DirectorySecurity ds2 = Directory.GetAccessControl(Path.GetDirectoryName(lNDFMDF[0]));
               ds2.SetAccessRule(fsaFullControl);
               ds2.AddAccessRule(fsaFullControl2);
                              
               Directory.SetAccessControl(Path.GetDirectoryName(lNDFMDF[0]), ds2);                   

               #endregion Full Control   

                }
                #endregion Update File Permisions 

                #region Attach DB                                              

               Application.DoEvents();

               //Set createQuery for create DB from data files                
               string createQuery = @"CREATE DATABASE [{0}] ON ";
               foreach (string f in lNDFMDF)
               {
                   createQuery += @" ( FILENAME = N'" + f.Replace("'", "''") + @"' )" + @",";
               }
               // Removes the comma after the last FILENAME clause, giving "CREATE DATABASE [{0}]
               // ON ( FILENAME = N'...' ),( ... ) FOR ATTACH".
               createQuery = createQuery.TrimEnd(',');
               createQuery += @" FOR ATTACH ";

               // Splitting on ';' and '=' puts each value right after its key. For "data
               // source=.\sql;initial catalog=master", the entry after "data source" is ".\sql".
               var parts = masterConnStr.Replace("  ", " ").Split(new char[] { ';', '=' });
               var sServer = parts[Array.FindIndex(parts, c => c.ToLower().Trim() == "data source") + 1];
               // The attach runs with Windows authentication on master, not with the
               // password-based connection string.
               string masterConnStr2 = @"Data Source=" + sServer + @"; Initial Catalog=master;Trusted_Connection=True;";
               // ']' is doubled so the name stays inside the bracketed identifier.
               NSCCommon.RunSqlNonQuery(masterConnStr2, string.Format(createQuery, DBName.Replace("]", "]]")));

               Application.DoEvents();

               #endregion Attach DB

               string result1;
               // Forwards the caller's "UserId=" argument unchanged; if none exists, the value is
               // null and adds nothing to the argument string.
               var userId = Array.Find(System.Environment.GetCommandLineArgs(), a => a.StartsWith("UserId="));
               NSCCommon.RunCMD(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Accountant.exe"),
                   "instanceid=" + instance.Id + " CloseYear=" + (instance.Id * 13 + 7) + " DBName=" + DBName +
               " " + userId, true, "", ProcessWindowStyle.Normal, out result1);
                
            }
            catch (Exception Exp)
            {                
                MessageBox.Show(Exp.ToString());
                Cancel();
                return;                
            }

            canClose = true;
			this.Close();
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// The fallback for every failure: relaunches Accountant.exe with only the instance id,
        /// then allows the form to close.
        /// </summary>
        private void Cancel()
        {
		    string result;
		    NSCCommon.RunCMD(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Accountant.exe"),
		        "instanceid=" + instance.Id, true, "", ProcessWindowStyle.Normal, out result);

		    canClose = true;
			this.Close();  
        }

        private void fNewYear_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!canClose)
            {
                e.Cancel = true;
            }
        }

        private void fNewYear_Shown(object sender, EventArgs e)
        {
          // Runs the whole job on the UI thread after the form is displayed; the DoEvents calls in
          // Process let the window repaint between steps.
          Process();   
        }

        #endregion Private Methods 
    }
}
