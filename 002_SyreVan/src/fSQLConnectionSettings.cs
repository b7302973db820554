/*
 * Lets the user choose how the application connects to its SQL Server database. The File tab holds
 * a connection string that attaches an .mdf file to a local SQLEXPRESS user instance, and the
 * Server tab holds a plain server connection string. FillForm fills both boxes with defaults, then
 * puts the saved string into the box and tab whose style it matches. Picking or copying a data
 * file rebuilds the file string through generateFileConn. OK stores the active tab's string in
 * AccountantSettings, tests it, and saves and closes only when the connection opens.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CyneVex;
using NSCommon;
using System.IO;

namespace SyreVan
{
	public class fSQLConnectionSettings : clFormBase
	{
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Button cClose;
		private System.Windows.Forms.Button cOK;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox cConnectionString;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl cTabControl;
        private System.Windows.Forms.TabPage cFileTab;
        private System.Windows.Forms.TabPage cServerTab;
        private Panel panel2;
        private Label label5;
        public TextBox cFileConnectionString;
        private Button button2;
        public TextBox textBox1;
        private Label label3;
        private OpenFileDialog openFileDialog1;
        private Button button3;
        public TextBox cSQLServer;
        private Label label4;
        private LinkLabel cSelectFile;
        private Label label1;
        private Button cCopy;

        private System.ComponentModel.IContainer components = null;

		public fSQLConnectionSettings()
		{
            InitializeComponent();
            // Both connection string boxes take their right-to-left setting from their containers
            // once the designer has created them.
            cFileConnectionString.RightToLeft = RightToLeft.Inherit;
            cConnectionString.RightToLeft = RightToLeft.Inherit;
		}

	   /// <summary>
	   /// A saved string containing "attachdbfilename", in any case, goes to the File tab (index
	   /// 0). Any other non-empty string goes to the Server tab (index 1). An empty saved string
	   /// keeps both defaults and the designer's tab selection.
	   /// </summary>
	   protected override void FillForm()
		{
            cConnectionString.Text = "Data Source=.\\SQLExPress; Initial Catalog=Accountant;User ID=NSAdmin;Password=%%%%%;Trusted_Connection=False;";
            cFileConnectionString.Text = "Data Source=.\\SQLEXPRESS;AttachDbFilename='|DataDirectory|\\Data\\Accountant.MDF'; Initial Catalog=Accountant;Integrated Security=True;User Instance=True;Database=Accountant;";
            if (AccountantSettings.ConnectionString.ToLower().Contains("attachdbfilename"))
            {
                cFileConnectionString.Text = AccountantSettings.connectionstring;
                cTabControl.SelectedIndex = 0;
            }
            else
            {
                if (AccountantSettings.ConnectionString != "")
                {
                    cConnectionString.Text = AccountantSettings.connectionstring;
                    cTabControl.SelectedIndex = 1;
                }
            }
		}

        /// <summary>
        /// Builds a Server-tab string from the trimmed server name. For example, "host1" gives
        /// "Data Source=host1; Initial Catalog=Accountant;..." with the rest fixed. The designer
        /// wires this handler to button3.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
             cConnectionString.Text = "Data Source=" + cSQLServer.Text.Trim() + "; Initial Catalog=Accountant;User ID=NSAdmin;Password=%%%%%;Trusted_Connection=False;";
 
        }

		/// <summary>
		/// Tab index 0 is the File tab and 1 is the Server tab. RefreshConnectionString runs before
		/// the test so that CanOpenSQLConnection checks the new value. The test also passes 3 and
		/// receives the error text through err.
		/// </summary>
		private void cOK_Click(object sender, System.EventArgs e)
		{
           if (cTabControl.SelectedIndex == 0)
		        AccountantSettings.connectionstring = cFileConnectionString.Text;
           else
			 AccountantSettings.connectionstring =cConnectionString.Text;

            AccountantSettings.RefreshConnectionString();
            string err;
            if (NSCCommon.CanOpenSQLConnection(AccountantSettings.ConnectionString, 3,out err))
            {
                // Settings are saved only after a successful open, and are refreshed again
                // afterwards.
                AccountantSettings.Save("");
                AccountantSettings.RefreshConnectionString();
                DialogResult = DialogResult.OK;
            }
            else
            {
                NSMessageBox.Show(err, "امکان اتصال به بانک اطلاعاتی وجود ندارد.");
                if (cTabControl.SelectedIndex == 0)
                    cFileConnectionString.Select();
                else
                    cConnectionString.Select();
                // None keeps the modal dialog open, because cOK has no DialogResult of its own.
                // Focus goes back to the string the user was editing.
                DialogResult = DialogResult.None;
            }
		}

		private void cClose_Click(object sender, System.EventArgs e)
		{
			this.DialogResult=System.Windows.Forms.DialogResult.Cancel;
		}

        /// <summary>
        /// Copy is enabled only after a file has been chosen. The link's text then holds the full
        /// path, which generateFileConn and cCopy_Click read.
        /// </summary>
        private void cSelectFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                cCopy.Enabled = true;
                cSelectFile.Text = openFileDialog1.FileName;
                generateFileConn();
            }
        }

        /// <summary>
        /// For "C:\db\Shop.mdf", dbName is "Shop" and the log path becomes "C:\db\Shop.ldf", then
        /// "C:\db\Shop_log.ldf". The method tries to delete that log file and ignores any failure.
        /// The attach string then uses "Shop" as both Initial Catalog and Database.
        /// </summary>
        void generateFileConn()
        {
                string dbName = Path.GetFileNameWithoutExtension(cSelectFile.Text).Trim();
                try
                {
                    string log = Path.ChangeExtension(cSelectFile.Text, "ldf");
                    log = log.Replace(".ldf", "_log.ldf");
                    File.Delete(log);
                }
                catch (Exception)
                {
                }
                cFileConnectionString.Text = "Data Source=.\\SQLEXPRESS;AttachDbFilename='" + cSelectFile.Text  +
                                             "'; Initial Catalog=" + dbName + ";Integrated Security=True;User Instance=True;Database=" + dbName +";";
        }

        /// <summary>
        /// Copies the chosen file into the relative "data" folder, so "D:\x\Shop.mdf" becomes
        /// "data\Shop.mdf". It returns early when both paths resolve to the same file, ignoring
        /// case, or when the overwrite prompt gets any answer other than Yes. It deletes the old
        /// target and its _log.ldf first and ignores failures there. If the copy fails, the
        /// selection stays unchanged; if it succeeds, the link points to the copy and the string is
        /// rebuilt.
        /// </summary>
        private void cCopy_Click(object sender, EventArgs e)
        {
            string oldfile = cSelectFile.Text;
            string newfile = "data\\" + Path.GetFileName(oldfile);
            if (string.Equals(Path.GetFullPath(oldfile), Path.GetFullPath(newfile), StringComparison.OrdinalIgnoreCase))
                return;
            if (File.Exists(newfile))
            {
                if (NSMessageBox.Show(translator.NSTT("File already exists in the data folder. Do you want to overwrite?"),
                                      GlobalVars.Translator.NSTT("Warning"), MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
                    return;
            }

            try
            {
                File.Delete(newfile);
            }
            catch(Exception)
            {
            }
            try
            {
                File.Delete(Path.ChangeExtension(newfile, "ldf").Replace(".ldf", "_log.ldf"));
            }
            catch (Exception)
            {
            }
            try
            {
                File.Copy(oldfile, newfile, true);
            }
            catch (Exception)
            {
                NSMessageBox.Show(translator.NSTT("Could not copy file:") + "\r\n" + oldfile + "\r\n" + translator.NSTT("To") + "\r\n" + newfile, "خطا");
                return;
            }
            cSelectFile.Text = Path.GetFullPath(newfile);
            generateFileConn();
        }

        private void cSelectFile_Resize(object sender, EventArgs e)
        {
        }
      #region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on an explicit dispose, before the base form releases
			// its own resources.
			if( disposing )
			{
				if( components != null ) components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
           this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fSQLConnectionSettings));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cClose = new System.Windows.Forms.Button();
            this.cOK = new System.Windows.Forms.Button();
            this.cConnectionString = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.cSQLServer = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cTabControl = new System.Windows.Forms.TabControl();
            this.cFileTab = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cCopy = new System.Windows.Forms.Button();
            this.cSelectFile = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cFileConnectionString = new System.Windows.Forms.TextBox();
            this.cServerTab = new System.Windows.Forms.TabPage();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.cTabControl.SuspendLayout();
            this.cFileTab.SuspendLayout();
            this.panel2.SuspendLayout();
            this.cServerTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // listviewTypeImageList
            // 
            this.listviewTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listviewTypeImageList.ImageStream")));
            this.listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            this.listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "OK.bmp");
            this.imageList1.Images.SetKeyName(1, "Critical.bmp");
            // 
            // cClose
            // 
            this.cClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cClose.ImageIndex = 1;
            this.cClose.ImageList = this.imageList1;
            this.cClose.Location = new System.Drawing.Point(281, 184);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(116, 25);
            this.cClose.TabIndex = 2;
            this.cClose.Text = "بستن";
            this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClose.UseVisualStyleBackColor = true;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // 
            // cOK
            // 
            this.cOK.ImageIndex = 0;
            this.cOK.ImageList = this.imageList1;
            this.cOK.Location = new System.Drawing.Point(99, 184);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(116, 25);
            this.cOK.TabIndex = 1;
            this.cOK.Text = "تست و ثبت";
            this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cOK.UseVisualStyleBackColor = true;
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // cConnectionString
            // 
            this.cConnectionString.Location = new System.Drawing.Point(6, 22);
            this.cConnectionString.Name = "cConnectionString";
            this.cConnectionString.Size = new System.Drawing.Size(469, 22);
            this.cConnectionString.TabIndex = 0;
            this.cConnectionString.Text = "Data Source=SQL_SERVER_NAME; Initial Catalog=AM;Integrated Security=SSPI";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 14);
            this.label2.TabIndex = 8;
            this.label2.Text = "Connection String:";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.cSQLServer);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new System.Drawing.Point(6, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(469, 40);
            this.panel1.TabIndex = 10;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(290, 8);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(150, 23);
            this.button3.TabIndex = 11;
            this.button3.Text = "Create Connection String";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button1_Click);
            // 
            // cSQLServer
            // 
            this.cSQLServer.Location = new System.Drawing.Point(98, 10);
            this.cSQLServer.Name = "cSQLServer";
            this.cSQLServer.Size = new System.Drawing.Size(156, 22);
            this.cSQLServer.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 14);
            this.label4.TabIndex = 9;
            this.label4.Text = "SQL Server:";
            // 
            // cTabControl
            // 
            this.cTabControl.Controls.Add(this.cFileTab);
            this.cTabControl.Controls.Add(this.cServerTab);
            this.cTabControl.Location = new System.Drawing.Point(12, 10);
            this.cTabControl.Name = "cTabControl";
            this.cTabControl.SelectedIndex = 0;
            this.cTabControl.Size = new System.Drawing.Size(495, 168);
            this.cTabControl.TabIndex = 12;
            // 
            // cFileTab
            // 
            this.cFileTab.Controls.Add(this.panel2);
            this.cFileTab.Controls.Add(this.label5);
            this.cFileTab.Controls.Add(this.cFileConnectionString);
            this.cFileTab.Location = new System.Drawing.Point(4, 23);
            this.cFileTab.Name = "cFileTab";
            this.cFileTab.Padding = new System.Windows.Forms.Padding(3);
            this.cFileTab.Size = new System.Drawing.Size(487, 141);
            this.cFileTab.TabIndex = 0;
            this.cFileTab.Text = "File";
            this.cFileTab.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.cCopy);
            this.panel2.Controls.Add(this.cSelectFile);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(10, 58);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(469, 76);
            this.panel2.TabIndex = 13;
            // 
            // cCopy
            // 
            this.cCopy.Enabled = false;
            this.cCopy.Location = new System.Drawing.Point(127, 40);
            this.cCopy.Name = "cCopy";
            this.cCopy.Size = new System.Drawing.Size(232, 23);
            this.cCopy.TabIndex = 12;
            this.cCopy.Text = "Copy selected file to the data folder";
            this.cCopy.UseVisualStyleBackColor = true;
            this.cCopy.Click += new System.EventHandler(this.cCopy_Click);
            // 
            // cSelectFile
            // 
            this.cSelectFile.AutoSize = true;
            this.cSelectFile.Location = new System.Drawing.Point(67, 11);
            this.cSelectFile.MaximumSize = new System.Drawing.Size(392, 13);
            this.cSelectFile.Name = "cSelectFile";
            this.cSelectFile.Size = new System.Drawing.Size(62, 13);
            this.cSelectFile.TabIndex = 11;
            this.cSelectFile.TabStop = true;
            this.cSelectFile.Text = "Select File";
            this.cSelectFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cSelectFile_LinkClicked);
            this.cSelectFile.Resize += new System.EventHandler(this.cSelectFile_Resize);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "Data File:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 14);
            this.label5.TabIndex = 12;
            this.label5.Text = "Connection String:";
            // 
            // cFileConnectionString
            // 
            this.cFileConnectionString.Location = new System.Drawing.Point(10, 25);
            this.cFileConnectionString.Name = "cFileConnectionString";
            this.cFileConnectionString.Size = new System.Drawing.Size(469, 22);
            this.cFileConnectionString.TabIndex = 11;
            this.cFileConnectionString.Text = "Data Source=SQL_SERVER_NAME; Initial Catalog=AM;Integrated Security=SSPI";
            // 
            // cServerTab
            // 
            this.cServerTab.Controls.Add(this.panel1);
            this.cServerTab.Controls.Add(this.label2);
            this.cServerTab.Controls.Add(this.cConnectionString);
            this.cServerTab.Location = new System.Drawing.Point(4, 23);
            this.cServerTab.Name = "cServerTab";
            this.cServerTab.Padding = new System.Windows.Forms.Padding(3);
            this.cServerTab.Size = new System.Drawing.Size(487, 141);
            this.cServerTab.TabIndex = 1;
            this.cServerTab.Text = "Server";
            this.cServerTab.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(290, 8);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(150, 23);
            this.button2.TabIndex = 8;
            this.button2.Text = "Create Connection String";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(98, 10);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(156, 20);
            this.textBox1.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "SQL Server:";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "mdf";
            this.openFileDialog1.Filter = "Data Files|*.MDF";
            this.openFileDialog1.InitialDirectory = "data";
            this.openFileDialog1.RestoreDirectory = true;
            this.openFileDialog1.Title = "Select Data File";
            // 
            // fSQLConnectionSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cClose;
            this.ClientSize = new System.Drawing.Size(519, 217);
            this.Controls.Add(this.cTabControl);
            this.Controls.Add(this.cClose);
            this.Controls.Add(this.cOK);
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "fSQLConnectionSettings";
            this.Text = "SQL Connection Settings";
            this.Controls.SetChildIndex(this.cOK, 0);
            this.Controls.SetChildIndex(this.cClose, 0);
            this.Controls.SetChildIndex(this.cTabControl, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cTabControl.ResumeLayout(false);
            this.cFileTab.ResumeLayout(false);
            this.cFileTab.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.cServerTab.ResumeLayout(false);
            this.cServerTab.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

    }
}
