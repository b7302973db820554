namespace SyreVan
{
    partial class fLogin
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cUserName = new System.Windows.Forms.TextBox();
            this.cPassword = new System.Windows.Forms.TextBox();
            this.cOK = new System.Windows.Forms.Button();
            this.cCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(200, 22);
            this.label1.Name = "label1";
            this.label1.Text = "نام کاربری:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(200, 56);
            this.label2.Name = "label2";
            this.label2.Text = "کلمه عبور:";
            // 
            // cUserName
            // 
            this.cUserName.Location = new System.Drawing.Point(20, 19);
            this.cUserName.Name = "cUserName";
            this.cUserName.Size = new System.Drawing.Size(170, 24);
            this.cUserName.TabIndex = 0;
            // 
            // cPassword
            // 
            this.cPassword.Location = new System.Drawing.Point(20, 53);
            this.cPassword.Name = "cPassword";
            this.cPassword.PasswordChar = '*';
            this.cPassword.Size = new System.Drawing.Size(170, 24);
            this.cPassword.TabIndex = 1;
            // 
            // cOK
            // 
            this.cOK.Location = new System.Drawing.Point(185, 95);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(85, 30);
            this.cOK.TabIndex = 2;
            this.cOK.Text = "ورود";
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // cCancel
            // 
            this.cCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cCancel.Location = new System.Drawing.Point(20, 95);
            this.cCancel.Name = "cCancel";
            this.cCancel.Size = new System.Drawing.Size(85, 30);
            this.cCancel.TabIndex = 3;
            this.cCancel.Text = "انصراف";
            this.cCancel.Click += new System.EventHandler(this.cCancel_Click);
            // 
            // fLogin
            // 
            this.AcceptButton = this.cOK;
            this.CancelButton = this.cCancel;
            this.ClientSize = new System.Drawing.Size(290, 140);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cUserName);
            this.Controls.Add(this.cPassword);
            this.Controls.Add(this.cOK);
            this.Controls.Add(this.cCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fLogin";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ورود به حسابداری";
            this.Controls.SetChildIndex(this.cCancel, 0);
            this.Controls.SetChildIndex(this.cOK, 0);
            this.Controls.SetChildIndex(this.cPassword, 0);
            this.Controls.SetChildIndex(this.cUserName, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox cUserName;
        private System.Windows.Forms.TextBox cPassword;
        private System.Windows.Forms.Button cOK;
        private System.Windows.Forms.Button cCancel;
    }
}
