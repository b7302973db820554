namespace CyneVex
{
    partial class TranslationTableForm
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
            this.cGrid = new System.Windows.Forms.DataGridView();
            this.cSave = new System.Windows.Forms.Button();
            this.cClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.cGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cGrid
            // 
            this.cGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cGrid.Location = new System.Drawing.Point(8, 8);
            this.cGrid.Name = "cGrid";
            this.cGrid.Size = new System.Drawing.Size(576, 320);
            this.cGrid.TabIndex = 0;
            // 
            // cSave
            // 
            this.cSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cSave.Location = new System.Drawing.Point(406, 336);
            this.cSave.Name = "cSave";
            this.cSave.Size = new System.Drawing.Size(86, 25);
            this.cSave.TabIndex = 1;
            this.cSave.Text = "Save";
            this.cSave.Click += new System.EventHandler(this.cSave_Click);
            // 
            // cClose
            // 
            this.cClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cClose.Location = new System.Drawing.Point(498, 336);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(86, 25);
            this.cClose.TabIndex = 2;
            this.cClose.Text = "Close";
            // 
            // TranslationTableForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cClose;
            this.ClientSize = new System.Drawing.Size(592, 369);
            this.Controls.Add(this.cGrid);
            this.Controls.Add(this.cSave);
            this.Controls.Add(this.cClose);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TranslationTableForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Translations";
            ((System.ComponentModel.ISupportInitialize)(this.cGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView cGrid;
        private System.Windows.Forms.Button cSave;
        private System.Windows.Forms.Button cClose;
    }
}
