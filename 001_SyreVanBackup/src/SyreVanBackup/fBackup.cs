namespace SyreVanBackup
{
    using System;
    using System.IO;
    using System.IO.Compression;
    using System.Windows.Forms;
    using NSCommon;
    using SyreVan;

    /// <summary>
    /// Backs up company databases: BACKUP DATABASE on the company's server into the chosen folder,
    /// then the .bak zipped there as &lt;database&gt;_&lt;date&gt;.zip. With auto every company of
    /// Instances.xml is backed up to the default folder without asking; with hiden as well, in the
    /// constructor, since no message loop runs.
    /// </summary>
    public partial class fBackup : System.Windows.Forms.Form
    {
        private bool auto;
        private bool hiden;

        /// <summary>True once a backup has failed.</summary>
        public bool Failed { get; private set; }

        public fBackup(bool auto, bool hiden)
        {
            CyneVex.NSTranslator trans = new CyneVex.NSTranslator();
            trans.UseGlobalSettings = true;
            trans.UseXMLFile("NSTranslateClasses.xml");
            trans.Enabled = true;
            CyneVex.NSMessageBox.trans = trans;
            CyneVex.NSMessageBoxForm.SetTranslations("تایید","انصراف","بلی","خیر","خروج","نادیده بگیر","تلاش مجدد");

            InitializeComponent();
            this.auto = auto;
            this.hiden = hiden;

            clInstance current = clInstances.Instance.CommandLineOrDefaultInstance;
            foreach (clInstance instance in clInstances.Instance.Instances)
                cCompany.Items.Add(instance.Name);
            if (cCompany.Items.Count > 0)
                cCompany.SelectedIndex = Math.Max(0, clInstances.Instance.Instances.IndexOf(current));

            cPath.Text = AccountantSettings.BackupDefaultPath;
            if (cPath.Text == "")
                cPath.Text = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Backup");

            if (hiden)
                BackupAll();
        }

        #region Public Methods

        /// <summary>Everything reported so far, one line per company.</summary>
        public string Report
        {
            get { return cResult.Text; }
        }

        /// <summary>
        /// Backs up one company into folder; returns the zip file, or null after reporting the error.
        /// </summary>
        public string BackupInstance(clInstance instance, string folder)
        {
            string dbname = instance.DBName;
            string name = dbname + "_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss");
            string bak = "", zip = "";
            bool zipping = false, done = false;
            try
            {
                folder = Path.GetFullPath(folder);
                Directory.CreateDirectory(folder);
                bak = Path.Combine(folder, name + ".bak");
                zip = Path.Combine(folder, name + ".zip");

                // The server writes the .bak; the names go into the statement escaped (the server
                // stand-in takes no variable there).
                NSCCommon.RunSqlNonQuery(instance.GetConnectionString(null, true),
                    "BACKUP DATABASE [" + dbname.Replace("]", "]]") + "] TO DISK = N'" + bak.Replace("'", "''") + "'");
                Application.DoEvents();

                // Open fails when the file exists, so an earlier backup of the same second is kept.
                using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
                {
                    zipping = true;
                    archive.CreateEntryFromFile(bak, Path.GetFileName(bak));
                }

                done = true;
                Log("پشتیبان " + instance.Name + " ذخیره شد: " + zip);
                return zip;
            }
            catch (Exception Exp)
            {
                Failed = true;
                Log("خطا در پشتیبان گیری " + instance.Name + ": " + Exp.Message);
                return null;
            }
            finally
            {
                try
                {
                    if (File.Exists(bak)) File.Delete(bak);
                    if (zipping && !done) File.Delete(zip);
                }
                catch (Exception)
                {
                }
            }
        }

        #endregion Public Methods

        #region Private Methods

        private void BackupAll()
        {
            if (clInstances.Instance.Instances.Count == 0)
            {
                Failed = true;
                Log("هیچ شرکتی در Instances.xml تعریف نشده است.");
            }
            foreach (clInstance instance in clInstances.Instance.Instances)
                BackupInstance(instance, cPath.Text);
        }

        private void Log(string line)
        {
            cResult.AppendText(line + Environment.NewLine);
            if (hiden)
                Console.WriteLine(line);
            Application.DoEvents();
        }

        private void fBackup_Shown(object sender, EventArgs e)
        {
            if (!auto)
                return;
            cBackup.Enabled = false;
            Application.DoEvents();
            BackupAll();
            cBackup.Enabled = true;
            // A failed automatic backup leaves the window open with its report.
            if (!Failed)
                this.Close();
        }

        private void cBrowse_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = cPath.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                cPath.Text = folderBrowserDialog1.SelectedPath;
        }

        private void cBackup_Click(object sender, EventArgs e)
        {
            if (cCompany.SelectedIndex < 0)
            {
                CyneVex.NSMessageBox.Show("شرکت را انتخاب کنید.");
                return;
            }
            cBackup.Enabled = false;
            Cursor = Cursors.WaitCursor;
            string zip = BackupInstance(clInstances.Instance.Instances[cCompany.SelectedIndex], cPath.Text);
            Cursor = Cursors.Default;
            cBackup.Enabled = true;

            if (zip == null)
            {
                CyneVex.NSMessageBox.Show("پشتیبان گیری انجام نشد.", "خطا");
                return;
            }
            // The folder used becomes the default one.
            if (cPath.Text != AccountantSettings.BackupDefaultPath)
            {
                AccountantSettings.BackupDefaultPath = cPath.Text;
                AccountantSettings.Save("");
            }
            CyneVex.NSMessageBox.Show("پشتیبان گیری با موفقیت انجام شد.");
        }

        #endregion Private Methods
    }
}
