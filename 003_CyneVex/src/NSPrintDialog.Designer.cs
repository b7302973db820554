namespace CyneVex
{
    partial class NSPrintDialog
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
            this.cActionGroup = new System.Windows.Forms.GroupBox();
            this.cPreview = new System.Windows.Forms.RadioButton();
            this.cPrint = new System.Windows.Forms.RadioButton();
            this.cRangeGroup = new System.Windows.Forms.GroupBox();
            this.cTo = new System.Windows.Forms.TextBox();
            this.cFrom = new System.Windows.Forms.TextBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.cColumns = new System.Windows.Forms.CheckedListBox();
            this.cPrinter = new System.Windows.Forms.Button();
            this.cOK = new System.Windows.Forms.Button();
            this.cCancel = new System.Windows.Forms.Button();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.cActionGroup.SuspendLayout();
            this.cRangeGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // cActionGroup
            // 
            this.cActionGroup.Controls.Add(this.cPreview);
            this.cActionGroup.Controls.Add(this.cPrint);
            this.cActionGroup.Location = new System.Drawing.Point(12, 12);
            this.cActionGroup.Name = "cActionGroup";
            this.cActionGroup.Size = new System.Drawing.Size(200, 70);
            this.cActionGroup.TabIndex = 0;
            this.cActionGroup.TabStop = false;
            this.cActionGroup.Text = "Output";
            // 
            // cPreview
            // 
            this.cPreview.Checked = true;
            this.cPreview.Location = new System.Drawing.Point(12, 20);
            this.cPreview.Name = "cPreview";
            this.cPreview.Size = new System.Drawing.Size(180, 20);
            this.cPreview.TabIndex = 0;
            this.cPreview.TabStop = true;
            this.cPreview.Text = "Preview";
            // 
            // cPrint
            // 
            this.cPrint.Location = new System.Drawing.Point(12, 42);
            this.cPrint.Name = "cPrint";
            this.cPrint.Size = new System.Drawing.Size(180, 20);
            this.cPrint.TabIndex = 1;
            this.cPrint.Text = "Print";
            // 
            // cRangeGroup
            // 
            this.cRangeGroup.Controls.Add(this.cTo);
            this.cRangeGroup.Controls.Add(this.cFrom);
            this.cRangeGroup.Controls.Add(this.radioButton5);
            this.cRangeGroup.Controls.Add(this.radioButton4);
            this.cRangeGroup.Controls.Add(this.radioButton3);
            this.cRangeGroup.Location = new System.Drawing.Point(12, 88);
            this.cRangeGroup.Name = "cRangeGroup";
            this.cRangeGroup.Size = new System.Drawing.Size(200, 94);
            this.cRangeGroup.TabIndex = 1;
            this.cRangeGroup.TabStop = false;
            this.cRangeGroup.Text = "Rows";
            // 
            // radioButton3
            // 
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new System.Drawing.Point(12, 20);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(180, 20);
            this.radioButton3.TabIndex = 0;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "All";
            // 
            // radioButton4
            // 
            this.radioButton4.Location = new System.Drawing.Point(12, 42);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(180, 20);
            this.radioButton4.TabIndex = 1;
            this.radioButton4.Text = "Checked rows";
            // 
            // radioButton5
            // 
            this.radioButton5.Location = new System.Drawing.Point(12, 64);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(60, 20);
            this.radioButton5.TabIndex = 2;
            this.radioButton5.Text = "From";
            // 
            // cFrom
            // 
            this.cFrom.Location = new System.Drawing.Point(76, 64);
            this.cFrom.Name = "cFrom";
            this.cFrom.Size = new System.Drawing.Size(50, 20);
            this.cFrom.TabIndex = 3;
            this.cFrom.TextChanged += new System.EventHandler(this.cFrom_TextChanged);
            this.cFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cFrom_KeyPress);
            // 
            // cTo
            // 
            this.cTo.Location = new System.Drawing.Point(134, 64);
            this.cTo.Name = "cTo";
            this.cTo.Size = new System.Drawing.Size(50, 20);
            this.cTo.TabIndex = 4;
            this.cTo.TextChanged += new System.EventHandler(this.cFrom_TextChanged);
            this.cTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cFrom_KeyPress);
            // 
            // cColumns
            // 
            this.cColumns.CheckOnClick = true;
            this.cColumns.Location = new System.Drawing.Point(220, 18);
            this.cColumns.Name = "cColumns";
            this.cColumns.Size = new System.Drawing.Size(180, 164);
            this.cColumns.TabIndex = 2;
            // 
            // cPrinter
            // 
            this.cPrinter.Location = new System.Drawing.Point(12, 192);
            this.cPrinter.Name = "cPrinter";
            this.cPrinter.Size = new System.Drawing.Size(96, 25);
            this.cPrinter.TabIndex = 3;
            this.cPrinter.Text = "Printer...";
            this.cPrinter.Click += new System.EventHandler(this.cPrinter_Click);
            // 
            // cOK
            // 
            this.cOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cOK.Location = new System.Drawing.Point(202, 192);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(96, 25);
            this.cOK.TabIndex = 4;
            this.cOK.Text = "OK";
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // cCancel
            // 
            this.cCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cCancel.Location = new System.Drawing.Point(304, 192);
            this.cCancel.Name = "cCancel";
            this.cCancel.Size = new System.Drawing.Size(96, 25);
            this.cCancel.TabIndex = 5;
            this.cCancel.Text = "Cancel";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // NSPrintDialog
            // 
            this.AcceptButton = this.cOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cCancel;
            this.ClientSize = new System.Drawing.Size(412, 229);
            this.Controls.Add(this.cActionGroup);
            this.Controls.Add(this.cRangeGroup);
            this.Controls.Add(this.cColumns);
            this.Controls.Add(this.cPrinter);
            this.Controls.Add(this.cOK);
            this.Controls.Add(this.cCancel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NSPrintDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print";
            this.cActionGroup.ResumeLayout(false);
            this.cRangeGroup.ResumeLayout(false);
            this.cRangeGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox cActionGroup;
        private System.Windows.Forms.RadioButton cPreview;
        private System.Windows.Forms.RadioButton cPrint;
        private System.Windows.Forms.GroupBox cRangeGroup;
        private System.Windows.Forms.TextBox cTo;
        private System.Windows.Forms.TextBox cFrom;
        public System.Windows.Forms.RadioButton radioButton5;
        public System.Windows.Forms.RadioButton radioButton4;
        public System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.CheckedListBox cColumns;
        private System.Windows.Forms.Button cPrinter;
        private System.Windows.Forms.Button cOK;
        private System.Windows.Forms.Button cCancel;
        private System.Windows.Forms.PrintDialog printDialog1;
    }
}
