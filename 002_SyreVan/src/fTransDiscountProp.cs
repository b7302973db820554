/*
 * Shows a dialog that creates or edits one discount item of a transaction, adding it as a payment
 * or a receipt. The amount is either a fixed sum or a percentage of the other items in the
 * transaction. The form writes its values straight into the item, and OK keeps them only if both
 * the form validators and the item's own IsValid pass. Closing any other way undoes the edit: a
 * newly added item is removed again, and an existing one is restored from the state saved when the
 * form opened.
 */
namespace SyreVan
{
    using CyneVex;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using XPExplorerBar;

    public class fTransDiscountProp : clFormBase
    {
        private Button cClose;
        private Button cOK;
        private TextBox cComment;
        private Label label1;
        private TaskPane systemTaskPane;
        private PictureBox pictureBox1;
        private ccACCSelect cDepartment;
        private Label label4;
        private ccNumber cAmount;
        private Label label5;
        private ComboBox cPayRec;
        private Label label3;
        private ccACCSelect cAccount;
        private Label label2;
        private SyreVan.Controls.BalanceLabel balanceLabel1;
        private ComboBox cPercent;

        /// <summary>
        /// Uses an "as" cast, so this is null until cOK_Click stores a valid item in result.
        /// </summary>
        public clTransDiscount Result
        {
            get
            {
                return (this.result as clTransDiscount);
            }
        }

        /// <summary>
        /// New-item path: the discount is added to the transaction first, and itemAdded tells
        /// FormClosing to remove it if the dialog is cancelled.
        /// </summary>
        public fTransDiscountProp(clTransaction transaction)
        {
            this.Item = (clTransDiscount) transaction.AddItem(TransactionItemTypes.Discount);
            this.itemAdded = true;
            this.fTransDiscountPropConst();
        }

        /// <summary>
        /// Edit path: the item's state is saved before any field is touched, so FormClosing can
        /// call RestorePrevState on cancel.
        /// </summary>
        public fTransDiscountProp(clTransDiscount item)
        {
            this.Item = item;
            this.itemAdded = false;
            item.SaveCurrentState();
            this.fTransDiscountPropConst();
        }

        private clTransDiscount Item = null;
        private bool itemAdded = false;
        private IContainer components = null;

        private void fTransDiscountPropConst()
        {
            // When the item is read-only, every input and the OK button are disabled, which also
            // blocks the Ctrl+Enter shortcut.
            bool readOnly = this.Item.ReadOnly;
            this.InitializeComponent();
            this.nsErrorProvider.AddNotEmptyValidator(this.cAccount, "حساب را انتخاب کنید.");
            this.nsErrorProvider.AddNotEmptyValidator(this.cAmount, "مبلغ نباید صفر باشد!");
            this.nsErrorProvider.AddNotEmptyValidator(this.cDepartment, "بخش را انتخاب کنید.");
            this.kz = this.Item.id;
            this.cAmount.ReadOnly = readOnly;
            this.cDepartment.Enabled = !readOnly;
            this.cAccount.Enabled = !readOnly;
            this.cPayRec.Enabled = !readOnly;
            this.cComment.ReadOnly = readOnly;
            this.cOK.Enabled = !readOnly;
            this.cPercent.Enabled = !readOnly;
            this.cPayRec.Select();
        }

        protected override void FillForm()
        {
            clTransDiscount item = this.Item;
            // The amount is always shown as a positive number. The sign picks the direction: a
            // negative amount selects index 0, and zero or positive selects index 1.
            if (item.Amount < 0M)
            {
                this.cAmount.Money = -item.Money;
                this.cPayRec.SelectedIndex = 0;
            }
            else
            {
                this.cAmount.Money = item.Money;
                this.cPayRec.SelectedIndex = 1;
            }

            // For a blank (zero) item, a nonzero ItemsDefaultMode overrides that choice with mode
            // minus one; for example, mode 2 selects index 1.
            if(item.Amount == 0M)
                if((int)item.ParentTransaction.ItemsDefaultMode != 0)
                    this.cPayRec.SelectedIndex = (int)item.ParentTransaction.ItemsDefaultMode - 1;

            this.cComment.Text = item.Comment;
            this.cPercent.SelectedIndex = 0;
            this.cAccount.SetValue(item.AccId, true);
            this.cDepartment.SetValue(item.DepartmentId, true);
            // Percent mode stays enabled only if another item has a different batch, because those
            // items' amounts form the base of the percentage.
            this.cPercent.Enabled = this.cPercent.Enabled && this.Item.ParentTransaction.Items.Exists(ti => ti.batch != Item.batch);
        }

        /// <summary>
        /// Writes the form's values into Item itself, so the item is changed even when validation
        /// then fails. Only the cancel path in FormClosing undoes this.
        /// </summary>
        private clTransDiscount SaveObject
        {
            get
            {
                clTransDiscount item = this.Item;
                item.Comment = this.cComment.Text;
                item.DepartmentId = this.cDepartment.SelectedValue;
                if (this.cPercent.SelectedIndex == 0)
                {
                    clMoney amount = this.cAmount.Money;
                    item.Money = this.cPayRec.SelectedIndex == 0 ? -amount : amount;
                }
                else
                {
                    // An empty comment becomes the typed percentage, for example "5%".
                    if (item.Comment == "")
                        item.Comment = cAmount.Text + "%";

                    // Sums Amount over the items outside this item's batch and stores the rounded
                    // negative share. For example, a total of 200000 at 5 gives -10000.
                    decimal total = 0M;
                    this.Item.ParentTransaction.Items.FindAll(ti => ti.batch != Item.batch)
                        .ForEach(ti => total += ti.Amount);

                    decimal disc = this.cAmount.Value / 100M;
                    item.Money = new clMoney(Math.Round(-total * disc), "");
                }
                item.AccId = this.cAccount.SelectedValue;
                return item;
            }
        }

        private void cOK_Click(object sender, EventArgs e)
        {
            string errorMessage;
            if (!this.nsErrorProvider.IsValid(out errorMessage))
            {
                NSMessageBox.Show(errorMessage, "خطا");
                return;
            }
            clTransDiscount result = SaveObject;
            // On failure the form stays open with focus on the amount. The item keeps the values
            // just written until the dialog is confirmed or cancelled.
            if (!result.IsValid(true))
            {
                this.cAmount.Select();
            }
            else
            {
                this.result = result;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void cClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void fTransDiscountProp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A confirmed dialog keeps the item as it is; every other close rolls it back.
            if (this.DialogResult == DialogResult.OK) return;
            if (this.itemAdded)
                this.Item.ParentTransaction.Items.Remove(this.Item);
            else
                this.Item.RestorePrevState();
        }

        private void cDepartment_Load(object sender, EventArgs e)
        {

        }

        private void fTransDiscountProp_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter acts as OK except inside a multiline TextBox such as cComment, where the
            // keys are left to the box.
            if (e.KeyData == (Keys.Control | Keys.Enter))
                if (!(this.ActiveControl is TextBox) || !((this.ActiveControl as TextBox).Multiline))
                {
                    e.Handled = true;
                    if (cOK.Enabled) cOK_Click(null, null);
                }

        }

        private void cPercent_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is percent mode: decimals are allowed, the number is plain, and there is no
            // currency selector. Index 0 switches back to currency entry.
            this.cAmount.AllowDecimal = (this.cPercent.SelectedIndex == 1);
            this.cAmount.Mode = (this.cPercent.SelectedIndex == 1) ? ccNumberMode.Normal : ccNumberMode.Currency;
            this.cAmount.ShowCurrencySelector = (this.cPercent.SelectedIndex == 0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTransDiscountProp));
            this.cClose = new System.Windows.Forms.Button();
            this.cOK = new System.Windows.Forms.Button();
            this.cComment = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cDepartment = new SyreVan.ccACCSelect();
            this.label4 = new System.Windows.Forms.Label();
            this.cAmount = new SyreVan.ccNumber();
            this.label5 = new System.Windows.Forms.Label();
            this.cPayRec = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cAccount = new SyreVan.ccACCSelect();
            this.label2 = new System.Windows.Forms.Label();
            this.balanceLabel1 = new SyreVan.Controls.BalanceLabel();
            this.cPercent = new System.Windows.Forms.ComboBox();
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
            this.cClose.Location = new System.Drawing.Point(391, 257);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(143, 32);
            this.cClose.TabIndex = 7;
            this.cClose.Text = "انصراف";
            this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClose.UseVisualStyleBackColor = true;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // 
            // cOK
            // 
            this.cOK.Image = global::SyreVan.Img24.accept;
            this.cOK.Location = new System.Drawing.Point(243, 257);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(143, 32);
            this.cOK.TabIndex = 6;
            this.cOK.Text = "ثبت Ctrl+Enter";
            this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cOK.UseVisualStyleBackColor = true;
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // cComment
            // 
            this.cComment.Location = new System.Drawing.Point(243, 170);
            this.cComment.MaxLength = 255;
            this.cComment.Multiline = true;
            this.cComment.Name = "cComment";
            this.cComment.Size = new System.Drawing.Size(274, 69);
            this.cComment.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(184, 170);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 8;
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
            this.systemTaskPane.Size = new System.Drawing.Size(161, 301);
            this.systemTaskPane.TabIndex = 211;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.RoyalBlue;
            this.pictureBox1.BackgroundImage = global::SyreVan.Img128.OrangeBG;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = global::SyreVan.Img128.income_icon;
            this.pictureBox1.Location = new System.Drawing.Point(12, 57);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pictureBox1.Size = new System.Drawing.Size(135, 142);
            this.pictureBox1.TabIndex = 212;
            this.pictureBox1.TabStop = false;
            // 
            // cDepartment
            // 
            this.cDepartment.AllowCreate = false;
            this.cDepartment.AllowMisc = false;
            this.cDepartment.Location = new System.Drawing.Point(243, 129);
            this.cDepartment.MultiSelect = false;
            this.cDepartment.Name = "cDepartment";
            this.cDepartment.ParentAccount = 0;
            this.cDepartment.SelectDataType = SyreVan.ccAccSelectTypes.Department;
            this.cDepartment.Size = new System.Drawing.Size(217, 22);
            this.cDepartment.TabIndex = 4;
            this.cDepartment.Load += new System.EventHandler(this.cDepartment_Load);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(200, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "بخش:";
            // 
            // cAmount
            // 
            this.cAmount.AllowDecimal = false;
            this.cAmount.AllowNegative = false;
            this.cAmount.Currency = "ریال";
            this.cAmount.Location = new System.Drawing.Point(243, 93);
            this.cAmount.MaxLength = ((short)(32767));
            this.cAmount.Mode = SyreVan.ccNumberMode.Currency;
            this.cAmount.Name = "cAmount";
            this.cAmount.PasswordChar = '\0';
            this.cAmount.ReadOnly = false;
            this.cAmount.ShowCurrency = false;
            this.cAmount.ShowCurrencySelector = false;
            this.cAmount.Size = new System.Drawing.Size(217, 22);
            this.cAmount.TabIndex = 2;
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
            this.label5.Location = new System.Drawing.Point(204, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "مبلغ:";
            // 
            // cPayRec
            // 
            this.cPayRec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cPayRec.FormattingEnabled = true;
            this.cPayRec.Items.AddRange(new object[] {
            "پرداخت به صورت تخفیف",
            "دریافت به صورت تخفیف"});
            this.cPayRec.Location = new System.Drawing.Point(243, 56);
            this.cPayRec.Name = "cPayRec";
            this.cPayRec.Size = new System.Drawing.Size(217, 22);
            this.cPayRec.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(190, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "عملیات:";
            // 
            // cAccount
            // 
            this.cAccount.AllowCreate = false;
            this.cAccount.AllowMisc = false;
            this.cAccount.Location = new System.Drawing.Point(243, 16);
            this.cAccount.MultiSelect = false;
            this.cAccount.Name = "cAccount";
            this.cAccount.ParentAccount = 0;
            this.cAccount.SelectDataType = SyreVan.ccAccSelectTypes.AccDiscount;
            this.cAccount.Size = new System.Drawing.Size(217, 22);
            this.cAccount.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(193, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "حساب:";
            // 
            // balanceLabel1
            // 
            this.balanceLabel1.AccountSelectControl = this.cAccount;
            this.balanceLabel1.AutoSize = true;
            this.balanceLabel1.BackColor = System.Drawing.Color.Transparent;
            this.balanceLabel1.Location = new System.Drawing.Point(471, 19);
            this.balanceLabel1.Name = "balanceLabel1";
            this.balanceLabel1.Size = new System.Drawing.Size(83, 14);
            this.balanceLabel1.TabIndex = 12;
            this.balanceLabel1.TabStop = true;
            this.balanceLabel1.Text = "balanceLabel1";
            // 
            // cPercent
            // 
            this.cPercent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cPercent.FormattingEnabled = true;
            this.cPercent.Items.AddRange(new object[] {
            "ریال",
            "درصد"});
            this.cPercent.Location = new System.Drawing.Point(469, 90);
            this.cPercent.Name = "cPercent";
            this.cPercent.Size = new System.Drawing.Size(85, 22);
            this.cPercent.TabIndex = 3;
            this.cPercent.SelectedIndexChanged += new System.EventHandler(this.cPercent_SelectedIndexChanged);
            // 
            // fTransDiscountProp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(566, 301);
            this.Controls.Add(this.cPercent);
            this.Controls.Add(this.balanceLabel1);
            this.Controls.Add(this.cAccount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cPayRec);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cAmount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cDepartment);
            this.Controls.Add(this.cOK);
            this.Controls.Add(this.cClose);
            this.Controls.Add(this.cComment);
            this.Controls.Add(this.label1);
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "fTransDiscountProp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "پرداخت / دریافت به صورت تخفیف";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTransDiscountProp_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fTransDiscountProp_KeyDown);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cComment, 0);
            this.Controls.SetChildIndex(this.cClose, 0);
            this.Controls.SetChildIndex(this.cOK, 0);
            this.Controls.SetChildIndex(this.cDepartment, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.cAmount, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.cPayRec, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cAccount, 0);
            this.Controls.SetChildIndex(this.balanceLabel1, 0);
            this.Controls.SetChildIndex(this.cPercent, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
