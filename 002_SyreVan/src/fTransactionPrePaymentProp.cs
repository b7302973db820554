/*
 * Shows a dialog for entering or editing a pre-payment or pre-receipt transaction with one person.
 * The constructor loads a clTransactionPrePayment by id, where 0 means a new one, and decides
 * whether the form is read-only. FillForm copies the transaction into the controls. cItems_Change
 * derives the direction and amount from the item total whenever the items change. cOK_Click writes
 * the controls back through SaveObject, then validates, saves with the attached files, logs,
 * optionally prints and may offer another entry. The same Transaction object is shared by the item
 * grid and every handler, and FormClosing calls CloseTransaction on it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using SyreVan.PublicFunctions;
using CyneVex;

namespace SyreVan
{
    public class fTransactionPrePaymentProp : clFormBase
    {
        /// <summary>
        /// Final read-only state after the transaction constructor may have changed it;
        /// cItems_Change uses it to keep OK disabled.
        /// </summary>
        private bool isReadOnly;
        
        /// <summary>
        /// The saved transaction id, which cOK_Click sets only after a successful save.
        /// </summary>
        public int Result
        {
            get
            {
                return (int)result;
            }
        }
        protected clTransactionPrePayment Transaction = null;
        private System.Windows.Forms.Button cClose;
        private System.Windows.Forms.Button cOK;
        private System.Windows.Forms.TextBox cComment;
        private System.Windows.Forms.Label label1;
        private XPExplorerBar.TaskPane systemTaskPane;
        private CyneVex.NSDatePicker cDate;
        private System.Windows.Forms.Label label2;
        private ccNumber cNumber;
        private System.Windows.Forms.Label label5;
        private ccPayRec cItems;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox cTransaction;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ComboBox cPayOrRec;
        private System.Windows.Forms.Label label3;
        private ccACCSelect cPerson;
        private System.Windows.Forms.Label cToFrom;
        private System.Windows.Forms.Label label4;
        private ccNumber cAmount;
        private SyreVan.Controls.BalanceLabel balanceLabel1;
        private System.Windows.Forms.Button cPrint;
        private System.Windows.Forms.Button cPersonInfo;
        private System.ComponentModel.IContainer components = null;

        public fTransactionPrePaymentProp(int ID, bool readOnly)
        {
            fTransactionPayRecPropConst(ID, readOnly);
        }

        private void fTransactionPayRecPropConst(int ID, bool readOnly)
        {
            this.InitializeComponent();

            // The feature check can only turn read-only on, never off.
            readOnly = readOnly || !clFeatureManagerFactory.Instance.HasFeature(Features.TransactionEntry, true);

            nsErrorProvider.AddNotEmptyValidator(cPerson, "شخص را انتخاب کنید.");

            kz = ID;
            // readOnly is passed by ref, so the constructor can change it, and the controls below
            // follow the value it leaves.
            this.Transaction = new clTransactionPrePayment(kz, ref readOnly, false);

            isReadOnly = readOnly;

            cDate.Enabled = !readOnly;
            cNumber.ReadOnly = readOnly;
            cComment.ReadOnly = readOnly;
            cItems.ReadOnly = readOnly;
            cOK.Enabled = !readOnly;
            cPrint.Enabled = !readOnly;
            cPerson.Enabled = !readOnly;
            // The direction combo can be changed only while creating a new transaction (kz is 0).
            cPayOrRec.Enabled = kz == 0;
        }
        

        protected override void FillForm()
        {
            this.cDate.Date = new NSDate(Transaction.Date);
            this.cComment.Text = Transaction.Comment;
            this.cPerson.SetValue(Transaction.PersonId, kz <= 0);
            // Derives amount and direction from the loaded items; it reads Transaction directly,
            // so it works before the grid is bound on the next line.
            cItems_Change(null, null);
            this.cItems.Transaction = Transaction;
            this.cNumber.Value = Transaction.Number;
            this.cPerson_SelectedIndexChanged(null, null);
            this.cItems.FilePath = SyreVan.Repositories.DBTransactionRepository.GetTransactionFiles(this.Transaction.id);
        }
        /// <summary>
        /// Reading this property writes every control value into Transaction. MakeValid runs before
        /// PersonId is assigned, and each read repeats all of it.
        /// </summary>
        private clTransaction SaveObject
        {
            get
            {
                Transaction.Date = cDate.Date.date;
                Transaction.Comment = cComment.Text;
                Transaction.Number = (int)cNumber.Value;
                Transaction.MakeValid();
                Transaction.PersonId = cPerson.SelectedValue;
                return Transaction;
            }
        }
        /// <summary>
        /// Serves both the OK and Print buttons, and runs with a null sender from Ctrl+Enter.
        /// </summary>
        private void cOK_Click(object sender, System.EventArgs e)
        {
            string s;
            if (!nsErrorProvider.IsValid(out s))
            {
                NSMessageBox.Show(s, "خطا");
                return;
            }
            // Rejects a missing person (SelectedValue 0 or less) even after the not-empty
            // validator has passed.
            if (cPerson.SelectedValue <= 0)
            {
                NSMessageBox.Show("باید شخص را انتخاب کنید!");
                cPerson.Select();
                return;
            }

            clTransaction Trn = SaveObject;
            if (!Trn.IsValid(true))
            {
                cNumber.Select();
                return;
            }
            if (Trn.Save(cItems.FilePath, 0))
            {
                ActionType = kz > 0 ? PublicFunctions.MyEnum.ActionType.Edit : PublicFunctions.MyEnum.ActionType.Add;
                result = Trn.id;
                var dbLog = new SyreVan.Model.DBLog();
                dbLog.ActionTypeId = (byte)ActionType;
                // With index 0 the phrase uses "به", otherwise "از", followed by the person's name
                // and the document number.
                dbLog.Comment = ActionType.ToString() + " " +  (cPayOrRec.SelectedIndex == 0 ? cPayOrRec.Text + " به " : cPayOrRec.Text + " از ") + cPerson.Text + " به شماره " + Trn.Number;
                dbLog.RecordId = Trn.id;
                dbLog.TableId = (byte)43;
                base.SaveLog(dbLog);

                DialogResult = DialogResult.OK;
            }
            else
            {
                if (Trn.IsRolledBack)
                    Close();
                return;
            }

            // Printing happens only for the Print button; Ctrl+Enter passes null, so it never
            // prints.
            if (sender == cPrint)
            {
                var fPrint = new fPrintReceipt(Transaction.id);
                fPrint.ShowDialog();
            }

            cItems.ClearFiles();
            // Only for new entries: opens a fresh form, non-modal and owned by the main form,
            // before this one closes.
            if (kz == 0 && NSMessageBox.Show("آیا مایل به وارد کردن پیش پرداخت / پیش دریافت دیگری هستید؟", "پرسش", MessageBoxButtons.YesNo) == DialogResult.Yes)
                new fTransactionPrePaymentProp(0, false).Show(GlobalVars.MainForm);
            Close();
        }

        private void cClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Example: a total of -500 gives amount 500, index 0 and ItemsDefaultMode 1; a total of
        /// 300 or 0 gives index 1 and mode 2. OK and Print need more than one item.
        /// </summary>
        private void cItems_Change(object sender, EventArgs e)
        {
            decimal Amount = Transaction.NonAutoGeneratedItemsTotal;
            cAmount.Value = Math.Abs(Amount);
            cPayOrRec.SelectedIndex = Amount < 0 ? 0 : 1;
            Transaction.ItemsDefaultMode = (clTransaction.ItemDefaultModes)cPayOrRec.SelectedIndex + 1;

            cOK.Enabled = !isReadOnly && Transaction.Items.Count > 1;
            cPrint.Enabled = cOK.Enabled;
        }
        
        private void cPerson_SelectedIndexChanged(object sender, EventArgs e)
        {
            Transaction.PersonId = cPerson.SelectedValue;
        }

        private void fTransPrePaymentProp_FormClosing(object sender, FormClosingEventArgs e)
        {
            Transaction.CloseTransaction();
        }

        private void cPayOrRec_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A zero amount shows a neutral label whatever the direction.
            cToFrom.Text = cAmount.Value == 0 ? "شخص:" : cPayOrRec.SelectedIndex == 0 ? "به:" : "از:";
        }

        private void cPayOrRec_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // This event fires only on a user choice, so cItems_Change sets the mode itself when
            // it changes the index in code.
            Transaction.ItemsDefaultMode = (clTransaction.ItemDefaultModes)cPayOrRec.SelectedIndex + 1;
        }

        private void cPersonInfo_Click(object sender, EventArgs e)
        {
            if (cPerson.SelectedValue <= 0) return;
            // Places the popup from this form's Left, Width and Top together with the button's
            // Right and Top.
            SyreVan.fPersonQInfo.Instance.ShowFor(cPerson.SelectedValue, true, new System.Drawing.Point(Width - cPersonInfo.Right + Left - 10, cPersonInfo.Top + Top));
        }

        private void fTransactionPrePaymentProp_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter submits, except inside a multiline TextBox, where the key is not handled.
            if (e.KeyData == (Keys.Control | Keys.Enter) &&
                (!(ActiveControl is TextBox) || !(ActiveControl as TextBox).Multiline))
            {
                e.Handled = true;
                if (cOK.Enabled)
                    cOK_Click(null, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout; cPrint is wired to the same cOK_Click handler as cOK.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTransactionPrePaymentProp));
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            this.cClose = new System.Windows.Forms.Button();
            this.cOK = new System.Windows.Forms.Button();
            this.cComment = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.cDate = new CyneVex.NSDatePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.cNumber = new SyreVan.ccNumber();
            this.label5 = new System.Windows.Forms.Label();
            this.cItems = new SyreVan.ccPayRec();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cPersonInfo = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.balanceLabel1 = new SyreVan.Controls.BalanceLabel();
            this.cPerson = new SyreVan.ccACCSelect();
            this.cAmount = new SyreVan.ccNumber();
            this.cToFrom = new System.Windows.Forms.Label();
            this.cPayOrRec = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cTransaction = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.cPrint = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.cTransaction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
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
            this.cClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cClose.Image = global::SyreVan.Img24.delete;
            this.cClose.Location = new System.Drawing.Point(590, 402);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(151, 32);
            this.cClose.TabIndex = 4;
            this.cClose.Text = "انصراف";
            this.cClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cClose.UseVisualStyleBackColor = true;
            this.cClose.Click += new System.EventHandler(this.cClose_Click);
            // 
            // cOK
            // 
            this.cOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cOK.Image = global::SyreVan.Img24.accept;
            this.cOK.Location = new System.Drawing.Point(248, 402);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(151, 32);
            this.cOK.TabIndex = 2;
            this.cOK.Text = "ثبت Ctrl+Enter";
            this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cOK.UseVisualStyleBackColor = true;
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // cComment
            // 
            this.cComment.Location = new System.Drawing.Point(16, 14);
            this.cComment.MaxLength = 2000;
            this.cComment.Multiline = true;
            this.cComment.Name = "cComment";
            this.cComment.Size = new System.Drawing.Size(241, 84);
            this.cComment.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(263, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 7;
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
            this.systemTaskPane.Size = new System.Drawing.Size(161, 446);
            this.systemTaskPane.TabIndex = 211;
            // 
            // cDate
            // 
            this.cDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cDate.Date = nsDate1;
            this.cDate.DefaultMinYear = 2000;
            this.cDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cDate.Format = CyneVex.CyneVexFormat.MM_DD_YYYY;
            this.cDate.Location = new System.Drawing.Point(153, 20);
            this.cDate.Name = "cDate";
            this.cDate.PrimaryDateType = CyneVex.NSDateType.Jalali;
            this.cDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cDate.ShortDayNames = false;
            this.cDate.ShortMonthNames = false;
            this.cDate.ShortYear = false;
            this.cDate.ShowCalendarSelector = true;
            this.cDate.Size = new System.Drawing.Size(244, 24);
            this.cDate.TabIndex = 3;
            this.cDate.UseGlobalSettings = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(403, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "تاریخ:";
            // 
            // cNumber
            // 
            this.cNumber.AllowDecimal = false;
            this.cNumber.AllowNegative = false;
            this.cNumber.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cNumber.Location = new System.Drawing.Point(470, 24);
            this.cNumber.MaxLength = 32767;
            this.cNumber.Mode = SyreVan.ccNumberMode.Number;
            this.cNumber.Name = "cNumber";
            this.cNumber.ReadOnly = false;
            this.cNumber.ShowCurrency = false;
            this.cNumber.ShowCurrencySelector = false;
            this.cNumber.Size = new System.Drawing.Size(82, 20);
            this.cNumber.TabIndex = 1;
            this.cNumber.TextBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cNumber.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(558, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "شماره سند:";
            // 
            // cItems
            // 
            this.cItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cItems.Batch = 0;
            this.cItems.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cItems.Location = new System.Drawing.Point(16, 104);
            this.cItems.Name = "cItems";
            this.cItems.ReadOnly = false;
            this.cItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cItems.ShowAddPanel = true;
            this.cItems.ShowAutoGenerated = false;
            this.cItems.ShowEditColumns = true;
            this.cItems.ShowPersonRequiredTransactionTypes = true;
            this.cItems.Size = new System.Drawing.Size(604, 212);
            this.cItems.TabIndex = 9;
            this.cItems.Change += new System.EventHandler(this.cItems_Change);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cPersonInfo);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.balanceLabel1);
            this.groupBox1.Controls.Add(this.cAmount);
            this.groupBox1.Controls.Add(this.cPerson);
            this.groupBox1.Controls.Add(this.cToFrom);
            this.groupBox1.Controls.Add(this.cPayOrRec);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cItems);
            this.groupBox1.Controls.Add(this.cComment);
            this.groupBox1.Location = new System.Drawing.Point(167, 74);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(633, 322);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // cPersonInfo
            // 
            this.cPersonInfo.FlatAppearance.BorderSize = 0;
            this.cPersonInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cPersonInfo.Image = global::SyreVan.Img16.info;
            this.cPersonInfo.Location = new System.Drawing.Point(352, 78);
            this.cPersonInfo.Name = "cPersonInfo";
            this.cPersonInfo.Size = new System.Drawing.Size(18, 18);
            this.cPersonInfo.TabIndex = 251;
            this.cPersonInfo.UseVisualStyleBackColor = true;
            this.cPersonInfo.Click += new System.EventHandler(this.cPersonInfo_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(578, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 14);
            this.label4.TabIndex = 2;
            this.label4.Text = "مبلغ:";
            // 
            // balanceLabel1
            // 
            this.balanceLabel1.AccountSelectControl = this.cPerson;
            this.balanceLabel1.AutoSize = true;
            this.balanceLabel1.BackColor = System.Drawing.Color.Transparent;
            this.balanceLabel1.Location = new System.Drawing.Point(263, 80);
            this.balanceLabel1.Name = "balanceLabel1";
            this.balanceLabel1.Size = new System.Drawing.Size(83, 14);
            this.balanceLabel1.TabIndex = 6;
            this.balanceLabel1.TabStop = true;
            this.balanceLabel1.Text = "balanceLabel1";
            // 
            // cPerson
            // 
            this.cPerson.AllowCreate = true;
            this.cPerson.Location = new System.Drawing.Point(374, 76);
            this.cPerson.MultiSelect = false;
            this.cPerson.Name = "cPerson";
            this.cPerson.ParentAccount = 0;
            this.cPerson.SelectDataType = SyreVan.ccAccSelectTypes.Person;
            this.cPerson.Size = new System.Drawing.Size(198, 22);
            this.cPerson.TabIndex = 5;
            this.cPerson.SelectedIndexChanged += new System.EventHandler(this.cPerson_SelectedIndexChanged);
            // 
            // cAmount
            // 
            this.cAmount.AllowDecimal = false;
            this.cAmount.AllowNegative = false;
            this.cAmount.Location = new System.Drawing.Point(399, 49);
            this.cAmount.MaxLength = 32767;
            this.cAmount.Mode = SyreVan.ccNumberMode.Currency;
            this.cAmount.Name = "cAmount";
            this.cAmount.ReadOnly = true;
            this.cAmount.ShowCurrency = false;
            this.cAmount.ShowCurrencySelector = false;
            this.cAmount.Size = new System.Drawing.Size(169, 20);
            this.cAmount.TabIndex = 3;
            this.cAmount.TabStop = false;
            this.cAmount.TextBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            // 
            // cToFrom
            // 
            this.cToFrom.AutoSize = true;
            this.cToFrom.Location = new System.Drawing.Point(578, 80);
            this.cToFrom.Name = "cToFrom";
            this.cToFrom.Size = new System.Drawing.Size(45, 14);
            this.cToFrom.TabIndex = 4;
            this.cToFrom.Text = "شخص:";
            // 
            // cPayOrRec
            // 
            this.cPayOrRec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cPayOrRec.FormattingEnabled = true;
            this.cPayOrRec.Items.AddRange(new object[] {
            "پیش پرداخت",
            "پیش دریافت"});
            this.cPayOrRec.Location = new System.Drawing.Point(403, 14);
            this.cPayOrRec.Name = "cPayOrRec";
            this.cPayOrRec.Size = new System.Drawing.Size(169, 22);
            this.cPayOrRec.TabIndex = 1;
            this.cPayOrRec.SelectionChangeCommitted += new System.EventHandler(this.cPayOrRec_SelectionChangeCommitted);
            this.cPayOrRec.SelectedIndexChanged += new System.EventHandler(this.cPayOrRec_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(578, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "عملیات:";
            // 
            // cTransaction
            // 
            this.cTransaction.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cTransaction.Controls.Add(this.cDate);
            this.cTransaction.Controls.Add(this.cNumber);
            this.cTransaction.Controls.Add(this.label5);
            this.cTransaction.Controls.Add(this.label2);
            this.cTransaction.Location = new System.Drawing.Point(168, 12);
            this.cTransaction.Name = "cTransaction";
            this.cTransaction.Size = new System.Drawing.Size(632, 56);
            this.cTransaction.TabIndex = 0;
            this.cTransaction.TabStop = false;
            this.cTransaction.Text = "سند";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.RoyalBlue;
            this.pictureBox2.BackgroundImage = SyreVan.Img128.OrangeBG;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Image = SyreVan.Img128.payment_icon128;
            this.pictureBox2.Location = new System.Drawing.Point(12, 117);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pictureBox2.Size = new System.Drawing.Size(135, 142);
            this.pictureBox2.TabIndex = 212;
            this.pictureBox2.TabStop = false;
            // 
            // cPrint
            // 
            this.cPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cPrint.Image = global::SyreVan.Img24.printer;
            this.cPrint.Location = new System.Drawing.Point(419, 402);
            this.cPrint.Name = "cPrint";
            this.cPrint.Size = new System.Drawing.Size(151, 32);
            this.cPrint.TabIndex = 3;
            this.cPrint.Text = "ثبت و چاپ";
            this.cPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cPrint.UseVisualStyleBackColor = true;
            this.cPrint.Click += new System.EventHandler(this.cOK_Click);
            // 
            // fTransactionPrePaymentProp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(812, 446);
            this.Controls.Add(this.cPrint);
            this.Controls.Add(this.cTransaction);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.cOK);
            this.Controls.Add(this.cClose);
            this.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(822, 427);
            this.Name = "fTransactionPrePaymentProp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "پیش پرداخت / پیش دریافت";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTransPrePaymentProp_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fTransactionPrePaymentProp_KeyDown);
            this.Controls.SetChildIndex(this.cClose, 0);
            this.Controls.SetChildIndex(this.cOK, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.pictureBox2, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.cTransaction, 0);
            this.Controls.SetChildIndex(this.cPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.cTransaction.ResumeLayout(false);
            this.cTransaction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
