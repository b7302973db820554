/*
 * A Windows Forms dialog that creates or edits one bank-card item of a parent transaction. The
 * amount's sign encodes the direction chosen in cPayRec. When the form loads and whenever the bank
 * changes, the terminal list is reloaded for the selected bank account. On OK, the form validates
 * its input and may run a card payment on a PC-connected POS terminal, picking the routine from
 * the terminal's PspType. It then writes the controls back into the item and closes with
 * DialogResult.OK. Any other close either removes a newly added item or restores the edited item's
 * saved state.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CyneVex;
using PosInterface;
using static POS_PC_v3.Transaction;
using SSP1126.PcPos.Infrastructure;
using Connection = POS_PC_v3.Transaction.Connection;

using SyreVan.Repositories;
using SyreVan.Model;
using SyreVan.PublicFunctions;

namespace SyreVan
{
    /// <summary>
    /// Inherits validation, the result field and the FillForm hook from clFormBase, and implements
    /// ITransactionDoneHandler so it can be passed as a callback target to the POS libraries.
    /// </summary>
    public class fTransDebitCardProp : clFormBase, ITransactionDoneHandler
    {
        #region ' Designer '

        /// <summary>
        /// Assigned a new factory at the start of each payment in SamanPay and
        /// SamanPayByConnection. PurchaseInitialization dereferences it, so it must be assigned
        /// before that call.
        /// </summary>
        public SSP1126.PcPos.BaseClasses.PcPosFactory _PcPosFactory;
        MediaType _mediaType;
        AccountType _accountType;
        ResponseLanguage _responseLanguage;
        AsyncType _asyncType;
        ReportAction _reportAction;
        ReportFilterType _reportFilterType;
        TransactionType _tracsactionType;
        private string txtAdditionalData;

        private System.Windows.Forms.Button cClose;
        private System.Windows.Forms.Button cOK;
        private System.Windows.Forms.TextBox cComment;
        private System.Windows.Forms.Label label1;
        private XPExplorerBar.TaskPane systemTaskPane;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ccACCSelect cBank;
        private System.Windows.Forms.Label label4;
        private ccNumber cAmount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cPayRec;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox cReceiptNo;
        private System.Windows.Forms.TextBox cCardNo;
        private System.Windows.Forms.Label label6;
        private SyreVan.Controls.BalanceLabel balanceLabel1;
        private Label label7;
        /// <summary>
        /// The item being edited. It already belongs to a parent transaction, and the controls
        /// write straight into it, so edits take effect before OK unless closing rolls them back.
        /// </summary>
        private clTransDebitCard Item = null;
        private ComboBox cmbTerminal;
        /// <summary>
        /// True when the constructor created the item. On cancel, FormClosing then removes the item
        /// instead of restoring its previous state.
        /// </summary>
        bool itemAdded = false;
        /// <summary>
        /// Holds the last synchronous payment result returned by pcPos in AsanPardakht, which is
        /// later read for logging and for the confirmation prompt.
        /// </summary>
        PaymentResult paymentResult = new PaymentResult();
        /// <summary>
        /// Device wrapper that InitialPos configures for LAN or serial before AsanPardakht sends a
        /// payment through it.
        /// </summary>
        PCPos pcPos = new PCPos();
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTransDebitCardProp));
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
            this.label3 = new System.Windows.Forms.Label();
            this.cPayRec = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cReceiptNo = new System.Windows.Forms.TextBox();
            this.cCardNo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.balanceLabel1 = new SyreVan.Controls.BalanceLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbTerminal = new System.Windows.Forms.ComboBox();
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
            this.cClose.Image = global::SyreVan.Img24.delete;
            this.cClose.Location = new System.Drawing.Point(397, 305);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(137, 32);
            this.cClose.TabIndex = 13;
            this.cClose.Text = "انصراف";
            this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClose.UseVisualStyleBackColor = true;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // 
            // cOK
            // 
            this.cOK.Image = global::SyreVan.Img24.accept;
            this.cOK.Location = new System.Drawing.Point(231, 305);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(137, 32);
            this.cOK.TabIndex = 12;
            this.cOK.Text = "ثبت Ctrl+Enter";
            this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cOK.UseVisualStyleBackColor = true;
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // cComment
            // 
            this.cComment.Location = new System.Drawing.Point(247, 217);
            this.cComment.MaxLength = 255;
            this.cComment.Multiline = true;
            this.cComment.Name = "cComment";
            this.cComment.Size = new System.Drawing.Size(274, 69);
            this.cComment.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(190, 218);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "توضیحات:";
            // 
            // systemTaskPane
            // 
            this.systemTaskPane.AutoScroll = true;
            this.systemTaskPane.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.systemTaskPane.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.systemTaskPane.CustomSettings.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.systemTaskPane.CustomSettings.Watermark = global::SyreVan.Img.SelectBackground;
            this.systemTaskPane.CustomSettings.WatermarkAlignment = System.Drawing.ContentAlignment.TopRight;
            this.systemTaskPane.Dock = System.Windows.Forms.DockStyle.Left;
            this.systemTaskPane.Location = new System.Drawing.Point(0, 0);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new System.Drawing.Size(165, 378);
            this.systemTaskPane.TabIndex = 211;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.RoyalBlue;
            this.pictureBox1.BackgroundImage = global::SyreVan.Img128.OrangeBG;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = global::SyreVan.Img128.credit_cards_icon128;
            this.pictureBox1.Location = new System.Drawing.Point(12, 50);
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
            this.cBank.Location = new System.Drawing.Point(247, 93);
            this.cBank.MultiSelect = false;
            this.cBank.Name = "cBank";
            this.cBank.ParentAccount = 0;
            this.cBank.SelectDataType = ccAccSelectTypes.AccBank;
            this.cBank.Size = new System.Drawing.Size(190, 22);
            this.cBank.TabIndex = 5;
            this.cBank.SelectedIndexChanged += new System.EventHandler(this.cBank_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(210, 101);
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
            this.cAmount.Location = new System.Drawing.Point(247, 60);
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
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(210, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 14);
            this.label5.TabIndex = 2;
            this.label5.Text = "مبلغ:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(193, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "عملیات:";
            // 
            // cPayRec
            // 
            this.cPayRec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cPayRec.FormattingEnabled = true;
            this.cPayRec.Items.AddRange(new object[] {
            "پرداخت با کارت بانک",
            "دریافت با کارت بانک"});
            this.cPayRec.Location = new System.Drawing.Point(247, 26);
            this.cPayRec.Name = "cPayRec";
            this.cPayRec.Size = new System.Drawing.Size(190, 22);
            this.cPayRec.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(172, 152);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "شماره رسید:";
            // 
            // cReceiptNo
            // 
            this.cReceiptNo.Location = new System.Drawing.Point(247, 149);
            this.cReceiptNo.Name = "cReceiptNo";
            this.cReceiptNo.Size = new System.Drawing.Size(190, 22);
            this.cReceiptNo.TabIndex = 7;
            // 
            // cCardNo
            // 
            this.cCardNo.Location = new System.Drawing.Point(247, 183);
            this.cCardNo.Name = "cCardNo";
            this.cCardNo.Size = new System.Drawing.Size(190, 22);
            this.cCardNo.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(176, 186);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 14);
            this.label6.TabIndex = 8;
            this.label6.Text = "شماره کارت:";
            // 
            // balanceLabel1
            // 
            this.balanceLabel1.AccountSelectControl = this.cBank;
            this.balanceLabel1.AutoSize = true;
            this.balanceLabel1.BackColor = System.Drawing.Color.Transparent;
            this.balanceLabel1.BalanceValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.balanceLabel1.Location = new System.Drawing.Point(468, 93);
            this.balanceLabel1.Name = "balanceLabel1";
            this.balanceLabel1.Size = new System.Drawing.Size(83, 14);
            this.balanceLabel1.TabIndex = 14;
            this.balanceLabel1.TabStop = true;
            this.balanceLabel1.Text = "balanceLabel1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(171, 127);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 14);
            this.label7.TabIndex = 213;
            this.label7.Text = "شماره پایانه :";
            // 
            // cmbTerminal
            // 
            this.cmbTerminal.DisplayMember = "TerminalNo";
            this.cmbTerminal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTerminal.FormattingEnabled = true;
            this.cmbTerminal.Location = new System.Drawing.Point(247, 121);
            this.cmbTerminal.Name = "cmbTerminal";
            this.cmbTerminal.Size = new System.Drawing.Size(190, 22);
            this.cmbTerminal.TabIndex = 214;
            this.cmbTerminal.ValueMember = "id";
            // 
            // fTransDebitCardProp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(566, 378);
            this.Controls.Add(this.cmbTerminal);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.balanceLabel1);
            this.Controls.Add(this.cCardNo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cReceiptNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cPayRec);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cAmount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cOK);
            this.Controls.Add(this.cBank);
            this.Controls.Add(this.cComment);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cClose);
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "fTransDebitCardProp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "پرداخت / دریافت با کارت بانک";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTransDebitCardProp_FormClosing);
            this.Load += new System.EventHandler(this.fTransDebitCardProp_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fTransDebitCardProp_KeyDown);
            this.Controls.SetChildIndex(this.cClose, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cComment, 0);
            this.Controls.SetChildIndex(this.cBank, 0);
            this.Controls.SetChildIndex(this.cOK, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.cAmount, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.cPayRec, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cReceiptNo, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.cCardNo, 0);
            this.Controls.SetChildIndex(this.balanceLabel1, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.cmbTerminal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region ' Constructor '

        /// <summary>
        /// Returns null until cOK_Click assigns result, so callers should read it only after the
        /// dialog returns OK.
        /// </summary>
        public clTransDebitCard Result
        {
            get { return this.result as clTransDebitCard; }
        }

        /// <summary>
        /// Asks the transaction to create a new DebitCard item, so the item exists in the
        /// transaction's Items before the user confirms anything.
        /// </summary>
        public fTransDebitCardProp(clTransaction transaction)
        {
            this.Item = (clTransDebitCard)(transaction.AddItem(TransactionItemTypes.DebitCard));
            this.itemAdded = true;
            fTransDebitCardPropConst();
        }

        /// <summary>
        /// Edits an existing item. SaveCurrentState records a snapshot that RestorePrevState brings
        /// back if the dialog is cancelled.
        /// </summary>
        public fTransDebitCardProp(clTransDebitCard item)
        {
            this.Item = item;
            this.itemAdded = false;

            item.SaveCurrentState();
            fTransDebitCardPropConst();
        }

        /// <summary>
        /// Shared tail of both constructors. It requires Item to be set first, because it reads
        /// Item.ReadOnly and Item.id.
        /// </summary>
        void fTransDebitCardPropConst()
        {
            bool readOnly = this.Item.ReadOnly;
            InitializeComponent();

            // These validators are checked by IsValid at the start of cOK_Click, which blocks
            // saving when the amount or bank is empty.
            this.nsErrorProvider.AddNotEmptyValidator(this.cAmount, "مبلغ نباید صفر باشد!");
            this.nsErrorProvider.AddNotEmptyValidator(this.cBank, "بانک را انتخاب کنید.");

            // Copies the item's id into the inherited field kz.
            kz = this.Item.id;

            // A read-only item locks every editable control and disables OK, so neither the button
            // nor Ctrl+Enter can save it.
            cAmount.ReadOnly = readOnly;
            cBank.Enabled = !readOnly;
            cComment.ReadOnly = readOnly;
            cReceiptNo.ReadOnly = readOnly;
            cCardNo.ReadOnly = readOnly;
            this.cOK.Enabled = !readOnly;
            this.cPayRec.Enabled = !readOnly;
            cPayRec.Select();
        }
        #endregion
        #region ' Methods '

        /// <summary>
        /// Maps the signed Amount onto an unsigned amount box plus a direction. For example, Amount
        /// -50000 shows 50000 with index 0, while Amount 50000 shows 50000 with index 1.
        /// </summary>
        protected override void FillForm()
        {
            clTransDebitCard item = this.Item;
            if (item.Amount < 0)
            {
                this.cAmount.Money = -item.Money;
                cPayRec.SelectedIndex = 0;
            }
            else
            {
                this.cAmount.Money = item.Money;
                cPayRec.SelectedIndex = 1;
            }
            // A zero amount has no sign to go by, so the parent transaction's default mode chooses
            // the direction: a mode converting to 2 gives index 1, and one converting to 1 gives
            // index 0.
            if ((item.Amount == 0) && (item.ParentTransaction.ItemsDefaultMode != clTransaction.ItemDefaultModes.None))
                cPayRec.SelectedIndex = (int)item.ParentTransaction.ItemsDefaultMode - 1;
            this.cComment.Text = item.Comment;
            this.cBank.SetValue(item.AccId, true);
            this.cReceiptNo.Text = item.externaldocNo;
            this.cCardNo.Text = item.DebitCardDetails.CardNo;
        }

        /// <summary>
        /// Writes every control back into Item and returns that same instance, so reading this
        /// property changes the item. Index 0 negates the amount, turning 50000 into -50000.
        /// </summary>
        clTransDebitCard SaveObject
        {
            get
            {
                clTransDebitCard item = this.Item;
                item.Comment = this.cComment.Text;
                item.Money = (cPayRec.SelectedIndex == 0 ? -this.cAmount.Money : this.cAmount.Money);
                item.AccId = this.cBank.SelectedValue;
                item.DebitCardDetails.CardNo = cCardNo.Text.Trim();
                item.externaldocNo = cReceiptNo.Text.Trim();
                return item;
            }
        }


        #endregion
        /// <summary>
        /// Checks the validators first, then may charge the card through the device, then saves the
        /// item and closes. A device routine returning false stops the save and keeps the dialog
        /// open.
        /// </summary>
        private void cOK_Click(object sender, System.EventArgs e)
        {

            string error;
            if (!this.nsErrorProvider.IsValid(out error))
            {
                NSMessageBox.Show(error, "خطا");
                return;
            }

            // The device path runs only for index 1 and only when PcPosUses is on, IsFactor is
            // true and the selected terminal has an id above 0. Every other case saves the item
            // without contacting a terminal.
            if (cPayRec.SelectedIndex == 1 && clAppSettings.AppSettings.PcPosUses && IsFactor &&
                currenTerminal != null && currenTerminal.id > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                // PspType values not listed in this switch skip the device call and fall through
                // to saving.
                switch ((SyreVan.PublicFunctions.MyEnum.PspType)currenTerminal.PspType)
                {
                    case SyreVan.PublicFunctions.MyEnum.PspType.سایر:
                    case SyreVan.PublicFunctions.MyEnum.PspType.آسانپرداخت:
                        if (!AsanPardakht())
                            return;
                        break;
                    case SyreVan.PublicFunctions.MyEnum.PspType.بهپرداخت:
                        if (!BehpardakhtPay())
                            return;
                        break;
                    case SyreVan.PublicFunctions.MyEnum.PspType.سامان:
                        if (!SamanPay())
                            return;
                        break;
                }
            }
            // The controls are copied into the item only after any device payment has succeeded or
            // the user has chosen to continue.
            clTransDebitCard item = this.SaveObject;
            if (!item.IsValid(true))
            {
                this.cAmount.Select();
                return;
            }
            // result and DialogResult.OK are set before Close, so FormClosing sees OK and keeps
            // the item as it stands.
            this.result = item;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Loads the terminal list for the bank that FillForm set, because SetValue during
        /// construction does not necessarily raise the selection event here.
        /// </summary>
        private void fTransDebitCardProp_Load(object sender, EventArgs e)
        {
            cBank_SelectedIndexChanged(null, null);
        }

        private void cClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Any close without OK, whether by the cancel button, the window box or Escape, rolls back
        /// this dialog's effect on the transaction.
        /// </summary>
        private void fTransDebitCardProp_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                if (this.itemAdded)
                    Item.ParentTransaction.Items.Remove(Item);
                else
                    Item.RestorePrevState();
            }
        }

        /// <summary>
        /// Ctrl+Enter acts as OK unless focus is in a multiline TextBox such as cComment. It is
        /// ignored when OK is disabled, as it is for read-only items.
        /// </summary>
        private void fTransDebitCardProp_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyData == (Keys.Control | Keys.Enter)) && (((this.ActiveControl as TextBox) == null) || !((TextBox)this.ActiveControl).Multiline))
            {
                e.Handled = true;
                if (cOK.Enabled) cOK_Click(null, null);
            }
        }

        /// <summary>
        /// Binds the terminals whose idAccount equals the selected bank. If the query throws, the
        /// list is cleared, currenTerminal becomes null and cOK_Click skips the device path.
        /// </summary>
        private void cBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbTerminal.DataSource = Repositories.Repository.FilterBy<DBTerminal>(terminal => terminal.idAccount == cBank.SelectedValue);
            }
            catch
            {
                cmbTerminal.DataSource = null;
            }
        }
        #region AsanPardakhtControllers

        /// <summary>
        /// The body is empty, so callbacks from the POS library have no effect on this form.
        /// </summary>
        public void OnTransactionDone(TransactionResult result)
        {
        }

        /// <summary>
        /// The body is empty, so a finish message from the POS library is not shown or acted on.
        /// </summary>
        public void OnFinish(string message)
        {
        }

        /// <summary>
        /// Sets the transaction type to Sales, points the factory at the terminal's IP and
        /// initialises it. It returns false, which lets SamanPay's check go on to the purchase
        /// call.
        /// </summary>
        bool PurchaseInitialization()
        {
            _tracsactionType = TransactionType.Sales;
            _PcPosFactory.SetLan(currenTerminal.IP);
            _PcPosFactory.Initialization(_responseLanguage, 0, _asyncType);
            return false;
        }
        /// <summary>
        /// Null when no terminal is selected or the list is empty. Every device routine checks for
        /// that, or reads it only through cOK_Click, which already did.
        /// </summary>
        private SyreVan.Model.DBTerminal currenTerminal
        {
            get
            {
                return cmbTerminal.SelectedItem as SyreVan.Model.DBTerminal;
            }
        }
        /// <summary>
        /// Creates a fresh factory, initialises it and starts a purchase for the amount. It returns
        /// true when these calls complete without an exception, and false on any exception.
        /// </summary>
        public bool SamanPay()
        {
            try
            {
                _PcPosFactory = new SSP1126.PcPos.BaseClasses.PcPosFactory();


                txtAdditionalData =
                    "<?xml version=\"1.0\" encoding=\"utf-16\"?><List><print><item>123</item><value>a</value><alignment>0</alignment><receipttype>0</receipttype></print><print><item>456</item><value>c</value><alignment>1</alignment><receipttype>1</receipttype></print></List>";
                if (PurchaseInitialization()) return false;
                PosResult PosRes = new PosResult();
                PosRes = _PcPosFactory.PcStarterPurchase(cAmount.Value.ToString(), string.Empty, txtAdditionalData, "", null, null);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Checks the terminal's LAN or serial settings and shows a message for each one missing.
        /// It then requires an amount of at least 1000 and runs a purchase through the factory. The
        /// connection object it fills is not passed to the factory calls.
        /// </summary>
        bool SamanPayByConnection()
        {
            POS_PC_v3.Transaction.Connection connection = new POS_PC_v3.Transaction.Connection();
            try
            {


                if (currenTerminal == null) return false;
                if (currenTerminal.ByLan)
                {
                    connection.CommunicationType = "TCP/IP";
                    if (currenTerminal.Port.HasValue)
                        connection.POS_PORTtcp = currenTerminal.Port.Value;
                    else
                    {
                        NSMessageBox.Show("مقدار پورت وارد نشده است");
                        return false;
                    }
                    if (!string.IsNullOrEmpty(currenTerminal.IP))
                        connection.POS_IP = currenTerminal.IP;
                    else
                    {
                        NSMessageBox.Show("مقدار آی پی وارد نشده است");
                        return false;
                    }
                    // A receive timeout of 180000 milliseconds gives the customer up to 180
                    // seconds at the terminal.
                    connection.POSPC_TCPCOMMU_SocketRecTimeout = 180000;
                }
                else
                {
                    connection.CommunicationType = "SERIAL";
                    if (!string.IsNullOrEmpty(currenTerminal.SerialPortName))
                        connection.PC_PORT_Name = currenTerminal.SerialPortName;
                    else
                    {
                        NSMessageBox.Show("مقدار پورت سریال وارد نشده است");
                        return false;
                    }
                    if (currenTerminal.BaudRate.HasValue)
                        connection.PC_PORT_BaudRate = currenTerminal.BaudRate.Value;
                    else
                    {
                        NSMessageBox.Show("مقدار نرخ علامت در ثانیه وارد نشده است");
                        return false;
                    }
                    connection.PC_PORT_ReadTimeout = 180000;
                }
                _PcPosFactory = new SSP1126.PcPos.BaseClasses.PcPosFactory();
                _PcPosFactory.SetLan(currenTerminal.IP);


                // Amounts below 1000 are rejected before contacting the device: 999 stops here,
                // while 1000 proceeds.
                if (cAmount.Value < 1000)
                {
                    NSMessageBox.Show("مبلغ وارد شده نامعتبر است");
                    return false;
                }
                _PcPosFactory.PaymentServiceSendAmount(SyreVan.PublicFunctions.MyConverter.GetString(cAmount.Value), "500", "", "");
                _PcPosFactory.PosStarterPurchaseInit();
                var PosRes = new PosResult();
                PosRes = _PcPosFactory.PcStarterPurchase(
                    SyreVan.PublicFunctions.MyConverter.GetString(cAmount.Value), "", "", "", "", null);

                // When SaveBankTransaction is on, a log row is inserted from the purchase result,
                // with ErrorCode 1 and IsSuccess true written as fixed values.
                if (clAppSettings.AppSettings.SaveBankTransaction)
                {
                    Repositories.Repository.Insert(new DbBankTransaction
                    {
                        TerminalNo=PosRes.TerminalId,
                        CardNumber = PosRes.CardNumberMask,
                        PaymentDate = PosRes.CreatedDateTime,
                        ErrorCode = 1,
                        ErrorMessage = "",
                        RRN = PosRes.BillId,
                        PaymentAmount = cAmount.Value,                        
                        Stan = PosRes.TraceNumber,
                        BilNo = PosRes.ResponseCode,
                        IsSuccess = true
                    });
                }
                this.Cursor = Cursors.Default;
                // When PayId is not empty, the user is asked whether to record the item without
                // the device. Answering No returns false and keeps the dialog open.
                if (PosRes.PayId != "")
                {
                    if (NSMessageBox.Show("آیا مایل به ثبت تراکنش بدون استفاده از PC POS میباشید؟", paymentResult.ErrorMsg, MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return false;
                }
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("لطفا نوع ارتباط با پایانه را انتخاب نمایید ");
                return false;
            }
        }
        /// <summary>
        /// Configures pcPos for the selected terminal and runs a synchronous payment, passing the
        /// item's id as an extra argument. ErrorCode 0 means success, and any other code needs the
        /// user to confirm before the item is saved.
        /// </summary>
        bool AsanPardakht()
        {
            InitialPos(); ;

            this.paymentResult = this.pcPos.DoSyncPayment(this.cAmount.Value.ToString(), "", this.Item.id.ToString(), DateTime.Now);

            // The log row records the outcome whether the payment succeeded or not, with IsSuccess
            // derived from ErrorCode being 0.
            if (clAppSettings.AppSettings.SaveBankTransaction)
            {
                Repositories.Repository.Insert(new DbBankTransaction
                {
                    TerminalNo = this.paymentResult.TerminalId,
                    CardNumber = this.paymentResult.CardNumber,
                    PaymentDate = MyConverter.PersianToJulianDate(this.paymentResult.DateTime),
                    ErrorCode = this.paymentResult.ErrorCode,
                    ErrorMessage = this.paymentResult.ErrorMsg,
                    RRN = this.paymentResult.RRN,
                    PaymentAmount = MyConverter.GetDecimal(this.paymentResult.PaymentAmount),
                    Stan = this.paymentResult.Stan,
                    BilNo =
                        this.paymentResult.InvoiceNumber,
                    IsSuccess = this.paymentResult.ErrorCode==0
                });
            }
            this.Cursor = Cursors.Default;
            // Answering Yes still returns true, so the item is saved even though the device
            // reported an error.
            if (this.paymentResult.ErrorCode!=0)
            {
                if (NSMessageBox.Show("آیا مایل به ثبت تراکنش بدون استفاده از PC POS میباشید؟", paymentResult.ErrorMsg, MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Missing settings fall back to port 17000 for LAN and 115200 baud for serial. With no
        /// selected terminal, pcPos is left as it was.
        /// </summary>
        private void InitialPos()
        {
            if (currenTerminal != null)
            {
                if (currenTerminal.ByLan)
                {
                    this.pcPos.InitLAN(currenTerminal.IP, currenTerminal.Port ?? 17000);
                }
                else
                {
                    this.pcPos.InitSerial(currenTerminal.SerialPortName, currenTerminal.BaudRate ?? 115200);
                }
            }
        }



        #region BehPardakht
        /// <summary>
        /// Plain holder of string fields for a payment response. It is not filled anywhere in this
        /// form.
        /// </summary>
        public class BehPardakhtResult
        {
            public string ReqID { get; set; }
            public string SerialTransaction { get; set; }
            public string TraceNumber { get; set; }
            public string TerminalNo { get; set; }
            public string TransactionDate { get; set; }
            public string ReqITransactionTimeD { get; set; }
            public string PAN { get; set; }
            public string ReasonCode { get; set; }
            public string ReturnCode { get; set; }
            public string PcID { get; set; }
            public string TotalAmount { get; set; }
            public string DiscountAmount { get; set; }
        }
        /// <summary>
        /// Set by the caller. While it stays false, cOK_Click never contacts a terminal.
        /// </summary>
        public bool IsFactor { get; set; } = false;
        #endregion BehPardakht

        #endregion

        /// <summary>
        /// Builds a LAN or serial connection from the terminal's settings, requires an amount of at
        /// least 1000, and sends a goods-and-services debit through the POS library. ReturnCode 100
        /// means success. Any exception shows a message and returns false.
        /// </summary>
        bool BehpardakhtPay()
        {
            POS_PC_v3.Transaction.Connection connection = new POS_PC_v3.Transaction.Connection();

            try
            {
                if (currenTerminal == null) return false;
                if (currenTerminal.ByLan)
                {
                    connection.CommunicationType = "TCP/IP";
                    if (currenTerminal.Port.HasValue)
                        connection.POS_PORTtcp = currenTerminal.Port.Value;
                    else
                    {
                        NSMessageBox.Show("مقدار پورت وارد نشده است");
                        return false;
                    }
                    if (!string.IsNullOrEmpty(currenTerminal.IP))
                        connection.POS_IP = currenTerminal.IP;
                    else
                    {
                        NSMessageBox.Show("مقدار آی پی وارد نشده است");
                        return false;
                    }
                    connection.POSPC_TCPCOMMU_SocketRecTimeout = 180000;
                }
                else
                {
                    connection.CommunicationType = "SERIAL";
                    if (!string.IsNullOrEmpty(currenTerminal.SerialPortName))
                        connection.PC_PORT_Name = currenTerminal.SerialPortName;
                    else
                    {
                        NSMessageBox.Show("مقدار پورت سریال وارد نشده است");
                        return false;
                    }
                    if (currenTerminal.BaudRate.HasValue)
                        connection.PC_PORT_BaudRate = currenTerminal.BaudRate.Value;
                    else
                    {
                        NSMessageBox.Show("مقدار نرخ علامت در ثانیه وارد نشده است");
                        return false;
                    }
                    connection.PC_PORT_ReadTimeout = 180000;
                }

                // The transaction object takes the connection configured above, so every setting
                // must be in place before this line.
                POS_PC_v3.Transaction transaction = new POS_PC_v3.Transaction(connection);
                POS_PC_v3.Result result = new POS_PC_v3.Result();

                if (cAmount.Value < 1000)
                {
                    NSMessageBox.Show("مبلغ وارد شده نامعتبر است");
                    return false;
                }
                // The amount is sent as a string produced by MyConverter.GetString, together with
                // a first argument of "1" and empty optional fields.
                result = transaction.Debits_Goods_And_Service("1", SyreVan.PublicFunctions.MyConverter.GetString(cAmount.Value), "", "", "");

                // When logging is on, the row is written for both outcomes, with IsSuccess true
                // only for ReturnCode 100.
                if (clAppSettings.AppSettings.SaveBankTransaction)
                {
                    Repositories.Repository.Insert(new DbBankTransaction
                    {
                        TerminalNo = result.TerminalNo,
                        CardNumber = result.PAN,
                        PaymentDate =SyreVan.PublicFunctions.MyConverter.PersianToJulianDate(result.TransactionDate),
                        ErrorCode = result.ReturnCode,
                        ErrorMessage = "",
                        RRN = result.ReasonCode,
                        PaymentAmount = cAmount.Value,                            
                        Stan = result.TraceNumber,
                        BilNo =result.ReqID,
                        IsSuccess = result.ReturnCode==100
                    });
                }
                this.Cursor = Cursors.Default;
                // Any ReturnCode other than 100 shows ReasonCode as the caption of the
                // confirmation box. Answering Yes still saves the item without a completed device
                // payment.
                if (result.ReturnCode !=100)
                {
                    if (NSMessageBox.Show("آیا مایل به ثبت تراکنش بدون استفاده از PC POS میباشید؟", result.ReasonCode, MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return false;
                }
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("لطفا نوع ارتباط با پایانه را انتخاب نمایید ");
                return false;
            }
        }
    }
}
