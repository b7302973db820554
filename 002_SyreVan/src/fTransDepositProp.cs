/*
 * A dialog edits one deposit item of a transaction in place. The constructor either appends a new
 * deposit to the transaction or snapshots an existing one. FillForm copies the item into the
 * controls, and OK writes the controls back into that same item through SaveObject and validates
 * it. Closing with any result other than OK undoes the edit by removing the appended item or
 * restoring the snapshot. Ctrl+Enter triggers OK unless a multiline text box has focus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using SyreVan.Controls;
using System.Data.SqlClient;

namespace SyreVan
{
    public partial class fTransDepositProp : clFormBase
    {
        /// <summary>
        /// The item being edited; SaveObject returns this same instance, so changes are made
        /// directly on the transaction's item.
        /// </summary>
        private clTransDeposit Item = null;
        /// <summary>
        /// True when this dialog created the item, which tells FormClosing to remove it rather than
        /// restore a snapshot on cancel.
        /// </summary>
        private bool itemAdded = false;


        /// <summary>
        /// Set by cOK_Click after validation passes; the as cast gives null if result holds
        /// anything other than a deposit.
        /// </summary>
        public clTransDeposit Result { get { return result as clTransDeposit; } }


        public fTransDepositProp(clTransaction transaction)
            : base()
        {
            // The deposit is attached to the transaction before the dialog is shown, so a cancel
            // must detach it again.
            Item = (clTransDeposit)transaction.AddItem(TransactionItemTypes.Deposit);
            itemAdded = true;

            fTransDepositPropConst();
        }

        public fTransDepositProp(clTransDeposit item)
            : base()
        {
            Item = item;
            itemAdded = false;
            // Snapshot taken before any field is edited; RestorePrevState in FormClosing rolls
            // back to it.
            item.SaveCurrentState();
           
            fTransDepositPropConst();
        }

        private void fTransDepositPropConst()
        {
            // A read-only item disables every input and the OK button, leaving only Close.
            bool isLocked = Item.ReadOnly;

            InitializeComponent();
            
            nsErrorProvider.AddNotEmptyValidator(cAmount, "مبلغ نباید صفر باشد!");
            nsErrorProvider.AddNotEmptyValidator(cBank, "بانک را انتخاب کنید.");

            kz = Item.id;

            cAmount.ReadOnly = isLocked;
            cBank.Enabled = !isLocked;
            cComment.ReadOnly = isLocked;
            cOK.Enabled = !isLocked;
            cBankDocNo.Enabled = !isLocked;
            cBankDocNo.Select();
        }



        /// <summary>
        /// The reverse of SaveObject: copies the item's stored values into the controls.
        /// </summary>
        protected override void FillForm()
        {
            clTransDeposit obj = Item;

            cAmount.Money = obj.Money;
            cComment.Text = obj.Comment;
            cBankDocNo.Text = obj.externaldocNo;
            
            cBank.SetValue(obj.AccId, true);
        }


        /// <summary>
        /// Reading this property has side effects: every read overwrites the item's fields with the
        /// current control values.
        /// </summary>
        private clTransDeposit SaveObject
        {
            get
            {
                clTransDeposit obj = Item;

                obj.Comment = cComment.Text;
                obj.Money = cAmount.Money;
                obj.AccId = cBank.SelectedValue;
                obj.externaldocNo = cBankDocNo.Text;
                                
                return obj;
            }
        }



        private void cOK_Click(object sender, System.EventArgs e)
        {
            string errorMessages;
            // Form-level checks (amount and bank not empty) run first, before the item is touched.
            if (!nsErrorProvider.IsValid(out errorMessages))
            {
                CyneVex.NSMessageBox.Show(errorMessages, "خطا");
                return;
            }

            clTransDeposit newobj = SaveObject;
            // On rejection the item already holds the edited values and the dialog stays open; a
            // later cancel still reverts them.
            if (!newobj.IsValid(true))
            {
                cAmount.Select();
                return;
            }

            result = newobj;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }      
            
        private void fTransDepositProp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Reached from cClose (its DialogResult is Cancel), the window close box, or any other
            // non-OK close.
            if (this.DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                if (itemAdded)
                    Item.ParentTransaction.Items.Remove(Item);
                else
                    Item.RestorePrevState();
            }
        }

        private void fTransDepositProp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.Enter))
            {
                // Ctrl+Enter inside a multiline box such as cComment is left to the text box
                // instead of confirming.
                if (this.ActiveControl is TextBox)
                {
                    if ((this.ActiveControl as TextBox).Multiline == true)
                        return;
                }

                e.Handled = true;
                // Checking Enabled keeps the shortcut from bypassing the read-only lock.
                if (cOK.Enabled)
                    cOK_Click(null, null);
            }
        }





        #region Windows Form Designer generated code

        private System.Windows.Forms.Button cClose;
        private System.Windows.Forms.Button cOK;
        private System.Windows.Forms.TextBox cComment;
        private System.Windows.Forms.Label label1;
        private XPExplorerBar.TaskPane systemTaskPane;
        private ccACCSelect cBank;
        private System.Windows.Forms.Label label4;
        private ccNumber cAmount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox cBankDocNo;
        private BalanceLabel balanceLabel1;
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTransDepositProp));
            this.cClose = new System.Windows.Forms.Button();
            this.cOK = new System.Windows.Forms.Button();
            this.cComment = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cBank = new SyreVan.ccACCSelect();
            this.label4 = new System.Windows.Forms.Label();
            this.cAmount = new SyreVan.ccNumber();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cBankDocNo = new System.Windows.Forms.TextBox();
            this.balanceLabel1 = new SyreVan.Controls.BalanceLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // listviewTypeImageList
            // 
            this.listviewTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listviewTypeImageList.ImageStream")));
            this.listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            this.listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
            // 
            // cClose
            // 
            this.cClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cClose.Image = Img24.delete;
            this.cClose.Location = new System.Drawing.Point(393, 206);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(138, 32);
            this.cClose.TabIndex = 9;
            this.cClose.Text = "انصراف";
            this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClose.UseVisualStyleBackColor = true;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // 
            // cOK
            // 
            this.cOK.Image = Img24.accept;
            this.cOK.Location = new System.Drawing.Point(229, 206);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(138, 32);
            this.cOK.TabIndex = 8;
            this.cOK.Text = "ثبت Ctrl+Enter";
            this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cOK.UseVisualStyleBackColor = true;
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // cComment
            // 
            this.cComment.Location = new System.Drawing.Point(257, 120);
            this.cComment.MaxLength = 255;
            this.cComment.Multiline = true;
            this.cComment.Name = "cComment";
            this.cComment.Size = new System.Drawing.Size(274, 69);
            this.cComment.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(200, 120);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "توضیحات:";
            // 
            // systemTaskPane
            // 
            this.systemTaskPane.AutoScroll = true;
            this.systemTaskPane.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.systemTaskPane.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.systemTaskPane.CustomSettings.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.systemTaskPane.CustomSettings.Watermark = Img.SelectBackground;
            this.systemTaskPane.CustomSettings.WatermarkAlignment = System.Drawing.ContentAlignment.TopRight;
            this.systemTaskPane.Dock = System.Windows.Forms.DockStyle.Left;
            this.systemTaskPane.Location = new System.Drawing.Point(0, 0);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new System.Drawing.Size(161, 250);
            this.systemTaskPane.TabIndex = 211;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.RoyalBlue;
            this.pictureBox1.BackgroundImage = Img128.OrangeBG;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = Img128.Bank_icon;
            this.pictureBox1.Location = new System.Drawing.Point(12, 69);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pictureBox1.Size = new System.Drawing.Size(135, 142);
            this.pictureBox1.TabIndex = 212;
            this.pictureBox1.TabStop = false;
            // 
            // cBank
            // 
            this.cBank.AllowCreate = false;
            this.cBank.AllowMisc = false;
            this.cBank.Location = new System.Drawing.Point(257, 80);
            this.cBank.MultiSelect = false;
            this.cBank.Name = "cBank";
            this.cBank.ParentAccount = 0;
            this.cBank.SelectDataType = SyreVan.ccAccSelectTypes.AccBank;
            this.cBank.Size = new System.Drawing.Size(190, 22);
            this.cBank.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(220, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = "بانک:";
            // 
            // cAmount
            // 
            this.cAmount.AllowDecimal = false;
            this.cAmount.AllowNegative = false;
            this.cAmount.Currency = "ریال";
            this.cAmount.Location = new System.Drawing.Point(257, 48);
            this.cAmount.MaxLength = 32767;
            this.cAmount.Mode = SyreVan.ccNumberMode.Currency;
            this.cAmount.Name = "cAmount";
            this.cAmount.PasswordChar = '\0';
            this.cAmount.ReadOnly = false;
            this.cAmount.ShowCurrency = false;
            this.cAmount.ShowCurrencySelector = true;
            this.cAmount.Size = new System.Drawing.Size(190, 22);
            this.cAmount.TabIndex = 3;
            this.cAmount.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(220, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 14);
            this.label5.TabIndex = 2;
            this.label5.Text = "مبلغ:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(184, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "شماره فیش:";
            // 
            // cBankDocNo
            // 
            this.cBankDocNo.Location = new System.Drawing.Point(257, 15);
            this.cBankDocNo.Name = "cBankDocNo";
            this.cBankDocNo.Size = new System.Drawing.Size(100, 22);
            this.cBankDocNo.TabIndex = 1;
            // 
            // balanceLabel1
            // 
            this.balanceLabel1.AccountSelectControl = this.cBank;
            this.balanceLabel1.AutoSize = true;
            this.balanceLabel1.BackColor = System.Drawing.Color.Transparent;
            this.balanceLabel1.Location = new System.Drawing.Point(465, 83);
            this.balanceLabel1.Name = "balanceLabel1";
            this.balanceLabel1.Size = new System.Drawing.Size(83, 14);
            this.balanceLabel1.TabIndex = 10;
            this.balanceLabel1.TabStop = true;
            this.balanceLabel1.Text = "balanceLabel1";
            // 
            // fTransDepositProp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(566, 250);
            this.Controls.Add(this.balanceLabel1);
            this.Controls.Add(this.cBankDocNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cAmount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.cOK);
            this.Controls.Add(this.cComment);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cClose);
            this.Controls.Add(this.cBank);
            this.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "fTransDepositProp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "واریز به حساب";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTransDepositProp_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fTransDepositProp_KeyDown);
            this.Controls.SetChildIndex(this.cBank, 0);
            this.Controls.SetChildIndex(this.cClose, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cComment, 0);
            this.Controls.SetChildIndex(this.cOK, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.cAmount, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cBankDocNo, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.balanceLabel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
