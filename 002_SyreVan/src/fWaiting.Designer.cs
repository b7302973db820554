namespace SyreVan
{
    partial class fWaiting
    {
        /// <summary>
        /// Required designer variable. Is here because it called from void wait()
        /// </summary>
        public System.Windows.Forms.PictureBox cLoading;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.cLoading = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.cLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // cLoading
            // 
            this.cLoading.BackColor = System.Drawing.Color.Transparent;
            this.cLoading.Image = global::SyreVan.Properties.Resources.ajax_loader;
            this.cLoading.Location = new System.Drawing.Point(1, 1);
            this.cLoading.Name = "cLoading";
            this.cLoading.Size = new System.Drawing.Size(100, 104);
            this.cLoading.TabIndex = 0;
            this.cLoading.TabStop = false;
            this.cLoading.UseWaitCursor = true;
            // 
            // fWaiting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(106, 109);
            this.Controls.Add(this.cLoading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "fWaiting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "fWaiting";
            this.TopMost = true;
            this.UseWaitCursor = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fWaiting_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.cLoading)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
