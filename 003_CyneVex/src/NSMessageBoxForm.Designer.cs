namespace CyneVex
{
    partial class NSMessageBoxForm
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
            this.cMessage = new System.Windows.Forms.TextBox();
            this.cIcon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.cIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // cMessage
            // 
            this.cMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cMessage.Location = new System.Drawing.Point(60, 12);
            this.cMessage.Multiline = true;
            this.cMessage.Name = "cMessage";
            this.cMessage.ReadOnly = true;
            this.cMessage.Size = new System.Drawing.Size(300, 40);
            this.cMessage.TabIndex = 0;
            this.cMessage.TabStop = false;
            // 
            // cIcon
            // 
            this.cIcon.Location = new System.Drawing.Point(12, 12);
            this.cIcon.Name = "cIcon";
            this.cIcon.Size = new System.Drawing.Size(32, 32);
            this.cIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.cIcon.TabIndex = 1;
            this.cIcon.TabStop = false;
            // 
            // NSMessageBoxForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(372, 100);
            this.Controls.Add(this.cMessage);
            this.Controls.Add(this.cIcon);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NSMessageBoxForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.cIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox cMessage;
        private System.Windows.Forms.PictureBox cIcon;
    }
}
