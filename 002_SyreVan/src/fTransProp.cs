/*
 * Edits one transaction line for other accounts: either a new item added to a transaction, or an
 * existing item whose state is saved first. Both constructors set Item and itemAdded, then share
 * the setup that locks the inputs in read-only mode. FillForm copies the item into the controls,
 * and OK writes them back into the same item. Closing without OK undoes the edit by removing the
 * new item or restoring the saved state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyreVan
{
    public class fTransProp : clFormBase
    {
        private Button cClose;
        private Button cOK;
        private TextBox cComment;
        private Label label1;
        private XPExplorerBar.TaskPane systemTaskPane;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ccACCSelect cAccount;
        private System.Windows.Forms.Label label4;
        private ccNumber cAmount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cPayOrRec;
        private System.Windows.Forms.Label label3;
        private SyreVan.Controls.BalanceLabel balanceLabel1;

        public clTransactionItem Result
        {
            // cOK_Click stores the saved item in result. The cast gives null if result holds
            // anything else.
            get { return result as clTransactionItem; }
        }

        private clTransactionItem Item = null;
        /// <summary>
        /// Chooses the undo used on cancel: true removes the item from its transaction, false calls
        /// RestorePrevState.
        /// </summary>
        private bool itemAdded = false;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public fTransProp(clTransaction transaction)
        {
            // The item joins the transaction at once, so FormClosing must remove it if the form is
            // not confirmed.
            this.Item = transaction.AddItem(TransactionItemTypes.Other);
            this.itemAdded = true;
            fTransPropConst();
        }

        public fTransProp(clTransactionItem item)
        {
            this.Item = item;
            this.itemAdded = false;
            // The snapshot is taken before SaveObject can change the item, so RestorePrevState can
            // undo its writes.
            item.SaveCurrentState();
            fTransPropConst();
        }

        private void fTransPropConst()
        {
            // ro is true for a read-only item or a missing feature. It disables every input and
            // OK, leaving only cancel.
            bool ro = Item.ReadOnly || !clFeatureManagerFactory.Instance.HasFeature(Features.ProfessionalDouble, true);

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            nsErrorProvider.AddNotEmptyValidator(cAmount, "مبلغ نباید صفر باشد!");
            nsErrorProvider.AddNotEmptyValidator(cAccount, "حساب را انتخاب کنید.");
            kz = Item.id;

            cAmount.ReadOnly = ro;
            cAccount.Enabled = !ro;
            cComment.ReadOnly = ro;
            cOK.Enabled = !ro;
            cPayOrRec.Enabled = !ro;
            cPayOrRec.Select();
        }

        protected override void FillForm()
        {
            clTransactionItem ti = Item;

            cComment.Text = ti.Comment;

            // The sign picks the direction. For example, an Amount of -500 shows 500 with the
            // second option.
            if (ti.Amount < 0)
            {
                cAmount.Money = -ti.Money;
                cPayOrRec.SelectedIndex = 1;
            }
            else
            {
                cAmount.Money = ti.Money;
                cPayOrRec.SelectedIndex = 0;
            }

            cAccount.SetValue(ti.AccId, true);
        }

        private clTransactionItem SaveObject
        {
            get
            {
                // This writes into Item itself, not a copy. If validation then fails, the values
                // stay in the item until FormClosing undoes them.
                clTransactionItem ti = Item;

                ti.Comment = this.cComment.Text;
                ti.Money = cAmount.Money;
                ti.AccId = cAccount.SelectedValue;
                // This reverses FillForm: index 0 stores the amount as is, and index 1 negates it,
                // so 500 becomes -500.
                ti.Money = cPayOrRec.SelectedIndex == 0 ? cAmount.Money : -cAmount.Money;
                return ti;
            }
        }

        private void cOK_Click(object sender, EventArgs e)
        {
            string s;
            if (!nsErrorProvider.IsValid(out s))
            {
                CyneVex.NSMessageBox.Show(s, "خطا");
                return;
            }

            clTransactionItem ti = SaveObject;
            // On failure the form stays open with focus on the amount.
            if (!ti.IsValid(true))
            {
                cAmount.Select();
                return;
            }

            result = ti;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void fTransProp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close except a successful OK undoes the edit, including cancel and the
            // window's close box.
            if (DialogResult != DialogResult.OK)
            {
                if (this.itemAdded)
                    Item.ParentTransaction.Items.Remove(Item);
                else
                    Item.RestorePrevState();
            }
        }

        private void fTransProp_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter submits unless a multiline text box such as cComment has focus.
            if (e.KeyData == (Keys.Control | Keys.Return) && (!(ActiveControl is TextBox) || !((TextBox)ActiveControl).Multiline))
            {
                e.Handled = true;
                // A disabled OK, as in read-only mode, makes the shortcut do nothing.
                if (this.cOK.Enabled)
                    cOK_Click(null, null);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTransProp));
            this.cClose = new System.Windows.Forms.Button();
            this.cOK = new System.Windows.Forms.Button();
            this.cComment = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cAccount = new ccACCSelect();
            this.label4 = new System.Windows.Forms.Label();
            this.cAmount = new ccNumber();
            this.label5 = new System.Windows.Forms.Label();
            this.cPayOrRec = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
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
            this.cClose.Image = global::SyreVan.Img24.delete;
            this.cClose.Location = new System.Drawing.Point(387, 206);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(144, 32);
            this.cClose.TabIndex = 9;
            this.cClose.Text = "انصراف";
            this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClose.UseVisualStyleBackColor = true;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // 
            // cOK
            // 
            this.cOK.Image = global::SyreVan.Img24.accept;
            this.cOK.Location = new System.Drawing.Point(223, 206);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(144, 32);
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
            this.systemTaskPane.CustomSettings.Watermark = global::SyreVan.Img.SelectBackground;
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
            this.pictureBox1.BackgroundImage = global::SyreVan.Img128.OrangeBG;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = global::SyreVan.Img128.Money_Calculator;
            this.pictureBox1.Location = new System.Drawing.Point(12, 57);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pictureBox1.Size = new System.Drawing.Size(135, 142);
            this.pictureBox1.TabIndex = 212;
            this.pictureBox1.TabStop = false;
            // 
            // cAccount
            // 
            this.cAccount.AllowCreate = false;
            this.cAccount.AllowMisc = false;
            this.cAccount.Location = new System.Drawing.Point(257, 80);
            this.cAccount.MultiSelect = false;
            this.cAccount.Name = "cAccount";
            this.cAccount.ParentAccount = 0;
            this.cAccount.SelectDataType = SyreVan.ccAccSelectTypes.Account;
            this.cAccount.Size = new System.Drawing.Size(190, 22);
            this.cAccount.TabIndex = 5;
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
            "بدهکار",
            "بستانکار"});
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
            this.balanceLabel1.AccountSelectControl = this.cAccount;
            this.balanceLabel1.AutoSize = true;
            this.balanceLabel1.BackColor = System.Drawing.Color.Transparent;
            this.balanceLabel1.Location = new System.Drawing.Point(468, 84);
            this.balanceLabel1.Name = "balanceLabel1";
            this.balanceLabel1.Size = new System.Drawing.Size(83, 14);
            this.balanceLabel1.TabIndex = 10;
            this.balanceLabel1.TabStop = true;
            this.balanceLabel1.Text = "balanceLabel1";
            // 
            // fTransProp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(566, 250);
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
            this.Controls.Add(this.cAccount);
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "fTransProp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "سند (سایر حسابها)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTransProp_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fTransProp_KeyDown);
            this.Controls.SetChildIndex(this.cAccount, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
