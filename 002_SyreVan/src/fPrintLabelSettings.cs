/*
 * Dialog that edits the label page layout held in clAppSettings.AppSettings: page size, margins,
 * label size, spacing, what to print, price choice and unit. FillForm copies each stored value
 * into its control. The OK button (cOk) is wired to cPrint_Click, which writes every control back
 * to the settings, calls Save once and closes the form. Close shuts the form without writing
 * anything, so edits made before it are discarded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CyneVex;

namespace SyreVan {
    public class fPrintLabelSettings : clFormBase {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cOk;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button cClose;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label2;
        private ccNumber cHeight;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private ccNumber cWidth;
        private System.Windows.Forms.Label label5;
        private ccNumber cMargineLeft;
        private System.Windows.Forms.Label label6;
        private ccNumber cMargineTop;
        private System.Windows.Forms.Label label7;
        private ccNumber cLabelWidth;
        private System.Windows.Forms.Label label8;
        private ccNumber cLabelHeight;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private ccNumber cHorizontalSpacing;
        private System.Windows.Forms.Label label11;
        private ccNumber cVerticalSpacing;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cLabelWhatToPrint;
        private System.Windows.Forms.ComboBox cLabelPrice;
        private System.Windows.Forms.ComboBox cLabelUnit;
        private System.Windows.Forms.Label label14;
        private System.ComponentModel.IContainer components = null;

        public fPrintLabelSettings() {
            InitializeComponent();
        }

        #region Code

        /// <summary>
        /// Combo boxes receive a stored index rather than text, so LabelWhatToPrint must be -1..2
        /// and LabelPrice -1..3 to match their 3 and 4 resource items; ComboBox.SelectedIndex
        /// throws ArgumentOutOfRangeException outside that range.
        /// </summary>
        protected override void FillForm() {
            cHeight.Value = clAppSettings.AppSettings.LabelPageHeight;
            cWidth.Value = clAppSettings.AppSettings.LabelPageWidth;
            cMargineTop.Value = clAppSettings.AppSettings.LabelTopMargine;
            cMargineLeft.Value = clAppSettings.AppSettings.LabelLeftMargine;
            cLabelHeight.Value = clAppSettings.AppSettings.LabelHeight;
            cLabelWidth.Value = clAppSettings.AppSettings.LabelWidth;
            cVerticalSpacing.Value = clAppSettings.AppSettings.LabelSpacingVer;
            cHorizontalSpacing.Value = clAppSettings.AppSettings.LabelSpacingHor;
            cLabelWhatToPrint.SelectedIndex = clAppSettings.AppSettings.LabelWhatToPrint;
            cLabelPrice.SelectedIndex = clAppSettings.AppSettings.LabelPrice;
            // cLabelUnit is not a DropDownList, so the unit is stored and restored as free text
            // and may be a value that is not among its four items.
            cLabelUnit.Text = clAppSettings.AppSettings.LabelUnit;
        }
        
        private void cClose_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Handles cOk. Each ccNumber is set to disallow decimals and negatives, and the
        /// decimal-to-int cast throws OverflowException for values beyond int range.
        /// </summary>
        private void cPrint_Click(object sender, EventArgs e) {
            clAppSettings.AppSettings.LabelPageHeight = (int)cHeight.Value;
            clAppSettings.AppSettings.LabelPageWidth = (int)cWidth.Value;
            clAppSettings.AppSettings.LabelTopMargine = (int)cMargineTop.Value;
            clAppSettings.AppSettings.LabelLeftMargine = (int)cMargineLeft.Value;
            clAppSettings.AppSettings.LabelHeight = (int)cLabelHeight.Value;
            clAppSettings.AppSettings.LabelWidth = (int)cLabelWidth.Value;
            clAppSettings.AppSettings.LabelSpacingVer = (int)cVerticalSpacing.Value;
            clAppSettings.AppSettings.LabelSpacingHor = (int)cHorizontalSpacing.Value;
            // An index of -1 (nothing selected) is written back unchanged.
            clAppSettings.AppSettings.LabelWhatToPrint = cLabelWhatToPrint.SelectedIndex;
            clAppSettings.AppSettings.LabelPrice = cLabelPrice.SelectedIndex;
            clAppSettings.AppSettings.LabelUnit = cLabelUnit.Text;
            // Save runs once, after every field has been assigned, so the settings are persisted
            // as one complete layout.
            clAppSettings.AppSettings.Save();

            Close();
        }
        #endregion


        #region Dispose
        /// <summary>
        /// Disposes the components container, which owns imageList1, before the base form releases
        /// its own resources.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if ( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Control text, positions and combo items come from the form's resources. Each
        /// SetChildIndex call moves a control to index 0, so the last control listed ends up at the
        /// front of the z-order.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPrintLabelSettings));
            this.label1 = new System.Windows.Forms.Label();
            this.cOk = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cClose = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cHeight = new ccNumber();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cWidth = new ccNumber();
            this.label5 = new System.Windows.Forms.Label();
            this.cMargineLeft = new ccNumber();
            this.label6 = new System.Windows.Forms.Label();
            this.cMargineTop = new ccNumber();
            this.label7 = new System.Windows.Forms.Label();
            this.cLabelWidth = new ccNumber();
            this.label8 = new System.Windows.Forms.Label();
            this.cLabelHeight = new ccNumber();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cHorizontalSpacing = new ccNumber();
            this.label11 = new System.Windows.Forms.Label();
            this.cVerticalSpacing = new ccNumber();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cLabelWhatToPrint = new System.Windows.Forms.ComboBox();
            this.cLabelPrice = new System.Windows.Forms.ComboBox();
            this.cLabelUnit = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // listviewTypeImageList
            // 
            this.listviewTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listviewTypeImageList.ImageStream")));
            this.listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            this.listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cOk
            // 
            this.cOk.Image = global::SyreVan.Img24.accept;
            resources.ApplyResources(this.cOk, "cOk");
            this.cOk.Name = "cOk";
            this.cOk.UseVisualStyleBackColor = true;
            this.cOk.Click += new System.EventHandler(this.cPrint_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "OK.bmp");
            this.imageList1.Images.SetKeyName(1, "Critical.bmp");
            // 
            // cClose
            // 
            this.cClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cClose.Image = global::SyreVan.Img24.delete;
            resources.ApplyResources(this.cClose, "cClose");
            this.cClose.Name = "cClose";
            this.cClose.UseVisualStyleBackColor = true;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImage = global::SyreVan.Properties.Resources.PropBackground;
            this.pictureBox2.Image = global::SyreVan.Img128.printer;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cHeight
            // 
            this.cHeight.AllowDecimal = false;
            this.cHeight.AllowNegative = false;
            this.cHeight.Currency = "ریال";
            resources.ApplyResources(this.cHeight, "cHeight");
            this.cHeight.MaxLength = 32767;
            this.cHeight.Mode = SyreVan.ccNumberMode.Number;
            this.cHeight.Name = "cHeight";
            this.cHeight.PasswordChar = '\0';
            this.cHeight.ReadOnly = false;
            this.cHeight.ShowCurrency = false;
            this.cHeight.ShowCurrencySelector = false;
            this.cHeight.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cHeight.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cWidth
            // 
            this.cWidth.AllowDecimal = false;
            this.cWidth.AllowNegative = false;
            this.cWidth.Currency = "ریال";
            resources.ApplyResources(this.cWidth, "cWidth");
            this.cWidth.MaxLength = 32767;
            this.cWidth.Mode = SyreVan.ccNumberMode.Number;
            this.cWidth.Name = "cWidth";
            this.cWidth.PasswordChar = '\0';
            this.cWidth.ReadOnly = false;
            this.cWidth.ShowCurrency = false;
            this.cWidth.ShowCurrencySelector = false;
            this.cWidth.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cWidth.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cMargineLeft
            // 
            this.cMargineLeft.AllowDecimal = false;
            this.cMargineLeft.AllowNegative = false;
            this.cMargineLeft.Currency = "ریال";
            resources.ApplyResources(this.cMargineLeft, "cMargineLeft");
            this.cMargineLeft.MaxLength = 32767;
            this.cMargineLeft.Mode = SyreVan.ccNumberMode.Number;
            this.cMargineLeft.Name = "cMargineLeft";
            this.cMargineLeft.PasswordChar = '\0';
            this.cMargineLeft.ReadOnly = false;
            this.cMargineLeft.ShowCurrency = false;
            this.cMargineLeft.ShowCurrencySelector = false;
            this.cMargineLeft.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cMargineLeft.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // cMargineTop
            // 
            this.cMargineTop.AllowDecimal = false;
            this.cMargineTop.AllowNegative = false;
            this.cMargineTop.Currency = "ریال";
            resources.ApplyResources(this.cMargineTop, "cMargineTop");
            this.cMargineTop.MaxLength = 32767;
            this.cMargineTop.Mode = SyreVan.ccNumberMode.Number;
            this.cMargineTop.Name = "cMargineTop";
            this.cMargineTop.PasswordChar = '\0';
            this.cMargineTop.ReadOnly = false;
            this.cMargineTop.ShowCurrency = false;
            this.cMargineTop.ShowCurrencySelector = false;
            this.cMargineTop.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cMargineTop.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // cLabelWidth
            // 
            this.cLabelWidth.AllowDecimal = false;
            this.cLabelWidth.AllowNegative = false;
            this.cLabelWidth.Currency = "ریال";
            resources.ApplyResources(this.cLabelWidth, "cLabelWidth");
            this.cLabelWidth.MaxLength = 32767;
            this.cLabelWidth.Mode = SyreVan.ccNumberMode.Number;
            this.cLabelWidth.Name = "cLabelWidth";
            this.cLabelWidth.PasswordChar = '\0';
            this.cLabelWidth.ReadOnly = false;
            this.cLabelWidth.ShowCurrency = false;
            this.cLabelWidth.ShowCurrencySelector = false;
            this.cLabelWidth.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cLabelWidth.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // cLabelHeight
            // 
            this.cLabelHeight.AllowDecimal = false;
            this.cLabelHeight.AllowNegative = false;
            this.cLabelHeight.Currency = "ریال";
            resources.ApplyResources(this.cLabelHeight, "cLabelHeight");
            this.cLabelHeight.MaxLength = 32767;
            this.cLabelHeight.Mode = SyreVan.ccNumberMode.Number;
            this.cLabelHeight.Name = "cLabelHeight";
            this.cLabelHeight.PasswordChar = '\0';
            this.cLabelHeight.ReadOnly = false;
            this.cLabelHeight.ShowCurrency = false;
            this.cLabelHeight.ShowCurrencySelector = false;
            this.cLabelHeight.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cLabelHeight.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // cHorizontalSpacing
            // 
            this.cHorizontalSpacing.AllowDecimal = false;
            this.cHorizontalSpacing.AllowNegative = false;
            this.cHorizontalSpacing.Currency = "ریال";
            resources.ApplyResources(this.cHorizontalSpacing, "cHorizontalSpacing");
            this.cHorizontalSpacing.MaxLength = 32767;
            this.cHorizontalSpacing.Mode = SyreVan.ccNumberMode.Number;
            this.cHorizontalSpacing.Name = "cHorizontalSpacing";
            this.cHorizontalSpacing.PasswordChar = '\0';
            this.cHorizontalSpacing.ReadOnly = false;
            this.cHorizontalSpacing.ShowCurrency = false;
            this.cHorizontalSpacing.ShowCurrencySelector = false;
            this.cHorizontalSpacing.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cHorizontalSpacing.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // cVerticalSpacing
            // 
            this.cVerticalSpacing.AllowDecimal = false;
            this.cVerticalSpacing.AllowNegative = false;
            this.cVerticalSpacing.Currency = "ریال";
            resources.ApplyResources(this.cVerticalSpacing, "cVerticalSpacing");
            this.cVerticalSpacing.MaxLength = 32767;
            this.cVerticalSpacing.Mode = SyreVan.ccNumberMode.Number;
            this.cVerticalSpacing.Name = "cVerticalSpacing";
            this.cVerticalSpacing.PasswordChar = '\0';
            this.cVerticalSpacing.ReadOnly = false;
            this.cVerticalSpacing.ShowCurrency = false;
            this.cVerticalSpacing.ShowCurrencySelector = false;
            this.cVerticalSpacing.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cVerticalSpacing.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // cLabelWhatToPrint
            // 
            this.cLabelWhatToPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cLabelWhatToPrint.FormattingEnabled = true;
            this.cLabelWhatToPrint.Items.AddRange(new object[] {
            resources.GetString("cLabelWhatToPrint.Items"),
            resources.GetString("cLabelWhatToPrint.Items1"),
            resources.GetString("cLabelWhatToPrint.Items2")});
            resources.ApplyResources(this.cLabelWhatToPrint, "cLabelWhatToPrint");
            this.cLabelWhatToPrint.Name = "cLabelWhatToPrint";
            // 
            // cLabelPrice
            // 
            this.cLabelPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cLabelPrice.FormattingEnabled = true;
            this.cLabelPrice.Items.AddRange(new object[] {
            resources.GetString("cLabelPrice.Items"),
            resources.GetString("cLabelPrice.Items1"),
            resources.GetString("cLabelPrice.Items2"),
            resources.GetString("cLabelPrice.Items3")});
            resources.ApplyResources(this.cLabelPrice, "cLabelPrice");
            this.cLabelPrice.Name = "cLabelPrice";
            // 
            // cLabelUnit
            // 
            this.cLabelUnit.FormattingEnabled = true;
            this.cLabelUnit.Items.AddRange(new object[] {
            resources.GetString("cLabelUnit.Items"),
            resources.GetString("cLabelUnit.Items1"),
            resources.GetString("cLabelUnit.Items2"),
            resources.GetString("cLabelUnit.Items3")});
            resources.ApplyResources(this.cLabelUnit, "cLabelUnit");
            this.cLabelUnit.Name = "cLabelUnit";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // fPrintLabelSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.cClose;
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cLabelUnit);
            this.Controls.Add(this.cLabelPrice);
            this.Controls.Add(this.cLabelWhatToPrint);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cHorizontalSpacing);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cVerticalSpacing);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cLabelWidth);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cLabelHeight);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cMargineLeft);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cMargineTop);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cWidth);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cHeight);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.cOk);
            this.Controls.Add(this.cClose);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "fPrintLabelSettings";
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cClose, 0);
            this.Controls.SetChildIndex(this.cOk, 0);
            this.Controls.SetChildIndex(this.pictureBox2, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cHeight, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.cWidth, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.cMargineTop, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.cMargineLeft, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.cLabelHeight, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.cLabelWidth, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.cVerticalSpacing, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.cHorizontalSpacing, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.cLabelWhatToPrint, 0);
            this.Controls.SetChildIndex(this.cLabelPrice, 0);
            this.Controls.SetChildIndex(this.cLabelUnit, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
