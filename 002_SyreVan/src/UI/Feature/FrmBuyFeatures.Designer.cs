namespace SyreVan.UI.Feature
{
    partial class FrmBuyFeatures
    {
        private System.ComponentModel.IContainer components = null;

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
            this.MainPanel = new System.Windows.Forms.Panel();
            this.lblDetail = new System.Windows.Forms.Label();
            this.lblFeatureName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.AutoScroll = true;
            this.MainPanel.Location = new System.Drawing.Point(3, 74);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(551, 525);
            this.MainPanel.TabIndex = 0;
            // 
            // lblDetail
            // 
            this.lblDetail.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetail.ForeColor = System.Drawing.Color.Black;
            this.lblDetail.Location = new System.Drawing.Point(10, 38);
            this.lblDetail.Name = "lblDetail";
            this.lblDetail.Size = new System.Drawing.Size(533, 24);
            this.lblDetail.TabIndex = 1;
            this.lblDetail.Text = "---";
            this.lblDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFeatureName
            // 
            this.lblFeatureName.BackColor = System.Drawing.SystemColors.Control;
            this.lblFeatureName.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(254)));
            this.lblFeatureName.ForeColor = System.Drawing.Color.Red;
            this.lblFeatureName.Location = new System.Drawing.Point(10, 9);
            this.lblFeatureName.Name = "lblFeatureName";
            this.lblFeatureName.Size = new System.Drawing.Size(533, 29);
            this.lblFeatureName.TabIndex = 2;
            this.lblFeatureName.Text = "---";
            this.lblFeatureName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmBuyFeatures
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 603);
            this.Controls.Add(this.lblFeatureName);
            this.Controls.Add(this.lblDetail);
            this.Controls.Add(this.MainPanel);
            this.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBuyFeatures";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "خرید افزونه";
            this.Load += new System.EventHandler(this.FrmBuyFeatures_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label lblDetail;
        private System.Windows.Forms.Label lblFeatureName;
    }
}
