/*
 * Dialog for entering or viewing a drawing transaction: a shareholder picked in cPerson, an
 * account picked in cAccount, a date, a number, a comment and a grid of items edited through
 * cItems. The constructor builds the controls, wraps the ID in a clTransactionDrawing and disables
 * or locks the editors when read-only. FillForm then copies that transaction into the controls.
 * Item edits come back through cItems_Change, which recomputes the shown amount, the direction
 * combo and whether saving is allowed. Saving pulls the controls back into the same Transaction
 * object through SaveObject and writes a log entry. Every close path ends in the FormClosing
 * handler, which calls CloseTransaction.
 */
namespace SyreVan
{
    using CyneVex;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using SyreVan.Model;

    /// <summary>
    /// Form to get property of a transaction
    /// </summary>
    public class fTransactionDrawingProp : clFormBase
    {
        /// <summary>Gets the result.</summary>
        /// <value>The result.</value>
        /// <returns>Returns the ID of added transaction in the accounting team</returns>
        public int Result
        {
            get
            {
                // Holds the transaction id that cOK_Click stores after a successful Save.
                return (int)this.result;
            }
        }
        /// <summary>
        /// IReadOnly indicates the transaction must be RO
        /// </summary>
        private bool isReadOnly;
        /// <summary>
        /// Close provessing Button
        /// </summary>
        private Button cClose;
        /// <summary>
        /// OK processing Button
        /// </summary>
        private Button cOK;
        /// <summary>
        /// Comment edit box
        /// </summary>
        private TextBox cComment;
        /// <summary>
        /// Comment lable
        /// </summary>
        private Label label1;
        /// <summary>
        /// System transactions taskpan
        /// </summary>
        private XPExplorerBar.TaskPane systemTaskPane;
        /// <summary>
        /// Transaction date edit box
        /// </summary>
        private NSDatePicker cDate;
        /// <summary>
        /// Transaction number label
        /// </summary>
        private Label label2;
        /// <summary>
        /// Transaction number edit box
        /// </summary>
        private ccNumber cNumber;
        /// <summary>
        /// #number lable
        /// </summary>
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Transactions property
        /// </summary>
        private ccPayRec cItems;
        /// <summary>
        /// Groupbox for items related properties
        /// </summary>
        private GroupBox groupBox1;
        /// <summary>
        /// Groupbox for transaction related properties
        /// </summary>
        private GroupBox cTransaction;
        /// <summary>
        /// Coin stack
        /// </summary>
        private PictureBox pictureBox2;
        /// <summary>
        /// Select the direction of drawing
        /// </summary>
        ccACCSelect cAccount;
        /// <summary>
        /// Transaction direction label
        /// </summary>
        private System.Windows.Forms.Label cToFrom;
        /// <summary>
        /// Transaction amount label
        /// </summary>
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Transaction amount box
        /// </summary>
        ccNumber cAmount;

        /// <summary>
        /// Select the person whom balance must be drawn
        /// </summary>
        ccACCSelect cPerson;
        /// <summary>
        /// Person label
        /// </summary>
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Balance label of cperson
        /// </summary>
        private SyreVan.Controls.BalanceLabel balanceLabel1;
        /// <summary>
        /// Two-entry list whose selected index, plus one, becomes Transaction.ItemsDefaultMode;
        /// cItems_Change also sets it from the sign of the item total.
        /// </summary>
        private ComboBox cPayOrRec;
        private Label label3;
        /// <summary>
        /// Print button
        /// </summary>
        private Button cPrint;
        /// <summary>
        /// Button to show detailed person information
        /// </summary>
        private Button cPersonInfo;

        /// <summary>
        /// Transaction object which this form is showing it property
        /// </summary>
        protected clTransactionDrawing Transaction = null;
        private IContainer components = null;

        /// <summary>Initializes a new instance of the <see cref="fTransactionDrawingProp" /> class.</summary>
        /// <param name="ID">The id.</param>
        /// <param name="readOnly">if set to <c>true</c> [read only].</param>
        public fTransactionDrawingProp(int ID, bool readOnly)
        {
            // All setup lives in the private helper so the control wiring and the read-only
            // decision happen in one place.
            fTransactionDrawingPropConst(ID, readOnly);
        }

        private void fTransactionDrawingPropConst(int ID, bool readOnly)
        {
            // Controls must exist before the validators below attach to cAccount and cPerson.
            this.InitializeComponent();

            // A caller asking for an editable form still gets a read-only one when the feature
            // manager lacks TransactionEntry.
            readOnly = readOnly ||
                !clFeatureManagerFactory.Instance.HasFeature(Features.TransactionEntry, true);

            // Registers non-empty checks whose messages cOK_Click shows through
            // nsErrorProvider.IsValid before anything is saved.
            nsErrorProvider.AddNotEmptyValidator(cAccount, "حساب را انتخاب کنید.");
            nsErrorProvider.AddNotEmptyValidator(cPerson, "سرمایه گذار را انتخاب کنید.");

            this.kz = ID;
            // readOnly is passed by ref, so the transaction may switch it on; isReadOnly and the
            // control states below must be set after this call to honour that.
            this.Transaction = new clTransactionDrawing(this.kz, ref readOnly,false);
            // Kept in a field because cItems_Change later recomputes cOK.Enabled and must not
            // re-enable it on a read-only form.
            this.isReadOnly = readOnly;
            cPayOrRec.Enabled = !readOnly;
            cDate.Enabled = !readOnly;
            cNumber.ReadOnly = readOnly;
            cComment.ReadOnly = readOnly;
            cItems.ReadOnly = readOnly;
            // Provisional only: cItems_Change, called from FillForm, overwrites cOK and cPrint
            // using the item count.
            cOK.Enabled =  !readOnly;
            cPrint.Enabled =  !readOnly;

            cAccount.Enabled = !readOnly;
            cPerson.Enabled = !readOnly;
        }
        /// <summary>
        /// Fills the form. Sets up form's controls and fields
        /// </summary>
        protected override void FillForm()
        {
            this.cDate.Date = new NSDate(Transaction.Date);
            this.cComment.Text = Transaction.Comment;
            // The second argument is true exactly when kz <= 0, the same case that cOK_Click logs
            // as Add rather than Edit.
            cAccount.SetValue(Transaction.AutoGeneratedItem.AccId, kz <= 0);

            cPerson.SetValue(Transaction.PersonId, kz <= 0);
            // Runs before the grid is bound so the amount, direction and button states match the
            // loaded items even if no Change event fires.
            this.cItems_Change(null, null);

            cItems.Transaction = Transaction;
            this.cNumber.Value = Transaction.Number;
            // Pushes whatever cPerson now shows back into Transaction.PersonId.
            cPerson_SelectedIndexChanged(null, null);
        }
        /// <summary>
        /// Object containing data of this form
        /// </summary>
        /// <value>The save object.</value>
        private clTransaction SaveObject
        {
            // Reading this property has side effects: each read rewrites the Transaction's date,
            // comment, number and person, then calls MakeValid with the chosen account.
            get
            {
                this.Transaction.Date = this.cDate.Date.date;
                this.Transaction.Comment = this.cComment.Text;
                // cNumber allows no decimals or negatives, so the cast drops nothing in normal
                // input.
                this.Transaction.Number = (int)this.cNumber.Value;
                Transaction.PersonId = cPerson.SelectedValue;
                this.Transaction.MakeValid(cAccount.SelectedValue);
                return this.Transaction;
            }
        }
        /// <summary>
        /// OK processing
        /// </summary>
        private void cOK_Click(object sender, EventArgs e)
        {
            string s;
            // Empty-selector validation runs first, so the transaction is never touched while
            // cAccount or cPerson is blank.
            if (!this.nsErrorProvider.IsValid(out s))
            {
                NSMessageBox.Show(s, "خطا");
                return;
            }
            clTransaction transaction = this.SaveObject;
            // On a failed check, focus goes to the number box and the form stays open.
            if (!transaction.IsValid(true))
            {
                this.cNumber.Select();
                return;
            }
            if (transaction.Save())
            {
                // The branch is on kz: greater than zero is logged as Edit, zero or less as Add.
                this.ActionType = kz > 0 ? SyreVan.PublicFunctions.MyEnum.ActionType.Edit : SyreVan.PublicFunctions.MyEnum.ActionType.Add;
                this.result = transaction.id;
                DBLog dBLog = new DBLog();
                dBLog.ActionTypeId = (byte)this.ActionType;
                // The log text joins the action name, the direction combo's current text and the
                // transaction number.
                dBLog.Comment = this.ActionType.ToString() + " " + this.cPayOrRec.Text + " به شماره " + transaction.Number.ToString();
                dBLog.RecordId = new int?(transaction.id);
                dBLog.TableId = new byte?(43);
                this.SaveLog(dBLog);

                this.DialogResult = DialogResult.OK;
            }
            else if (!transaction.IsRolledBack)
            {
                return;
            }
            else
            {
                this.Close();
                return;
            }
            // The Ctrl+Enter path passes a null sender, so only the Print button leads to a
            // receipt.
            if (sender == this.cPrint)
            {
                fPrintReceipt f = new fPrintReceipt(this.Transaction.id);
                f.ShowDialog();
            }
            // Only for a new entry (kz == 0): a Yes/No prompt may open a fresh, modeless copy of
            // this form owned by the main window before this one closes.
            if (this.kz == 0 && NSMessageBox.Show("آیا مایل به وارد کردن برداشت دیگری هستید؟", "پرسش", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                new fTransactionDrawingProp(0, false).Show(GlobalVars.MainForm);

            this.Close();
        }
        /// <summary>
        /// Close button pressed
        /// </summary>
        private void cClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>Handles the Change event of the cItems control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void cItems_Change(object sender, EventArgs e)
        {
            // Example: a total of -500 shows 500 with index 0 and mode 1; a total of 300 shows 300
            // with index 1 and mode 2; zero counts as index 0.
            var sum = Transaction.NonAutoGeneratedItemsTotal;
            cAmount.Value = Math.Abs(sum);
            cPayOrRec.SelectedIndex = (sum <= 0) ? 0 : 1;

            // Saving and printing need more than one item as well as an editable form.
            cOK.Enabled = !this.isReadOnly && Transaction.Items.Count > 1;
            cPrint.Enabled = this.cOK.Enabled;

            Transaction.ItemsDefaultMode = (clTransaction.ItemDefaultModes)(cPayOrRec.SelectedIndex + 1);
        }

        /// <summary>Handles the SelectedIndexChanged event of the cPerson control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void cPerson_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also wired to cAccount.SelectedIndexChanged, so changing either selector re-copies
            // cPerson's value into the transaction.
            this.Transaction.PersonId = cPerson.SelectedValue;
        }
        /// <summary>Processing the FormClosing event of the fTransactionDrawingProp control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs" /> instance containing the event data.</param>
        private void fTransPayBalanceProp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including after a successful save and after a rollback close.
            this.Transaction.CloseTransaction();
        }

        /// <summary>Handles the SelectionChagneCommitted event of the cPayOrRec control. Set tranactionitem default</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void cPayOrRec_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // SelectionChangeCommitted fires only on a user choice, so the programmatic
            // SelectedIndex set in cItems_Change does not reach this handler.
            Transaction.ItemsDefaultMode = (clTransaction.ItemDefaultModes)(cPayOrRec.SelectedIndex + 1);
        }

        private void cPersonInfo_Click(object sender, EventArgs e)
        {
            // Zero or negative selections open nothing.
            if (this.cPerson.SelectedValue <= 0)
                return;
            // cPersonInfo.Right is relative to groupBox1; example: Width 870, Right 365, Left 100
            // gives x = 870 - 365 + 100 - 10 = 595.
            fPersonQInfo.Instance.ShowFor(this.cPerson.SelectedValue, true, new Point(this.Width - cPersonInfo.Right + this.Left - 10, cPersonInfo.Top + this.Top));
        }
        /// <summary>Handles the KeyDown event of the form.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs" /> instance containing the event data.</param>
        private void FTransactionDrawingProp_KeyDown(object sender, KeyEventArgs e)
        {
            // LButton|MButton|Back is 1|4|8 = 13, the value of Keys.Enter, so this matches
            // Ctrl+Enter, as the OK caption says; multiline boxes such as cComment are excluded.
            if (e.KeyData == (System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control)
                && !(this.ActiveControl is TextBox && (this.ActiveControl as TextBox).Multiline))
            {
                e.Handled = true;
                // The shortcut honours the same enabled state as the button, so it cannot save a
                // read-only form or one with too few items.
                if (cOK.Enabled)
                    cOK_Click(null, null);
            }
        }
        /// <summary>
        /// Virtual function for disposing objects
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; base.Dispose handles the rest.
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fTransactionDrawingProp));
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
            this.cPayOrRec = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.balanceLabel1 = new SyreVan.Controls.BalanceLabel();
            this.cAccount = new SyreVan.ccACCSelect();
            this.label4 = new System.Windows.Forms.Label();
            this.cAmount = new SyreVan.ccNumber();
            this.cPerson = new SyreVan.ccACCSelect();
            this.label6 = new System.Windows.Forms.Label();
            this.cToFrom = new System.Windows.Forms.Label();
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
            this.cClose.Location = new System.Drawing.Point(622, 436);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(143, 32);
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
            this.cOK.Location = new System.Drawing.Point(270, 436);
            this.cOK.Name = "cOK";
            this.cOK.Size = new System.Drawing.Size(143, 32);
            this.cOK.TabIndex = 2;
            this.cOK.Text = "ثبت Ctrl+Enter";
            this.cOK.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cOK.UseVisualStyleBackColor = true;
            this.cOK.Click += new System.EventHandler(this.cOK_Click);
            // 
            // cComment
            // 
            this.cComment.Location = new System.Drawing.Point(16, 20);
            this.cComment.MaxLength = 2000;
            this.cComment.Multiline = true;
            this.cComment.Name = "cComment";
            this.cComment.Size = new System.Drawing.Size(270, 121);
            this.cComment.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(293, 17);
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
            this.systemTaskPane.Size = new System.Drawing.Size(161, 477);
            this.systemTaskPane.TabIndex = 211;
            // 
            // cDate
            // 
            this.cDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cDate.Date = nsDate1;
            this.cDate.DefaultMinYear = 2000;
            this.cDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cDate.Format = CyneVex.CyneVexFormat.Date;
            this.cDate.Location = new System.Drawing.Point(62, 20);
            this.cDate.Name = "cDate";
            this.cDate.PrimaryDateType = CyneVex.NSDateType.Hejri;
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
            this.label2.Location = new System.Drawing.Point(312, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "تاریخ:";
            // 
            // cNumber
            // 
            this.cNumber.AllowDecimal = false;
            this.cNumber.AllowNegative = false;
            this.cNumber.Location = new System.Drawing.Point(490, 24);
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
            this.label5.Location = new System.Drawing.Point(578, 24);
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
            this.cItems.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cItems.Location = new System.Drawing.Point(16, 150);
            this.cItems.Name = "cItems";
            this.cItems.ReadOnly = false;
            this.cItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cItems.ShowAddPanel = true;
            this.cItems.ShowAutoGenerated = false;
            this.cItems.ShowEditColumns = true;
            this.cItems.ShowPersonRequiredTransactionTypes = true;
            this.cItems.Size = new System.Drawing.Size(646, 197);
            this.cItems.TabIndex = 12;
            this.cItems.Change += new System.EventHandler(this.cItems_Change);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cPersonInfo);
            this.groupBox1.Controls.Add(this.cPayOrRec);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.balanceLabel1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cAmount);
            this.groupBox1.Controls.Add(this.cAccount);
            this.groupBox1.Controls.Add(this.cPerson);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cToFrom);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cComment);
            this.groupBox1.Controls.Add(this.cItems);
            this.groupBox1.Location = new System.Drawing.Point(167, 74);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(675, 353);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // cPersonInfo
            // 
            this.cPersonInfo.FlatAppearance.BorderSize = 0;
            this.cPersonInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cPersonInfo.Image = global::SyreVan.Img16.info;
            this.cPersonInfo.Location = new System.Drawing.Point(347, 58);
            this.cPersonInfo.Name = "cPersonInfo";
            this.cPersonInfo.Size = new System.Drawing.Size(18, 18);
            this.cPersonInfo.TabIndex = 251;
            this.cPersonInfo.UseVisualStyleBackColor = true;
            this.cPersonInfo.Click += new System.EventHandler(this.cPersonInfo_Click);
            // 
            // cPayOrRec
            // 
            this.cPayOrRec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cPayOrRec.FormattingEnabled = true;
            this.cPayOrRec.Items.AddRange(new object[] {
            "برداشت",
            "مرجوع برداشت"});
            this.cPayOrRec.Location = new System.Drawing.Point(400, 20);
            this.cPayOrRec.Name = "cPayOrRec";
            this.cPayOrRec.Size = new System.Drawing.Size(169, 22);
            this.cPayOrRec.TabIndex = 1;
            this.cPayOrRec.SelectionChangeCommitted += new System.EventHandler(this.cPayOrRec_SelectionChangeCommitted);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(575, 23);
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
            this.balanceLabel1.Location = new System.Drawing.Point(288, 125);
            this.balanceLabel1.Name = "balanceLabel1";
            this.balanceLabel1.Size = new System.Drawing.Size(83, 14);
            this.balanceLabel1.TabIndex = 13;
            this.balanceLabel1.TabStop = true;
            this.balanceLabel1.Text = "balanceLabel1";
            // 
            // cAccount
            // 
            this.cAccount.Location = new System.Drawing.Point(371, 123);
            this.cAccount.MultiSelect = false;
            this.cAccount.Name = "cAccount";
            this.cAccount.ParentAccount = 0;
            this.cAccount.SelectDataType = SyreVan.ccAccSelectTypes.AccDrawing;
            this.cAccount.Size = new System.Drawing.Size(198, 22);
            this.cAccount.TabIndex = 7;
            this.cAccount.SelectedIndexChanged += new System.EventHandler(this.cPerson_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(575, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = "مبلغ:";
            // 
            // cAmount
            // 
            this.cAmount.AllowDecimal = false;
            this.cAmount.AllowNegative = false;
            this.cAmount.Location = new System.Drawing.Point(396, 94);
            this.cAmount.MaxLength = 32767;
            this.cAmount.Mode = SyreVan.ccNumberMode.Currency;
            this.cAmount.Name = "cAmount";
            this.cAmount.ReadOnly = true;
            this.cAmount.ShowCurrency = false;
            this.cAmount.ShowCurrencySelector = false;
            this.cAmount.Size = new System.Drawing.Size(169, 20);
            this.cAmount.TabIndex = 5;
            this.cAmount.TabStop = false;
            this.cAmount.TextBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            // 
            // cPerson
            // 
            this.cPerson.Location = new System.Drawing.Point(371, 56);
            this.cPerson.MultiSelect = false;
            this.cPerson.Name = "cPerson";
            this.cPerson.ParentAccount = 0;
            this.cPerson.SelectDataType = SyreVan.ccAccSelectTypes.ShareHolder;
            this.cPerson.Size = new System.Drawing.Size(198, 22);
            this.cPerson.TabIndex = 3;
            this.cPerson.SelectedIndexChanged += new System.EventHandler(this.cPerson_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(575, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 14);
            this.label6.TabIndex = 2;
            this.label6.Text = "سرمایه گذار:";
            // 
            // cToFrom
            // 
            this.cToFrom.AutoSize = true;
            this.cToFrom.Location = new System.Drawing.Point(575, 126);
            this.cToFrom.Name = "cToFrom";
            this.cToFrom.Size = new System.Drawing.Size(46, 14);
            this.cToFrom.TabIndex = 6;
            this.cToFrom.Text = "حساب:";
            // 
            // cTransaction
            // 
            this.cTransaction.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cTransaction.Controls.Add(this.cDate);
            this.cTransaction.Controls.Add(this.cNumber);
            this.cTransaction.Controls.Add(this.label5);
            this.cTransaction.Controls.Add(this.label2);
            this.cTransaction.Location = new System.Drawing.Point(167, 12);
            this.cTransaction.Name = "cTransaction";
            this.cTransaction.Size = new System.Drawing.Size(675, 56);
            this.cTransaction.TabIndex = 0;
            this.cTransaction.TabStop = false;
            this.cTransaction.Text = "سند";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.RoyalBlue;
            this.pictureBox2.BackgroundImage = global::SyreVan.Img128.OrangeBG;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Image = global::SyreVan.Img128.coins;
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
            this.cPrint.Location = new System.Drawing.Point(446, 436);
            this.cPrint.Name = "cPrint";
            this.cPrint.Size = new System.Drawing.Size(143, 32);
            this.cPrint.TabIndex = 3;
            this.cPrint.Text = "ثبت و چاپ";
            this.cPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.cPrint.UseVisualStyleBackColor = true;
            this.cPrint.Click += new System.EventHandler(this.cOK_Click);
            // 
            // fTransactionDrawingProp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(854, 477);
            this.Controls.Add(this.cPrint);
            this.Controls.Add(this.cTransaction);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.cOK);
            this.Controls.Add(this.cClose);
            this.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(822, 427);
            this.Name = "fTransactionDrawingProp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "برداشت";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fTransPayBalanceProp_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FTransactionDrawingProp_KeyDown);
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
        #endregion
    }
}
