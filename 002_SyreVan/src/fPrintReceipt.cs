/*
 * Dialog that prints a receipt and/or transaction sheet for the transaction id passed to the
 * constructor. FillForm shows the user's saved print choices, and cPrint_Click saves them only if
 * one changed. It then loads the transaction and, for each checked kind, opens a print dialog and
 * prints the chosen number of copies. A cancelled dialog stops the method, skipping any later
 * print and leaving the form open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CyneVex;

namespace SyreVan {
    public class fPrintReceipt : clFormBase {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cPrint;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button cClose;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ComboBox cCount;
        private System.Windows.Forms.CheckBox cPrintReceipt;
        private System.Windows.Forms.CheckBox cPrintTransaction;
        private System.Windows.Forms.CheckBox cSettings;
        /// <summary>
        /// Set once by the constructor and used as the key when the transaction is loaded for
        /// printing.
        /// </summary>
        private int transId = 0;
        private System.ComponentModel.IContainer components = null;

        public fPrintReceipt(int transId) {
            InitializeComponent();
            this.transId = transId;
        }

        #region Code

        protected override void FillForm() {
            // ReceiptCount is 1-based while the combo index is 0-based: a stored count of 3
            // selects index 2. With ten items, the count must be 1..10.
            cCount.SelectedIndex = clAppUserSettings.UserSettings.ReceiptCount - 1;
            cPrintReceipt.Checked = clAppUserSettings.UserSettings.PrintReceipt;
            cPrintTransaction.Checked = clAppUserSettings.UserSettings.PrintTransaction;
            cSettings.Checked = clAppUserSettings.UserSettings.ShowReceiptSettings;
        }
        
        private void cClose_Click(object sender, EventArgs e) {
            Close();
        }

        private void cPrint_Click(object sender, EventArgs e) {
            // Skips the write when nothing changed. Otherwise all four preferences are stored
            // together, and the count is converted back from index to copies (index 2 becomes 3).
            if (cCount.SelectedIndex != clAppUserSettings.UserSettings.ReceiptCount - 1 || cPrintReceipt.Checked != clAppUserSettings.UserSettings.PrintReceipt || cPrintTransaction.Checked != clAppUserSettings.UserSettings.PrintTransaction || cSettings.Checked != clAppUserSettings.UserSettings.ShowReceiptSettings) {
                clAppUserSettings.UserSettings.ReceiptCount = cCount.SelectedIndex + 1;
                clAppUserSettings.UserSettings.PrintReceipt = cPrintReceipt.Checked;
                clAppUserSettings.UserSettings.PrintTransaction = cPrintTransaction.Checked;
                clAppUserSettings.UserSettings.ShowReceiptSettings = cSettings.Checked;
                clAppUserSettings.UserSettings.Save();
            }

            SyreVan.clTransaction transaction = SyreVan.clTransaction.LoadTransaction(transId, false);
            transaction.Load(transId);

            if (cPrintReceipt.Checked) {
                // The cSettings checkbox is passed along with the print type. A null result means
                // no print happens, and the early return also skips the transaction print and
                // Close.
                fPrintDialog pageSetupDialog1 = clPrintReceipt.PrintDialog(clPrintReceipt.PrintType.Receipt, cSettings.Checked);
                if (pageSetupDialog1 == null)
                    return;

                clPrintReceipt.Print(pageSetupDialog1, clPrintReceipt.PrintType.Receipt, transaction, (List<string>)null, cCount.SelectedIndex + 1);
            }

            if (cPrintTransaction.Checked) {
                fPrintDialog pageSetupDialog1 = clPrintReceipt.PrintDialog(clPrintReceipt.PrintType.Transaction, cSettings.Checked);
                if (pageSetupDialog1 == null)
                    return;

                // Uses the same copy count as the receipt: the selected index plus one.
                clPrintReceipt.Print(pageSetupDialog1, clPrintReceipt.PrintType.Transaction, transaction, (List<string>)null, cCount.SelectedIndex + 1);
            }

            // Reached only when every checked print had its dialog accepted.
            Close();
        }
        #endregion


        #region Dispose
        /// <summary>
        /// Disposes the components container, which owns imageList1, then lets the base form clean
        /// up.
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
        /// Texts, layout and the ten copy-count items come from the form's resources, and
        /// SetChildIndex reorders controls so the last one listed sits in front.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPrintReceipt));
            this.label1 = new System.Windows.Forms.Label();
            this.cPrint = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cClose = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.cCount = new System.Windows.Forms.ComboBox();
            this.cPrintReceipt = new System.Windows.Forms.CheckBox();
            this.cPrintTransaction = new System.Windows.Forms.CheckBox();
            this.cSettings = new System.Windows.Forms.CheckBox();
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
            // cPrint
            // 
            this.cPrint.Image = global::SyreVan.Img24.printer;
            resources.ApplyResources(this.cPrint, "cPrint");
            this.cPrint.Name = "cPrint";
            this.cPrint.UseVisualStyleBackColor = true;
            this.cPrint.Click += new System.EventHandler(this.cPrint_Click);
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
            // cCount
            // 
            this.cCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cCount.FormattingEnabled = true;
            this.cCount.Items.AddRange(new object[] {
            resources.GetString("cCount.Items"),
            resources.GetString("cCount.Items1"),
            resources.GetString("cCount.Items2"),
            resources.GetString("cCount.Items3"),
            resources.GetString("cCount.Items4"),
            resources.GetString("cCount.Items5"),
            resources.GetString("cCount.Items6"),
            resources.GetString("cCount.Items7"),
            resources.GetString("cCount.Items8"),
            resources.GetString("cCount.Items9")});
            resources.ApplyResources(this.cCount, "cCount");
            this.cCount.Name = "cCount";
            // 
            // cPrintReceipt
            // 
            resources.ApplyResources(this.cPrintReceipt, "cPrintReceipt");
            this.cPrintReceipt.Name = "cPrintReceipt";
            this.cPrintReceipt.UseVisualStyleBackColor = true;
            // 
            // cPrintTransaction
            // 
            resources.ApplyResources(this.cPrintTransaction, "cPrintTransaction");
            this.cPrintTransaction.Name = "cPrintTransaction";
            this.cPrintTransaction.UseVisualStyleBackColor = true;
            // 
            // cSettings
            // 
            resources.ApplyResources(this.cSettings, "cSettings");
            this.cSettings.Name = "cSettings";
            this.cSettings.UseVisualStyleBackColor = true;
            // 
            // fPrintReceipt
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.cClose;
            this.Controls.Add(this.cSettings);
            this.Controls.Add(this.cPrintTransaction);
            this.Controls.Add(this.cPrintReceipt);
            this.Controls.Add(this.cCount);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.cPrint);
            this.Controls.Add(this.cClose);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "fPrintReceipt";
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cClose, 0);
            this.Controls.SetChildIndex(this.cPrint, 0);
            this.Controls.SetChildIndex(this.pictureBox2, 0);
            this.Controls.SetChildIndex(this.cCount, 0);
            this.Controls.SetChildIndex(this.cPrintReceipt, 0);
            this.Controls.SetChildIndex(this.cPrintTransaction, 0);
            this.Controls.SetChildIndex(this.cSettings, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
