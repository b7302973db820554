namespace SyreVanBackup
{
    partial class fBackup
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cCompany;
        private System.Windows.Forms.TextBox cPath;
        private System.Windows.Forms.Button cBrowse;
        private System.Windows.Forms.Button cBackup;
        private System.Windows.Forms.TextBox cResult;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cCompany = new System.Windows.Forms.ComboBox();
            this.cPath = new System.Windows.Forms.TextBox();
            this.cBrowse = new System.Windows.Forms.Button();
            this.cBackup = new System.Windows.Forms.Button();
            this.cResult = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "شرکت:";
            // 
            // cCompany
            // 
            this.cCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cCompany.Location = new System.Drawing.Point(100, 12);
            this.cCompany.Name = "cCompany";
            this.cCompany.Size = new System.Drawing.Size(348, 24);
            this.cCompany.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "محل ذخیره:";
            // 
            // cPath
            // 
            this.cPath.Location = new System.Drawing.Point(100, 44);
            this.cPath.Name = "cPath";
            this.cPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cPath.Size = new System.Drawing.Size(308, 23);
            this.cPath.TabIndex = 3;
            // 
            // cBrowse
            // 
            this.cBrowse.Location = new System.Drawing.Point(414, 43);
            this.cBrowse.Name = "cBrowse";
            this.cBrowse.Size = new System.Drawing.Size(34, 25);
            this.cBrowse.TabIndex = 4;
            this.cBrowse.Text = "...";
            this.cBrowse.Click += new System.EventHandler(this.cBrowse_Click);
            // 
            // cBackup
            // 
            this.cBackup.Location = new System.Drawing.Point(12, 78);
            this.cBackup.Name = "cBackup";
            this.cBackup.Size = new System.Drawing.Size(120, 30);
            this.cBackup.TabIndex = 5;
            this.cBackup.Text = "پشتیبان گیری";
            this.cBackup.Click += new System.EventHandler(this.cBackup_Click);
            // 
            // cResult
            // 
            this.cResult.Location = new System.Drawing.Point(12, 118);
            this.cResult.Multiline = true;
            this.cResult.Name = "cResult";
            this.cResult.ReadOnly = true;
            this.cResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cResult.Size = new System.Drawing.Size(436, 120);
            this.cResult.TabIndex = 6;
            // 
            // fBackup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(460, 250);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cCompany);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cPath);
            this.Controls.Add(this.cBrowse);
            this.Controls.Add(this.cBackup);
            this.Controls.Add(this.cResult);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fBackup";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پشتیبان گیری";
            this.Shown += new System.EventHandler(this.fBackup_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
