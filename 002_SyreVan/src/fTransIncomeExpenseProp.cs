/*
 * Dialog for editing one income or expense line of a transaction. The item is either a new one it
 * adds to the transaction or an existing one whose state it saves first. Both constructors feed
 * the shared setup, which registers the not-empty validators and locks the inputs for read-only
 * items. FillForm copies the item into the controls, turning its sign into the operation combo;
 * SaveObject writes the controls back onto that same object. OK keeps the edits, and every other
 * close undoes them, so the item is never left half-edited after cancelling.
 */
using System;
using System.Windows.Forms;
using SyreVan.Controls;

namespace SyreVan
{
    /// <summary>
    /// Income or expense item of a transaction
    /// </summary>
    public class fTransIncomeExpenseProp : clFormBase
    {
        private Button cClose;
        private Button cOK;
        private TextBox cComment;
        private Label label1;
        private XPExplorerBar.TaskPane systemTaskPane;
        private PictureBox pictureBox1;
        private ccACCSelect cIncomeExpenseAccount;
        private Label label4;
        private ccNumber cAmount;
        private Label label5;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Get the result of the form. null if not valid form
        /// </summary>
        public clTransIncomeExpense Result
        {
            get
            {
                return result as clTransIncomeExpense;
            }
        }

        /// <summary>
        /// The dialog edits this object in place rather than a copy, so cancelling relies on the
        /// FormClosing handler to undo what SaveObject wrote.
        /// </summary>
        private clTransIncomeExpense Item = null;
        /// <summary>
        /// Picks the undo path on cancel: true removes the item from its parent transaction, false
        /// restores the state saved in the second constructor.
        /// </summary>
        private bool itemAdded = false;
        private ComboBox cPayOrRec;
        private Label label3;
        private Controls.BalanceLabel balanceLabel1;
        private Label label7;
        private ccACCSelect cDepartment;
        /// <summary>
        /// Zero means no delay prefill; only a positive value makes FillForm override the amount,
        /// operation and account.
        /// </summary>
        private decimal DelayAmount = 0;

        /// <summary>
        /// Create new income/expense item in the transaction
        /// </summary>
        /// <param name="transaction">The transaction the new item is added to</param>
        public fTransIncomeExpenseProp(clTransaction transaction)
        {
            Item = transaction.AddItem(TransactionItemTypes.IncomeExpense) as clTransIncomeExpense;
            itemAdded = true;
            fTransIncomeExpensePropConst();
        }
        public fTransIncomeExpenseProp(clTransIncomeExpense item)
        {
            Item = item;
            itemAdded = false;
            // The snapshot is taken before any control can write to the item, so RestorePrevState
            // returns it to its values at opening.
            item.SaveCurrentState();
            fTransIncomeExpensePropConst();
        }

        private void fTransIncomeExpensePropConst()
        {
            // The read-only flag disables every input and the OK button, leaving only Cancel
            // usable.
            var tmpreadonly = Item.ReadOnly;
            InitializeComponent();
            nsErrorProvider.AddNotEmptyValidator(cAmount, "مبلغ نباید صفر باشد!");
            nsErrorProvider.AddNotEmptyValidator(cIncomeExpenseAccount, "حساب هزینه/درآمد را انتخاب کنید.");
            nsErrorProvider.AddNotEmptyValidator(cDepartment, "بخش را انتخاب کنید.");

            kz = Item.id;
            cAmount.ReadOnly = tmpreadonly;
            cIncomeExpenseAccount.Enabled = !tmpreadonly;
            cDepartment.Enabled = !tmpreadonly;
            cComment.ReadOnly = tmpreadonly;
            cOK.Enabled = !tmpreadonly;
            cPayOrRec.Enabled = !tmpreadonly;
            cPayOrRec.Select();

        }

        #region FORM CONTROLS

        protected override void FillForm()
        {
            var tmpitem = Item;
            cComment.Text = tmpitem.Comment;
            // A negative amount is shown as its magnitude with the second operation entry
            // selected, since cAmount rejects negatives.
            if (tmpitem.Amount < 0)
            {
                cAmount.Money = -tmpitem.Money;
                cPayOrRec.SelectedIndex = 1;
            }
            else
            {
                cAmount.Money = tmpitem.Money;
                cPayOrRec.SelectedIndex = 0;
            }

            cIncomeExpenseAccount.SetValue(tmpitem.AccId, true);
            cDepartment.SetValue(tmpitem.DepartmentId, true);
            // Runs after the item's own values are loaded, so a delay amount replaces them and
            // forces the second operation and the settings' delay account.
            if (DelayAmount > 0)
            {
                cAmount.Value = DelayAmount;
                cPayOrRec.SelectedIndex = 1;
                cIncomeExpenseAccount.SetValue(clAppSettings.AppSettings.DelayAccount, true);
            }
        }

        #endregion


        private clTransIncomeExpense SaveObject
        {
            get
            {
                var tmpitem = Item;
                tmpitem.Comment = cComment.Text;
                tmpitem.AccId = cIncomeExpenseAccount.SelectedValue;
                tmpitem.DepartmentId = cDepartment.SelectedValue;

                // Reverses FillForm's sign split: with 500 in the box, index 0 stores 500 and
                // index 1 stores -500.
                tmpitem.Money = cPayOrRec.SelectedIndex == 0 ? cAmount.Money : -cAmount.Money;

                return tmpitem;
            }
        }

        private void cOK_Click(object sender, EventArgs e)
        {
            // Control validators run first; only then are values written onto the item, which
            // checks itself and, on failure, leaves the form open with focus on the amount.
            if (!nsErrorProvider.IsValid(out var errmsg))
            {
                CyneVex.NSMessageBox.Show(errmsg, "خطا");
                return;
            }

            var tmpitem = SaveObject;
            if (!tmpitem.IsValid(true))
            {
                cAmount.Select();
                return;
            }
            result = tmpitem;

            // Setting OK before Close makes the FormClosing handler keep the edits instead of
            // undoing them.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void fTransIncomeExpenseProp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel, the title-bar close or any other non-OK close lands here and rolls back.
            if (DialogResult != DialogResult.OK)
            {
                if (itemAdded)
                    Item.ParentTransaction.Items.Remove(Item);
                else
                    Item.RestorePrevState();
            }
        }

        private void fTransIncomeExpenseProp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.Enter))
            {
                // Ctrl+Enter submits except inside a multiline text box such as the comment, and
                // only while OK is enabled, so read-only items cannot be submitted by keyboard.
                if (!(ActiveControl is TextBox) || !(ActiveControl as TextBox).Multiline)
                {
                    e.Handled = true;
                    if (cOK.Enabled)
                        cOK_Click(null, null);
                }

            }
        }

        /// <summary>
        /// Called from outside after construction and before the form is shown
        /// to prefill a delay amount.
        /// </summary>
        public void SetForDelay(decimal delayamount)
        {
            DelayAmount = delayamount;
           
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTransIncomeExpenseProp));
            this.cClose = new System.Windows.Forms.Button();
            this.cOK = new System.Windows.Forms.Button();
            this.cComment = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cIncomeExpenseAccount = new SyreVan.ccACCSelect();
            this.label4 = new System.Windows.Forms.Label();
            this.cAmount = new SyreVan.ccNumber();
            this.label5 = new System.Windows.Forms.Label();
            this.cPayOrRec = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.balanceLabel1 = new SyreVan.Controls.BalanceLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.cDepartment = new SyreVan.ccACCSelect();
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
            this.cClose.Location = new System.Drawing.Point(407, 242);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(137, 32);
            this.cClose.TabIndex = 11;
            this.cClose.Text = "انصراف";
            this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClose.UseVisualStyleBackColor = true;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // 
            // cOK
            // 
            this.cOK.Image = global::SyreVan.Img24.accept;
            this.cOK.Location = new System.Drawing.Point(235, 242);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(137, 32);
            this.cOK.TabIndex = 10;
            this.cOK.Text = "ثبت Ctrl+Enter";
            this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cOK.UseVisualStyleBackColor = true;
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // cComment
            // 
            this.cComment.Location = new System.Drawing.Point(257, 155);
            this.cComment.MaxLength = 255;
            this.cComment.Multiline = true;
            this.cComment.Name = "cComment";
            this.cComment.Size = new System.Drawing.Size(274, 69);
            this.cComment.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(200, 155);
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
            this.systemTaskPane.Size = new System.Drawing.Size(161, 286);
            this.systemTaskPane.TabIndex = 211;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.RoyalBlue;
            this.pictureBox1.BackgroundImage = global::SyreVan.Img128.OrangeBG;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = global::SyreVan.Img128.income_icon;
            this.pictureBox1.Location = new System.Drawing.Point(12, 69);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pictureBox1.Size = new System.Drawing.Size(135, 142);
            this.pictureBox1.TabIndex = 212;
            this.pictureBox1.TabStop = false;
            // 
            // cIncomeExpenseAccount
            // 
            this.cIncomeExpenseAccount.AllowCreate = false;
            this.cIncomeExpenseAccount.AllowMisc = false;
            this.cIncomeExpenseAccount.Location = new System.Drawing.Point(257, 80);
            this.cIncomeExpenseAccount.MultiSelect = false;
            this.cIncomeExpenseAccount.Name = "cIncomeExpenseAccount";
            this.cIncomeExpenseAccount.ParentAccount = 0;
            this.cIncomeExpenseAccount.SelectDataType = SyreVan.ccAccSelectTypes.AccIncomeExpense;
            this.cIncomeExpenseAccount.Size = new System.Drawing.Size(190, 22);
            this.cIncomeExpenseAccount.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(209, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = "حساب:";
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
            // cPayOrRec
            // 
            this.cPayOrRec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cPayOrRec.FormattingEnabled = true;
            this.cPayOrRec.Items.AddRange(new object[] {
            "هزینه",
            "درآمد"});
            this.cPayOrRec.Location = new System.Drawing.Point(257, 12);
            this.cPayOrRec.Name = "cPayOrRec";
            this.cPayOrRec.Size = new System.Drawing.Size(190, 22);
            this.cPayOrRec.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(206, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "عملیات:";
            // 
            // balanceLabel1
            // 
            this.balanceLabel1.AccountSelectControl = this.cIncomeExpenseAccount;
            this.balanceLabel1.AutoSize = true;
            this.balanceLabel1.BackColor = System.Drawing.Color.Transparent;
            this.balanceLabel1.Location = new System.Drawing.Point(463, 82);
            this.balanceLabel1.Name = "balanceLabel1";
            this.balanceLabel1.Size = new System.Drawing.Size(83, 14);
            this.balanceLabel1.TabIndex = 12;
            this.balanceLabel1.TabStop = true;
            this.balanceLabel1.Text = "balanceLabel1";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(216, 125);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 14);
            this.label7.TabIndex = 6;
            this.label7.Text = "بخش:";
            // 
            // cDepartment
            // 
            this.cDepartment.AllowCreate = false;
            this.cDepartment.AllowMisc = false;
            this.cDepartment.Location = new System.Drawing.Point(257, 117);
            this.cDepartment.MultiSelect = false;
            this.cDepartment.Name = "cDepartment";
            this.cDepartment.ParentAccount = 0;
            this.cDepartment.SelectDataType = SyreVan.ccAccSelectTypes.Department;
            this.cDepartment.Size = new System.Drawing.Size(190, 22);
            this.cDepartment.TabIndex = 7;
            // 
            // fTransIncomeExpenseProp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(566, 286);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cDepartment);
            this.Controls.Add(this.balanceLabel1);
            this.Controls.Add(this.cPayOrRec);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cAmount);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cOK);
            this.Controls.Add(this.cComment);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cClose);
            this.Controls.Add(this.cIncomeExpenseAccount);
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "fTransIncomeExpenseProp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "هزینه / درآمد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTransIncomeExpenseProp_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fTransIncomeExpenseProp_KeyDown);
            this.Controls.SetChildIndex(this.cIncomeExpenseAccount, 0);
            this.Controls.SetChildIndex(this.cClose, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cComment, 0);
            this.Controls.SetChildIndex(this.cOK, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.cAmount, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.cPayOrRec, 0);
            this.Controls.SetChildIndex(this.balanceLabel1, 0);
            this.Controls.SetChildIndex(this.cDepartment, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
