namespace CyneVex
{
    partial class AskMeaningForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cWord = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cMeaning = new System.Windows.Forms.TextBox();
            this.cOK = new System.Windows.Forms.Button();
            this.cCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.TabIndex = 0;
            // 
            // cWord
            // 
            this.cWord.Location = new System.Drawing.Point(80, 10);
            this.cWord.Name = "cWord";
            this.cWord.ReadOnly = true;
            this.cWord.Size = new System.Drawing.Size(300, 20);
            this.cWord.TabIndex = 1;
            this.cWord.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.TabIndex = 2;
            // 
            // cMeaning
            // 
            this.cMeaning.Location = new System.Drawing.Point(80, 38);
            this.cMeaning.Name = "cMeaning";
            this.cMeaning.Size = new System.Drawing.Size(300, 20);
            this.cMeaning.TabIndex = 3;
            // 
            // cOK
            // 
            this.cOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cOK.Location = new System.Drawing.Point(202, 70);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(86, 25);
            this.cOK.TabIndex = 4;
            this.cOK.Text = "OK";
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // cCancel
            // 
            this.cCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cCancel.Location = new System.Drawing.Point(294, 70);
            this.cCancel.Name = "cCancel";
            this.cCancel.Size = new System.Drawing.Size(86, 25);
            this.cCancel.TabIndex = 5;
            this.cCancel.Text = "Cancel";
            // 
            // AskMeaningForm
            // 
            this.AcceptButton = this.cOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cCancel;
            this.ClientSize = new System.Drawing.Size(392, 105);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cWord);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cMeaning);
            this.Controls.Add(this.cOK);
            this.Controls.Add(this.cCancel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AskMeaningForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Translation";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox cWord;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox cMeaning;
        private System.Windows.Forms.Button cOK;
        private System.Windows.Forms.Button cCancel;
    }
}
