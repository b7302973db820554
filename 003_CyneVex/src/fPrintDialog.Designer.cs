namespace CyneVex
{
    partial class fPrintDialog
    {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPrintDialog));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cFax = new System.Windows.Forms.RadioButton();
            this.cEmailWord = new System.Windows.Forms.RadioButton();
            this.cEmailExcel = new System.Windows.Forms.RadioButton();
            this.cEmailPdf = new System.Windows.Forms.RadioButton();
            this.cExportWord = new System.Windows.Forms.RadioButton();
            this.cExportExcel = new System.Windows.Forms.RadioButton();
            this.cExportPdf = new System.Windows.Forms.RadioButton();
            this.cPreview = new System.Windows.Forms.RadioButton();
            this.cPrint = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.cTo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cFrom = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.nsTranslator1 = new NSTranslator();
            this.cPaperGroup = new System.Windows.Forms.GroupBox();
            this.cLandscape = new System.Windows.Forms.RadioButton();
            this.cPortrait = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.cPaperSize = new System.Windows.Forms.ComboBox();
            this.cDesign = new System.Windows.Forms.Button();
            this.cPrintSetup = new System.Windows.Forms.Button();
            this.cClose = new System.Windows.Forms.Button();
            this.cOK = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.cPaperGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "OK.bmp");
            this.imageList1.Images.SetKeyName(1, "Critical.bmp");
            this.imageList1.Images.SetKeyName(2, "Print.bmp");
            this.imageList1.Images.SetKeyName(3, "Save.bmp");
            this.imageList1.Images.SetKeyName(4, "FillDown.bmp");
            this.imageList1.Images.SetKeyName(5, "FillUp.bmp");
            this.imageList1.Images.SetKeyName(6, "Table.bmp");
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cFax);
            this.groupBox1.Controls.Add(this.cEmailWord);
            this.groupBox1.Controls.Add(this.cEmailExcel);
            this.groupBox1.Controls.Add(this.cEmailPdf);
            this.groupBox1.Controls.Add(this.cExportWord);
            this.groupBox1.Controls.Add(this.cExportExcel);
            this.groupBox1.Controls.Add(this.cExportPdf);
            this.groupBox1.Controls.Add(this.cPreview);
            this.groupBox1.Controls.Add(this.cPrint);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(235, 314);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // cFax
            // 
            this.cFax.Image = global::CyneVex.Properties.Resources.fax;
            this.cFax.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cFax.Location = new System.Drawing.Point(22, 275);
            this.cFax.Name = "cFax";
            this.cFax.Size = new System.Drawing.Size(207, 33);
            this.cFax.TabIndex = 8;
            this.cFax.Text = "Fax";
            this.cFax.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cFax.UseVisualStyleBackColor = true;
            // 
            // cEmailWord
            // 
            this.cEmailWord.Image = global::CyneVex.Properties.Resources.emailword;
            this.cEmailWord.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cEmailWord.Location = new System.Drawing.Point(22, 242);
            this.cEmailWord.Name = "cEmailWord";
            this.cEmailWord.Size = new System.Drawing.Size(207, 33);
            this.cEmailWord.TabIndex = 7;
            this.cEmailWord.Text = "Email as Word File";
            this.cEmailWord.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cEmailWord.UseVisualStyleBackColor = true;
            // 
            // cEmailExcel
            // 
            this.cEmailExcel.Image = global::CyneVex.Properties.Resources.emailexcell;
            this.cEmailExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cEmailExcel.Location = new System.Drawing.Point(22, 209);
            this.cEmailExcel.Name = "cEmailExcel";
            this.cEmailExcel.Size = new System.Drawing.Size(207, 33);
            this.cEmailExcel.TabIndex = 6;
            this.cEmailExcel.Text = "Email as Excel File";
            this.cEmailExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cEmailExcel.UseVisualStyleBackColor = true;
            // 
            // cEmailPdf
            // 
            this.cEmailPdf.Image = global::CyneVex.Properties.Resources.emailpdf;
            this.cEmailPdf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cEmailPdf.Location = new System.Drawing.Point(22, 176);
            this.cEmailPdf.Name = "cEmailPdf";
            this.cEmailPdf.Size = new System.Drawing.Size(207, 33);
            this.cEmailPdf.TabIndex = 5;
            this.cEmailPdf.Text = "Email as PDF";
            this.cEmailPdf.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cEmailPdf.UseVisualStyleBackColor = true;
            // 
            // cExportWord
            // 
            this.cExportWord.Image = global::CyneVex.Properties.Resources.word;
            this.cExportWord.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cExportWord.Location = new System.Drawing.Point(22, 143);
            this.cExportWord.Name = "cExportWord";
            this.cExportWord.Size = new System.Drawing.Size(207, 33);
            this.cExportWord.TabIndex = 4;
            this.cExportWord.Text = "Export as Word File";
            this.cExportWord.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cExportWord.UseVisualStyleBackColor = true;
            // 
            // cExportExcel
            // 
            this.cExportExcel.Image = global::CyneVex.Properties.Resources.excell;
            this.cExportExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cExportExcel.Location = new System.Drawing.Point(22, 110);
            this.cExportExcel.Name = "cExportExcel";
            this.cExportExcel.Size = new System.Drawing.Size(207, 33);
            this.cExportExcel.TabIndex = 3;
            this.cExportExcel.Text = "Export as Excel File";
            this.cExportExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cExportExcel.UseVisualStyleBackColor = true;
            // 
            // cExportPdf
            // 
            this.cExportPdf.Image = global::CyneVex.Properties.Resources.pdf;
            this.cExportPdf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cExportPdf.Location = new System.Drawing.Point(22, 77);
            this.cExportPdf.Name = "cExportPdf";
            this.cExportPdf.Size = new System.Drawing.Size(207, 33);
            this.cExportPdf.TabIndex = 2;
            this.cExportPdf.Text = "Export as PDF";
            this.cExportPdf.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cExportPdf.UseVisualStyleBackColor = true;
            // 
            // cPreview
            // 
            this.cPreview.Checked = true;
            this.cPreview.Image = global::CyneVex.Properties.Resources.page_accept;
            this.cPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cPreview.Location = new System.Drawing.Point(22, 44);
            this.cPreview.Name = "cPreview";
            this.cPreview.Size = new System.Drawing.Size(207, 33);
            this.cPreview.TabIndex = 1;
            this.cPreview.TabStop = true;
            this.cPreview.Text = "Preview";
            this.cPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cPreview.UseVisualStyleBackColor = true;
            // 
            // cPrint
            // 
            this.cPrint.Image = global::CyneVex.Properties.Resources.printer2;
            this.cPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cPrint.Location = new System.Drawing.Point(22, 11);
            this.cPrint.Name = "cPrint";
            this.cPrint.Size = new System.Drawing.Size(207, 33);
            this.cPrint.TabIndex = 0;
            this.cPrint.Text = "Print";
            this.cPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cPrint.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.cTo);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.cFrom);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.radioButton5);
            this.groupBox2.Controls.Add(this.radioButton4);
            this.groupBox2.Controls.Add(this.radioButton3);
            this.groupBox2.Location = new System.Drawing.Point(262, 17);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(174, 147);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Print Range";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(12, 67);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(121, 17);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Selected Rows Only";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // cTo
            // 
            this.cTo.Location = new System.Drawing.Point(118, 117);
            this.cTo.Name = "cTo";
            this.cTo.Size = new System.Drawing.Size(40, 20);
            this.cTo.TabIndex = 7;
            this.cTo.TextChanged += new System.EventHandler(this.cFrom_TextChanged);
            this.cTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cTo_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(91, 120);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "To:";
            // 
            // cFrom
            // 
            this.cFrom.Location = new System.Drawing.Point(45, 116);
            this.cFrom.Name = "cFrom";
            this.cFrom.Size = new System.Drawing.Size(40, 20);
            this.cFrom.TabIndex = 5;
            this.cFrom.TextChanged += new System.EventHandler(this.cFrom_TextChanged);
            this.cFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cTo_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 119);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "From:";
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(12, 91);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(113, 17);
            this.radioButton5.TabIndex = 3;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "From Row ... To ...";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(12, 43);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(122, 17);
            this.radioButton4.TabIndex = 1;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Checked Rows Only";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new System.Drawing.Point(12, 19);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(36, 17);
            this.radioButton3.TabIndex = 0;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "All";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // nsTranslator1
            // 
            this.nsTranslator1.CurrentLanguage = NSLanguages.English;
            this.nsTranslator1.DontAskMeaningsNow = false;
            this.nsTranslator1.EnabledMenu = true;
            this.nsTranslator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nsTranslator1.Location = new System.Drawing.Point(271, 302);
            this.nsTranslator1.MainLanguage = NSLanguages.English;
            this.nsTranslator1.Name = "nsTranslator1";
            this.nsTranslator1.Size = new System.Drawing.Size(25, 18);
            this.nsTranslator1.TabIndex = 9;
            this.nsTranslator1.UseGlobalSettings = true;
            this.nsTranslator1.Visible = false;
            // 
            // cPaperGroup
            // 
            this.cPaperGroup.Controls.Add(this.cLandscape);
            this.cPaperGroup.Controls.Add(this.cPortrait);
            this.cPaperGroup.Controls.Add(this.label3);
            this.cPaperGroup.Controls.Add(this.cPaperSize);
            this.cPaperGroup.Location = new System.Drawing.Point(262, 177);
            this.cPaperGroup.Name = "cPaperGroup";
            this.cPaperGroup.Size = new System.Drawing.Size(318, 108);
            this.cPaperGroup.TabIndex = 2;
            this.cPaperGroup.TabStop = false;
            this.cPaperGroup.Text = "Paper";
            // 
            // cLandscape
            // 
            this.cLandscape.Image = global::CyneVex.Properties.Resources.Landscape;
            this.cLandscape.Location = new System.Drawing.Point(160, 60);
            this.cLandscape.Name = "cLandscape";
            this.cLandscape.Size = new System.Drawing.Size(110, 31);
            this.cLandscape.TabIndex = 3;
            this.cLandscape.Text = "Landscape";
            this.cLandscape.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cLandscape.UseVisualStyleBackColor = true;
            // 
            // cPortrait
            // 
            this.cPortrait.Checked = true;
            this.cPortrait.Image = global::CyneVex.Properties.Resources.Portrait;
            this.cPortrait.Location = new System.Drawing.Point(45, 60);
            this.cPortrait.Name = "cPortrait";
            this.cPortrait.Size = new System.Drawing.Size(90, 31);
            this.cPortrait.TabIndex = 2;
            this.cPortrait.TabStop = true;
            this.cPortrait.Text = "Portrait";
            this.cPortrait.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cPortrait.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Size:";
            // 
            // cPaperSize
            // 
            this.cPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cPaperSize.FormattingEnabled = true;
            this.cPaperSize.Location = new System.Drawing.Point(45, 19);
            this.cPaperSize.Name = "cPaperSize";
            this.cPaperSize.Size = new System.Drawing.Size(258, 21);
            this.cPaperSize.TabIndex = 1;
            // 
            // cDesign
            // 
            this.cDesign.Image = global::CyneVex.Properties.Resources.DesignTable;
            this.cDesign.Location = new System.Drawing.Point(442, 60);
            this.cDesign.Name = "cDesign";
            this.cDesign.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cDesign.Size = new System.Drawing.Size(138, 25);
            this.cDesign.TabIndex = 3;
            this.cDesign.Text = "ChangeDesigns";
            this.cDesign.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cDesign.UseVisualStyleBackColor = true;
            this.cDesign.Click += new System.EventHandler(this.cDesign_Click);
            // 
            // cPrintSetup
            // 
            this.cPrintSetup.ImageIndex = 2;
            this.cPrintSetup.ImageList = this.imageList1;
            this.cPrintSetup.Location = new System.Drawing.Point(442, 99);
            this.cPrintSetup.Name = "cPrintSetup";
            this.cPrintSetup.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cPrintSetup.Size = new System.Drawing.Size(138, 25);
            this.cPrintSetup.TabIndex = 4;
            this.cPrintSetup.Text = "Print Setup";
            this.cPrintSetup.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cPrintSetup.UseVisualStyleBackColor = true;
            this.cPrintSetup.Click += new System.EventHandler(this.cPrintSetup_Click);
            // 
            // cClose
            // 
            this.cClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cClose.ImageIndex = 1;
            this.cClose.ImageList = this.imageList1;
            this.cClose.Location = new System.Drawing.Point(436, 298);
            this.cClose.Name = "cClose";
            this.cClose.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cClose.Size = new System.Drawing.Size(96, 25);
            this.cClose.TabIndex = 6;
            this.cClose.Text = "Cancel";
            this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClose.UseVisualStyleBackColor = true;
            // 
            // cOK
            // 
            this.cOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cOK.ImageIndex = 0;
            this.cOK.ImageList = this.imageList1;
            this.cOK.Location = new System.Drawing.Point(307, 298);
            this.cOK.Name = "cOK";
            this.cOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cOK.Size = new System.Drawing.Size(96, 25);
            this.cOK.TabIndex = 5;
            this.cOK.Text = "OK";
            this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cOK.UseVisualStyleBackColor = true;
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // fPrintDialog
            // 
            this.AcceptButton = this.cOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cClose;
            this.ClientSize = new System.Drawing.Size(596, 335);
            this.Controls.Add(this.cDesign);
            this.Controls.Add(this.cPaperGroup);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.nsTranslator1);
            this.Controls.Add(this.cPrintSetup);
            this.Controls.Add(this.cClose);
            this.Controls.Add(this.cOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fPrintDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print Options";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.cPaperGroup.ResumeLayout(false);
            this.cPaperGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button cClose;
        private System.Windows.Forms.Button cOK;
        private System.Windows.Forms.RadioButton cPreview;
        private System.Windows.Forms.RadioButton cPrint;
        private System.Windows.Forms.Button cPrintSetup;
        public System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox cTo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox cFrom;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.RadioButton radioButton4;
        public System.Windows.Forms.RadioButton radioButton5;
        public System.Windows.Forms.RadioButton radioButton3;
        public NSTranslator nsTranslator1;
        private System.Windows.Forms.RadioButton cEmailExcel;
        private System.Windows.Forms.RadioButton cEmailPdf;
        private System.Windows.Forms.RadioButton cExportWord;
        private System.Windows.Forms.RadioButton cExportExcel;
        private System.Windows.Forms.RadioButton cExportPdf;
        private System.Windows.Forms.RadioButton cFax;
        private System.Windows.Forms.RadioButton cEmailWord;
        public System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.GroupBox cPaperGroup;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cPaperSize;
        private System.Windows.Forms.RadioButton cLandscape;
        private System.Windows.Forms.RadioButton cPortrait;
        private System.Windows.Forms.Button cDesign;
    }
}
