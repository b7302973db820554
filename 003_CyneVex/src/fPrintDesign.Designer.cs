namespace CyneVex
{
    partial class fPrintDesign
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPrintDesign));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.nsTranslator1 = new NSTranslator();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.cClose = new System.Windows.Forms.Button();
            this.cOK = new System.Windows.Forms.Button();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.cFonts = new System.Windows.Forms.GroupBox();
            this.cBodyFont = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.cHeaderFont = new System.Windows.Forms.LinkLabel();
            this.cHeader = new System.Windows.Forms.Label();
            this.cTitleFont = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ctitleShadow = new System.Windows.Forms.CheckBox();
            this.cHorizontalLines = new System.Windows.Forms.CheckBox();
            this.cVerticalLines = new System.Windows.Forms.CheckBox();
            this.cPrintBgColor = new System.Windows.Forms.CheckBox();
            this.cColored = new System.Windows.Forms.CheckBox();
            this.cCanGrow = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cFitColumns = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cLeft = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cBottom = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cRight = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cTop = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cContinuousPaper = new System.Windows.Forms.CheckBox();
            this.cFonts.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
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
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.HorizontalScrollbar = true;
            this.checkedListBox1.Location = new System.Drawing.Point(18, 21);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(243, 154);
            this.checkedListBox1.TabIndex = 0;
            // 
            // nsTranslator1
            // 
            this.nsTranslator1.CurrentLanguage = NSLanguages.English;
            this.nsTranslator1.DontAskMeaningsNow = false;
            this.nsTranslator1.EnabledMenu = true;
            this.nsTranslator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nsTranslator1.Location = new System.Drawing.Point(245, 0);
            this.nsTranslator1.MainLanguage = NSLanguages.English;
            this.nsTranslator1.Name = "nsTranslator1";
            this.nsTranslator1.Size = new System.Drawing.Size(25, 18);
            this.nsTranslator1.TabIndex = 9;
            this.nsTranslator1.UseGlobalSettings = true;
            this.nsTranslator1.Visible = false;
            // 
            // button2
            // 
            this.button2.ImageIndex = 4;
            this.button2.ImageList = this.imageList1;
            this.button2.Location = new System.Drawing.Point(267, 67);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(23, 25);
            this.button2.TabIndex = 2;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.ImageIndex = 5;
            this.button1.ImageList = this.imageList1;
            this.button1.Location = new System.Drawing.Point(267, 36);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(23, 25);
            this.button1.TabIndex = 1;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cClose
            // 
            this.cClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cClose.ImageIndex = 1;
            this.cClose.ImageList = this.imageList1;
            this.cClose.Location = new System.Drawing.Point(171, 268);
            this.cClose.Name = "cClose";
            this.cClose.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cClose.Size = new System.Drawing.Size(96, 25);
            this.cClose.TabIndex = 25;
            this.cClose.Text = "Cancel";
            this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClose.UseVisualStyleBackColor = true;
            // 
            // cOK
            // 
            this.cOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cOK.ImageIndex = 0;
            this.cOK.ImageList = this.imageList1;
            this.cOK.Location = new System.Drawing.Point(41, 268);
            this.cOK.Name = "cOK";
            this.cOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cOK.Size = new System.Drawing.Size(96, 25);
            this.cOK.TabIndex = 20;
            this.cOK.Text = "OK";
            this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cOK.UseVisualStyleBackColor = true;
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // fontDialog1
            // 
            this.fontDialog1.AllowVerticalFonts = false;
            this.fontDialog1.FontMustExist = true;
            // 
            // cFonts
            // 
            this.cFonts.Controls.Add(this.cBodyFont);
            this.cFonts.Controls.Add(this.label2);
            this.cFonts.Controls.Add(this.cHeaderFont);
            this.cFonts.Controls.Add(this.cHeader);
            this.cFonts.Controls.Add(this.cTitleFont);
            this.cFonts.Controls.Add(this.label1);
            this.cFonts.Location = new System.Drawing.Point(326, 12);
            this.cFonts.Name = "cFonts";
            this.cFonts.Size = new System.Drawing.Size(453, 103);
            this.cFonts.TabIndex = 1;
            this.cFonts.TabStop = false;
            this.cFonts.Text = "Fonts";
            // 
            // cBodyFont
            // 
            this.cBodyFont.Location = new System.Drawing.Point(93, 74);
            this.cBodyFont.Name = "cBodyFont";
            this.cBodyFont.Size = new System.Drawing.Size(353, 13);
            this.cBodyFont.TabIndex = 5;
            this.cBodyFont.TabStop = true;
            this.cBodyFont.Text = "cBodyFont";
            this.cBodyFont.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cBodyFont_LinkClicked);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(14, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Body:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cHeaderFont
            // 
            this.cHeaderFont.Location = new System.Drawing.Point(93, 49);
            this.cHeaderFont.Name = "cHeaderFont";
            this.cHeaderFont.Size = new System.Drawing.Size(353, 13);
            this.cHeaderFont.TabIndex = 3;
            this.cHeaderFont.TabStop = true;
            this.cHeaderFont.Text = "cHeaderFont";
            this.cHeaderFont.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cHeaderFont_LinkClicked);
            // 
            // cHeader
            // 
            this.cHeader.Location = new System.Drawing.Point(14, 49);
            this.cHeader.Name = "cHeader";
            this.cHeader.Size = new System.Drawing.Size(73, 13);
            this.cHeader.TabIndex = 2;
            this.cHeader.Text = "Header:";
            this.cHeader.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cTitleFont
            // 
            this.cTitleFont.Location = new System.Drawing.Point(93, 24);
            this.cTitleFont.Name = "cTitleFont";
            this.cTitleFont.Size = new System.Drawing.Size(353, 13);
            this.cTitleFont.TabIndex = 1;
            this.cTitleFont.TabStop = true;
            this.cTitleFont.Text = "cTitleFont";
            this.cTitleFont.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cTitleFont_LinkClicked);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(14, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Title:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cContinuousPaper);
            this.groupBox1.Controls.Add(this.ctitleShadow);
            this.groupBox1.Controls.Add(this.cHorizontalLines);
            this.groupBox1.Controls.Add(this.cVerticalLines);
            this.groupBox1.Controls.Add(this.cPrintBgColor);
            this.groupBox1.Controls.Add(this.cColored);
            this.groupBox1.Controls.Add(this.cCanGrow);
            this.groupBox1.Location = new System.Drawing.Point(326, 121);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(453, 123);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Options";
            // 
            // ctitleShadow
            // 
            this.ctitleShadow.AutoSize = true;
            this.ctitleShadow.Location = new System.Drawing.Point(234, 72);
            this.ctitleShadow.Name = "ctitleShadow";
            this.ctitleShadow.Size = new System.Drawing.Size(117, 17);
            this.ctitleShadow.TabIndex = 6;
            this.ctitleShadow.Text = "Show titles shadow";
            this.ctitleShadow.UseVisualStyleBackColor = true;
            // 
            // cHorizontalLines
            // 
            this.cHorizontalLines.AutoSize = true;
            this.cHorizontalLines.Location = new System.Drawing.Point(234, 47);
            this.cHorizontalLines.Name = "cHorizontalLines";
            this.cHorizontalLines.Size = new System.Drawing.Size(125, 17);
            this.cHorizontalLines.TabIndex = 5;
            this.cHorizontalLines.Text = "Show horizontal lines";
            this.cHorizontalLines.UseVisualStyleBackColor = true;
            // 
            // cVerticalLines
            // 
            this.cVerticalLines.AutoSize = true;
            this.cVerticalLines.Location = new System.Drawing.Point(234, 22);
            this.cVerticalLines.Name = "cVerticalLines";
            this.cVerticalLines.Size = new System.Drawing.Size(114, 17);
            this.cVerticalLines.TabIndex = 4;
            this.cVerticalLines.Text = "Show vertical lines";
            this.cVerticalLines.UseVisualStyleBackColor = true;
            // 
            // cPrintBgColor
            // 
            this.cPrintBgColor.AutoSize = true;
            this.cPrintBgColor.Location = new System.Drawing.Point(20, 72);
            this.cPrintBgColor.Name = "cPrintBgColor";
            this.cPrintBgColor.Size = new System.Drawing.Size(138, 17);
            this.cPrintBgColor.TabIndex = 2;
            this.cPrintBgColor.Text = "Print background colors";
            this.cPrintBgColor.UseVisualStyleBackColor = true;
            // 
            // cColored
            // 
            this.cColored.AutoSize = true;
            this.cColored.Location = new System.Drawing.Point(20, 47);
            this.cColored.Name = "cColored";
            this.cColored.Size = new System.Drawing.Size(92, 17);
            this.cColored.TabIndex = 1;
            this.cColored.Text = "Colored report";
            this.cColored.UseVisualStyleBackColor = true;
            // 
            // cCanGrow
            // 
            this.cCanGrow.AutoSize = true;
            this.cCanGrow.Location = new System.Drawing.Point(20, 22);
            this.cCanGrow.Name = "cCanGrow";
            this.cCanGrow.Size = new System.Drawing.Size(89, 17);
            this.cCanGrow.TabIndex = 0;
            this.cCanGrow.Text = "Multiline rows";
            this.cCanGrow.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cFitColumns);
            this.groupBox2.Controls.Add(this.checkedListBox1);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Location = new System.Drawing.Point(9, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(305, 219);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Column Order and Visibility";
            // 
            // cFitColumns
            // 
            this.cFitColumns.AutoSize = true;
            this.cFitColumns.Location = new System.Drawing.Point(18, 186);
            this.cFitColumns.Name = "cFitColumns";
            this.cFitColumns.Size = new System.Drawing.Size(164, 17);
            this.cFitColumns.TabIndex = 3;
            this.cFitColumns.Text = "Fit columns to the page width";
            this.cFitColumns.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cLeft);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.cBottom);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.cRight);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.cTop);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new System.Drawing.Point(326, 250);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(453, 45);
            this.groupBox3.TabIndex = 26;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Margins (mm)";
            // 
            // cLeft
            // 
            this.cLeft.Location = new System.Drawing.Point(392, 15);
            this.cLeft.MaxLength = 5;
            this.cLeft.Name = "cLeft";
            this.cLeft.Size = new System.Drawing.Size(54, 20);
            this.cLeft.TabIndex = 7;
            this.cLeft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(359, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Left:";
            // 
            // cBottom
            // 
            this.cBottom.Location = new System.Drawing.Point(285, 15);
            this.cBottom.MaxLength = 5;
            this.cBottom.Name = "cBottom";
            this.cBottom.Size = new System.Drawing.Size(54, 20);
            this.cBottom.TabIndex = 5;
            this.cBottom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(238, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Bottom:";
            // 
            // cRight
            // 
            this.cRight.Location = new System.Drawing.Point(178, 15);
            this.cRight.MaxLength = 5;
            this.cRight.Name = "cRight";
            this.cRight.Size = new System.Drawing.Size(54, 20);
            this.cRight.TabIndex = 3;
            this.cRight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(137, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Right:";
            // 
            // cTop
            // 
            this.cTop.Location = new System.Drawing.Point(71, 15);
            this.cTop.MaxLength = 5;
            this.cTop.Name = "cTop";
            this.cTop.Size = new System.Drawing.Size(54, 20);
            this.cTop.TabIndex = 1;
            this.cTop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Top:";
            // 
            // cContinuousPaper
            // 
            this.cContinuousPaper.AutoSize = true;
            this.cContinuousPaper.Location = new System.Drawing.Point(20, 98);
            this.cContinuousPaper.Name = "cContinuousPaper";
            this.cContinuousPaper.Size = new System.Drawing.Size(109, 17);
            this.cContinuousPaper.TabIndex = 3;
            this.cContinuousPaper.Text = "Continuous paper";
            this.cContinuousPaper.UseVisualStyleBackColor = true;
            // 
            // fPrintDesign
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(791, 309);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cOK);
            this.Controls.Add(this.cClose);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cFonts);
            this.Controls.Add(this.nsTranslator1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fPrintDesign";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Design Report";
            this.cFonts.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button cClose;
        private System.Windows.Forms.Button cOK;
        private System.Windows.Forms.PrintDialog printDialog1;
        public NSTranslator nsTranslator1;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.GroupBox cFonts;
        private System.Windows.Forms.LinkLabel cBodyFont;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel cHeaderFont;
        private System.Windows.Forms.Label cHeader;
        private System.Windows.Forms.LinkLabel cTitleFont;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cCanGrow;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cPrintBgColor;
        private System.Windows.Forms.CheckBox cColored;
        private System.Windows.Forms.CheckBox ctitleShadow;
        private System.Windows.Forms.CheckBox cHorizontalLines;
        private System.Windows.Forms.CheckBox cVerticalLines;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox cLeft;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox cBottom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox cRight;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox cTop;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cFitColumns;
        private System.Windows.Forms.CheckBox cContinuousPaper;
    }
}
