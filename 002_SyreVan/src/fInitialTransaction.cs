/*
 * Collects opening balances for cash registers, banks, persons, checks, stock, capital and other
 * accounts into one shared clTransaction and saves it as a single opening document. The form is a
 * singleton reached through Instance. Its constructor loads the existing opening transaction when
 * InitialTransId finds one, and otherwise marks a new one with the opening subtype. Each tab
 * either builds an item itself or lets a dialog build one, then hands it to that tab's grid. Each
 * grid's Change event refreshes its total label and calls setBalance, which shows whether
 * Transaction.Total is zero and sets changed. Saving caches the new id; closing clears the
 * singleton so the next Instance rebuilds the form.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using CyneVex;
using NSCommon;

#endregion

namespace SyreVan {
    public class fInitialTransaction: clFormBase {
        #region fields and properties
        // fields
        private static int initialTransId = -100;
        private static string initialConnStr = "";
        /// <summary>
        /// Set to null after a save or a close so the next Instance call builds a new form that
        /// reloads the transaction.
        /// </summary>
        private static fInitialTransaction instance;
        private clTransaction Transaction;
        /// <summary>
        /// Looked up once in the constructor and used as the account of every capital item added on
        /// the shareholder tab.
        /// </summary>
        private int capitalAccId;
        /// <summary>
        /// Set by setBalance on every total refresh and cleared at the end of FillForm; formClosing
        /// only asks for confirmation while it is true.
        /// </summary>
        private bool changed = false;

        // controls
        private System.ComponentModel.IContainer components = null;
        private BindingSource dBPersonBindingSource;
        private ImageList imageList1;
        private Button cClose;
        private Button cOK;
        private OpenFileDialog openFileDialog1;
        private ToolTip toolTip1;
        private Label label11;
        private PictureBox pictureBox2;
        private XPExplorerBar.TaskPane systemTaskPane;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private ccACCSelect cCashRegister;
        private Label label1;
        private TabPage tabPage2;
        private ccPayRec cCashRegisters;
        private Label label2;
        private ccNumber cCashAmount;
        private Button cNewCashRegister;
        private Button cAddCash;
        private Button button1;
        private ccNumber cBankAmount;
        private Button button2;
        private Label label3;
        private ccPayRec cBanks;
        private Label label4;
        private ccACCSelect cBank;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private Label label5;
        private Label label6;
        private Label label7;
        private Button cAddPerson;
        private ccNumber cPersonAmount;
        private Button cNewPerson;
        private Label label8;
        private ccPayRec cPersons;
        private Label label9;
        private ccACCSelect cPerson;
        private CheckBox cPersonDueDate;
        private ComboBox cPersonPayGet;
        private NSDatePicker cPersonDate;
        private Label label10;
        private Button cAddShareHolder;
        private ccNumber cShareHolderAmount;
        private Button button4;
        private Label label12;
        private ccPayRec cShareHolders;
        private Label label13;
        private ccACCSelect cShareHolder;
        private Label label14;
        private ccPayRec cCheckRecs;
        private Button cAddCheckRec;
        private Label label15;
        private ccPayRec cCheckPays;
        private Button cAddCheckPay;
        private ccBuySell cTransSales;
        private Button cNewCheckbook;
        private Label label16;
        private Button cNewProduct;
        private Label label17;
        private ccPayRec cOthers;
        private XPExplorerBar.Expando expando1;
        private Label cCashTotal;
        private Label label18;
        private Label label19;
        private Label cBankTotal;
        private Label cPayCheckTotal;
        private Label cPersonTotal;
        private Label label20;
        private Label label21;
        private Label cRecCheckTotal;
        private Label label23;
        private Label label24;
        private Label cProductTotal;
        private Label cOthersTotal;
        private Label cShareTotal;
        private Label label28;
        private Label label29;
        private Label cBalance;
        private NSDatePicker cDate;
        private Label label22;

        //properties
        public int Result {
            get { return 0; }
        }

        public static fInitialTransaction Instance {
            get {
                // A disposed form cannot be shown again, so a disposed instance is replaced just
                // like a missing one.
                if (instance == null || instance.IsDisposed)
                    instance = new fInitialTransaction();
                return instance;
            }
        }
        #endregion

        #region constructors and initializer

        private fInitialTransaction() {
            InitializeComponent();

            capitalAccId = clAccount.DefaultParentIdForAccount(AccAccountTypes.Capital, AccountBalanceSheetType.Equity);

            Transaction = new clTransaction(false, false);
            // Short-circuit: Load is only tried when a positive id was found. With -2 (no row), or
            // when loading fails, the object is treated as a new document and gets the opening
            // subtype and comment.
            if (!(InitialTransId > 0 && Transaction.Load(InitialTransId)))
            {
                Transaction.TransactionSubType = TransactionSubTypes.InitTransaction;
                Transaction.Comment = "سند افتتاحیه";
            }

            // cash registers
            cCashRegisters.Transaction = Transaction;
            nsErrorProvider.AddNotEmptyValidator(cCashRegister, "صندوق را انتخاب کنید.");
            nsErrorProvider.AddNotEmptyValidator(cCashAmount, "موجودی را وارد کنید.");

            // banks
            cBanks.Transaction = Transaction;
            nsErrorProvider.AddNotEmptyValidator(cBank, "بانک را انتخاب کنید.");
            nsErrorProvider.AddNotEmptyValidator(cBankAmount, "موجودی را وارد کنید.");

            // persons
            cPersons.Transaction = Transaction;
            nsErrorProvider.AddNotEmptyValidator(cPerson, "شخص را انتخاب کنید.");
            nsErrorProvider.AddNotEmptyValidator(cPersonAmount, "حساب را وارد کنید.");
            // Index 0 keeps the entered person amount positive in cAddPerson_Click; index 1
            // negates it.
            cPersonPayGet.SelectedIndex = 0;

            // checkrecs
            cCheckRecs.Transaction = Transaction;

            // checkpays
            cCheckPays.Transaction = Transaction;

            // Prducts
            cTransSales.Transaction = Transaction;
            // For a loaded document this shows its stored date; cOK_Click copies the picker's date
            // back before saving.
            cDate.Date = new NSDate(Transaction.Date);

            // capital
            cShareHolders.Transaction = Transaction;
            nsErrorProvider.AddNotEmptyValidator(cShareHolder, "سرمایه گذار را انتخاب کنید.");
            nsErrorProvider.AddNotEmptyValidator(cShareHolderAmount, "سرمایه اولیه را وارد کنید.");

            // Others
            cOthers.Transaction = Transaction;
        }
        #endregion

        #region Events
        protected override void FillForm() {
            // Each change handler is called once to fill every total label and the balance for the
            // loaded items. Because each handler goes through setBalance and sets changed, the
            // flag is cleared afterwards.
            foreach (EventHandler total in new EventHandler[] { cCashRegisters_Change, cBanks_Change, cPersons_Change, cCheckPays_Change,
                cCheckRecs_Change, cTransSales_Change, cShareHolders_Change, cOthers_Change })
                total(this, EventArgs.Empty);   // the totals and balance of a loaded document
            result = 0;
            changed = false;
        }

        /// <summary>
        /// Nothing happens unless Transaction.IsValid passes. On a successful Save, the new id is
        /// cached so InitialTransId returns it without a query while the connection string is
        /// unchanged. On a failed save that was rolled back, the form still closes and drops the
        /// singleton. On any other failure, the form stays open with its entries.
        /// </summary>
        private void cOK_Click(object sender, EventArgs e) {
            if (!Transaction.IsValid())
                return;
            Transaction.Date = cDate.Date.date;
            if (Transaction.Save()) {
                result = Transaction.id;
                DialogResult = DialogResult.OK;

                initialTransId = Transaction.id;
                instance = null;
            }
            else if (Transaction.IsRolledBack)
                instance = null;
            else
                return;

            instance = null;
            Close();
        }

        private void cClose_Click(object sender, EventArgs e) {
            Close();
        }

        public new void formClosing(object sender, FormClosingEventArgs e) {
            // The confirmation prompt appears only for a user close of an unsaved, changed form.
            // Closes by code, or after OK, skip it.
            if (e.CloseReason == CloseReason.UserClosing
                && DialogResult != DialogResult.OK
                && changed && NSMessageBox.Show("آیا می خواهید بدون ضبط خارج شوید؟", "هشدار", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                e.Cancel = true;
                // When the user declines, changed stays set, so a second close attempt asks
                // again.
                changed = true;
            }
            else {
                // Runs once the close is accepted. A user close is then cancelled and the form
                // only hidden; because instance is already null, the hidden form is not reused.
                Transaction.CloseTransaction();
                instance = null;
                if (e.CloseReason == CloseReason.UserClosing) {
                    e.Cancel = true;
                    this.Hide();
                }
                if (cTransSales.ColumnSettingsChanged) {
                    // Grid column settings are stored under a key made of the company id, an
                    // underscore and the user's person id, for example "5_12", plus the name
                    // "InitTransSales". LoadColumnsSettings reads them back with the same key.
                    NSSelectFormHelper.SaveGridviewProperties(cTransSales.cPRGridView, GlobalVars.InstanceCompany.Id + "_" + GlobalVars.ActiveUser.PersonId, "InitTransSales");
                    cTransSales.ColumnSettingsChanged = false;
                }
            }
        }

        private void cNewCashRegister_Click(object sender, EventArgs e) {
            FormFactory.MakeVisible(new fAccCashProp(0, false));
        }

        private void cAddCash_Click(object sender, EventArgs e) {
            string s;

            // When validation fails, the message text from Validate is shown and no item is added.
            if (!nsErrorProvider.Validate(out s, cCashRegister, cCashAmount)) {
                NSMessageBox.Show(s, "خطا");
                return;
            }

            clTransactionItem item = Transaction.AddItem(TransactionItemTypes.Other);
            item.AccId = cCashRegister.SelectedValue;
            item.Amount = cCashAmount.Value;
            item.Comment = "سند افتتاحیه";
            // The batch follows the active tab: on the cash tab, index 0 gives 1000, which equals
            // cCashRegisters.Batch set in InitializeComponent.
            item.batch = (short)(1000 + tabControl1.SelectedIndex);
            // The inputs are reset before the grid receives the item, so the next entry starts
            // empty.
            cCashRegister.SetValue(0, false);
            cCashAmount.Value = 0;
            cCashRegister.Focus();
            cCashRegisters.AddTransactionItem(item);
        }

        private void button1_Click(object sender, EventArgs e) {
            string s;

            if (!nsErrorProvider.Validate(out s, cBank, cBankAmount)) {
                NSMessageBox.Show(s, "خطا");
                return;
            }

            clTransactionItem item = Transaction.AddItem(TransactionItemTypes.Other);
            item.AccId = cBank.SelectedValue;
            item.Amount = cBankAmount.Value;
            item.Comment = "سند افتتاحیه";
            // On the bank tab, index 1 gives 1001, which matches cBanks.Batch.
            item.batch = (short)(1000 + tabControl1.SelectedIndex);
            cBank.SetValue(0, false);
            cBankAmount.Value = 0;
            cBank.Focus();
            cBanks.AddTransactionItem(item);
        }

        private void button2_Click(object sender, EventArgs e) {
            FormFactory.MakeVisible(new fAccBankProp(0, false));
        }

        private void cNewPerson_Click(object sender, EventArgs e) {
            FormFactory.MakeVisible(new fPersonProp(0, false));
        }

        private void cAddPerson_Click(object sender, EventArgs e) {
            string s;

            if (!nsErrorProvider.Validate(out s, cPerson, cPersonAmount)) {
                NSMessageBox.Show(s, "خطا");
                return;
            }

            clTransOnAccount item = Transaction.AddItem(TransactionItemTypes.OnAccount) as clTransOnAccount;
            // The item is posted to the person default account, and personId records which person
            // it belongs to.
            item.AccId = clPerson.DefaultAccountId;
            item.personId = cPerson.SelectedValue;
            // An entered 500 stays 500 for index 0 and becomes -500 for index 1. The amount
            // control does not accept negatives, so the sign comes only from this choice.
            item.Amount = (cPersonPayGet.SelectedIndex == 0 ? cPersonAmount.Value : -cPersonAmount.Value);
            item.Comment = "سند افتتاحیه";
            item.OnAccountProp.TheSamePerson = false;
            // A due date is stored only while the checkbox is ticked. Because the checkbox is
            // reset below, each entry must tick it again.
            if (cPersonDueDate.Checked)
                item.OnAccountProp.DueDate = cPersonDate.Date.date;
            // On the persons tab, index 2 gives 1002, which matches cPersons.Batch.
            item.batch = (short)(1000 + tabControl1.SelectedIndex);
            cPerson.SetValue(0, false);
            cPersonAmount.Value = 0;
            cPersonDueDate.Checked = false;
            cPerson.Focus();
            cPersons.AddTransactionItem(item);
        }

        private void cPersonDueDate_CheckedChanged(object sender, EventArgs e) {
            cPersonDate.Enabled = cPersonDueDate.Checked;
        }

        private void cAddShareHolder_Click(object sender, EventArgs e) {
            string s;

            if (!nsErrorProvider.Validate(out s, cShareHolder, cShareHolderAmount)) {
                NSMessageBox.Show(s, "خطا");
                return;
            }

            clTransCapital item = Transaction.AddItem(TransactionItemTypes.Capital) as clTransCapital;
            item.AccId = capitalAccId;
            item.personId = cShareHolder.SelectedValue;
            // The sign is always flipped: entering 1,000 stores -1,000. This control allows
            // negatives, so entering -200 stores 200. Index 6 gives batch 1006, which matches
            // cShareHolders.Batch.
            item.Amount = -cShareHolderAmount.Value;
            item.Comment = "سند افتتاحیه";
            item.batch = (short)(1000 + tabControl1.SelectedIndex);
            cShareHolder.SetValue(0, false);
            cShareHolderAmount.Value = 0;
            cShareHolder.Focus();
            cShareHolders.AddTransactionItem(item);
        }

        private void cAddCheckRec_Click(object sender, EventArgs e) {
            // The grid's Batch is copied into Transaction.ItemBatch before the dialog receives
            // Transaction. The dialog's item reaches the grid only when the dialog returns OK.
            Transaction.ItemBatch = cCheckRecs.Batch;
            fTransCheckRecProp frm = new fTransCheckRecProp(Transaction);
            if (frm.ShowDialog() == DialogResult.OK)
                cCheckRecs.AddTransactionItem(frm.Result);
        }

        private void cAddCheckPay_Click(object sender, EventArgs e) {
            // Same flow as for received checks, but using the paid-checks grid's Batch of 1003.
            Transaction.ItemBatch = cCheckPays.Batch;
            fTransCheckPayProp frm = new fTransCheckPayProp(Transaction);
            if (frm.ShowDialog() == DialogResult.OK)
                cCheckPays.AddTransactionItem(frm.Result);
        }

        private void cNewCheckbook_Click(object sender, EventArgs e) {
            FormFactory.MakeVisible(new fCheckBookProp(0, false));
        }

        private void cNewProduct_Click(object sender, EventArgs e) {
            FormFactory.MakeVisible(new fProductProp(0, false));
        }

        private void cOthers_Change(object sender, EventArgs e) {
            // Like the other grid handlers, this shows the grid's visible total in money format
            // and then refreshes the balance.
            cOthersTotal.Text = cOthers.TotalVisible.ToString(GlobalVars.MoneyFormat);
            setBalance();
        }

        private void cShareHolders_Change(object sender, EventArgs e) {
            cShareTotal.Text = cShareHolders.TotalVisible.ToString(GlobalVars.MoneyFormat);
            setBalance();
        }

        private void cTransSales_Change(object sender, EventArgs e) {
            // Unlike the other handlers, the stock grid shows its Total rather than a TotalVisible
            // value.
            cProductTotal.Text = cTransSales.Total.ToString(GlobalVars.MoneyFormat);
            setBalance();
        }

        private void cCheckRecs_Change(object sender, EventArgs e) {
            cRecCheckTotal.Text = cCheckRecs.TotalVisible.ToString(GlobalVars.MoneyFormat);
            setBalance();
        }

        private void cCheckPays_Change(object sender, EventArgs e) {
            cPayCheckTotal.Text = cCheckPays.TotalVisible.ToString(GlobalVars.MoneyFormat);
            setBalance();
        }

        private void cPersons_Change(object sender, EventArgs e) {
            cPersonTotal.Text = cPersons.TotalVisible.ToString(GlobalVars.MoneyFormat);
            setBalance();
        }

        private void cBanks_Change(object sender, EventArgs e) {
            cBankTotal.Text = cBanks.TotalVisible.ToString(GlobalVars.MoneyFormat);
            setBalance();
        }

        private void cCashRegisters_Change(object sender, EventArgs e) {
            cCashTotal.Text = cCashRegisters.TotalVisible.ToString(GlobalVars.MoneyFormat);
            setBalance();
        }
        #endregion

        private void setBalance() {
            // Rounded to a whole number with the default banker's rounding before the test. A
            // total of 0.4 or 0.5 becomes 0 and shows as balanced in green; 1.6 becomes 2 and is
            // shown in red. After rounding, the under-0.01 test holds only for exactly zero.
            decimal balance = Math.Round(Transaction.Total);
            cBalance.Text = (Math.Abs(balance) < 0.01M) ? "تراز است" : balance.ToString(GlobalVars.NumberFormat);
            cBalance.BackColor = (Math.Abs(balance) < 0.01M) ? GlobalVars.Colors.Green : GlobalVars.Colors.Red;
            // Every refresh counts as a change, including the replay in FillForm, which is why
            // FillForm clears this flag afterwards.
            changed = true;
        }

        #region public methods

        public static int InitialTransId {
            get {
                // The database is queried only on first use or after the connection string
                // changes, so switching databases never returns a stale id.
                if (initialTransId == -100 || initialConnStr != AccountantSettings.ConnectionString) {
                    object o = NSCommon.NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString,
                        "select id  from dbTransactions  where TransactionSubType = 1000");
                    initialConnStr = AccountantSettings.ConnectionString;
                    // A missing row or a database null stores -2, which the constructor's
                    // positive-id check treats as "no existing document".
                    if (o != null && !(o is DBNull))
                        initialTransId = (int)o;
                    else
                        initialTransId = -2;
                }
                return initialTransId;
            }
        }
        #endregion

        public void LoadColumnsSettings() {
            NSSelectFormHelper.LoadGridviewProperties(cTransSales.cPRGridView, GlobalVars.InstanceCompany.Id + "_" + GlobalVars.ActiveUser.PersonId, "InitTransSales");
            cTransSales.AdjustGridviewColumns();
            // Cleared so that applying the stored layout is not later seen as a user change and
            // saved again on close.
            cTransSales.ColumnSettingsChanged = false;
        }

        private void cTransSales_Load(object sender, EventArgs e) {
            // The saved column layout is applied when the stock grid raises its Load event.
            LoadColumnsSettings();
        }

        #region designer

        protected override void Dispose(bool disposing) {
            // components owns only the parts created with it (binding source, image list,
            // tooltip); child controls are disposed through the base call.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Batch values set here (1000, 1001, 1002, 1006) match 1000 plus the tab index used by
        /// the add handlers, so hand-built items land in their grid's batch. button4 reuses
        /// cNewPerson_Click, and cPersonDate starts disabled until its checkbox is ticked.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fInitialTransaction));
            NSDate personDueDate = new NSDate();
            NSDate transactionDate = new NSDate();
            dBPersonBindingSource = new BindingSource(components);
            imageList1 = new ImageList(components);
            cClose = new Button();
            cOK = new Button();
            openFileDialog1 = new OpenFileDialog();
            toolTip1 = new ToolTip(components);
            label11 = new Label();
            pictureBox2 = new PictureBox();
            systemTaskPane = new XPExplorerBar.TaskPane();
            expando1 = new XPExplorerBar.Expando();
            cCashTotal = new Label();
            label18 = new Label();
            label19 = new Label();
            cBankTotal = new Label();
            cPayCheckTotal = new Label();
            cPersonTotal = new Label();
            label20 = new Label();
            label21 = new Label();
            cRecCheckTotal = new Label();
            label23 = new Label();
            label24 = new Label();
            cProductTotal = new Label();
            cOthersTotal = new Label();
            cShareTotal = new Label();
            label28 = new Label();
            label29 = new Label();
            cBalance = new Label();
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            cCashRegisters = new ccPayRec();
            label5 = new Label();
            cAddCash = new Button();
            cNewCashRegister = new Button();
            cCashAmount = new ccNumber();
            label1 = new Label();
            label2 = new Label();
            cCashRegister = new ccACCSelect();
            tabPage2 = new TabPage();
            label6 = new Label();
            button1 = new Button();
            button2 = new Button();
            cBankAmount = new ccNumber();
            cBanks = new ccPayRec();
            label3 = new Label();
            cBank = new ccACCSelect();
            label4 = new Label();
            tabPage3 = new TabPage();
            cPersonDate = new NSDatePicker();
            label7 = new Label();
            cPersonDueDate = new CheckBox();
            cPersonPayGet = new ComboBox();
            cAddPerson = new Button();
            cNewPerson = new Button();
            cPersonAmount = new ccNumber();
            cPersons = new ccPayRec();
            label8 = new Label();
            cPerson = new ccACCSelect();
            label9 = new Label();
            tabPage4 = new TabPage();
            cNewCheckbook = new Button();
            label15 = new Label();
            cCheckPays = new ccPayRec();
            cAddCheckPay = new Button();
            tabPage5 = new TabPage();
            label14 = new Label();
            cCheckRecs = new ccPayRec();
            cAddCheckRec = new Button();
            tabPage6 = new TabPage();
            cNewProduct = new Button();
            label16 = new Label();
            cTransSales = new ccBuySell();
            tabPage7 = new TabPage();
            cAddShareHolder = new Button();
            label10 = new Label();
            cShareHolderAmount = new ccNumber();
            button4 = new Button();
            label12 = new Label();
            cShareHolders = new ccPayRec();
            label13 = new Label();
            cShareHolder = new ccACCSelect();
            tabPage8 = new TabPage();
            label17 = new Label();
            cOthers = new ccPayRec();
            cDate = new NSDatePicker();
            label22 = new Label();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dBPersonBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)systemTaskPane).BeginInit();
            systemTaskPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)expando1).BeginInit();
            expando1.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage3.SuspendLayout();
            tabPage4.SuspendLayout();
            tabPage5.SuspendLayout();
            tabPage6.SuspendLayout();
            tabPage7.SuspendLayout();
            tabPage8.SuspendLayout();
            SuspendLayout();
            // listviewTypeImageList
            listviewTypeImageList.ImageStream = (ImageListStreamer)resources.GetObject("listviewTypeImageList.ImageStream");
            listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
            // dBPersonBindingSource
            dBPersonBindingSource.DataMember = "DBPerson";
            // imageList1
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            imageList1.Images.SetKeyName(0, "OK.bmp");
            imageList1.Images.SetKeyName(1, "Critical.bmp");
            imageList1.Images.SetKeyName(2, "FillUp.bmp");
            imageList1.Images.SetKeyName(3, "FillDown.bmp");
            imageList1.Images.SetKeyName(4, "Audio.bmp");
            imageList1.Images.SetKeyName(5, "Delete.bmp");
            imageList1.Images.SetKeyName(6, "OpenFolder.bmp");
            imageList1.Images.SetKeyName(7, "AddTable.bmp");
            imageList1.Images.SetKeyName(8, "Document.bmp");
            // cClose
            cClose.Anchor = AnchorStyles.Bottom;
            cClose.DialogResult = DialogResult.Cancel;
            cClose.Image = Img24.delete;
            cClose.Location = new System.Drawing.Point(742, 381);
            cClose.Name = "cClose";
            cClose.Size = new System.Drawing.Size(104, 32);
            cClose.TabIndex = 5;
            cClose.Text = "بستن";
            cClose.TextImageRelation = TextImageRelation.TextBeforeImage;
            cClose.UseVisualStyleBackColor = true;
            cClose.Click += new EventHandler(cClose_Click);
            // cOK
            cOK.Anchor = AnchorStyles.Bottom;
            cOK.Image = Img24.accept;
            cOK.Location = new System.Drawing.Point(620, 381);
            cOK.Name = "cOK";
            cOK.Size = new System.Drawing.Size(104, 32);
            cOK.TabIndex = 4;
            cOK.Text = "ثبت";
            cOK.TextImageRelation = TextImageRelation.TextBeforeImage;
            cOK.UseVisualStyleBackColor = true;
            cOK.Click += new EventHandler(cOK_Click);
            // openFileDialog1
            openFileDialog1.DefaultExt = "wav";
            openFileDialog1.FileName = "openFileDialog1";
            openFileDialog1.Filter = "wave files|*.wav";
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = "Select wave file";
            // label11
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.Font = SyreVan.Properties.Settings.Default.AccFont;
            label11.ForeColor = System.Drawing.Color.White;
            label11.Location = new System.Drawing.Point(6, 23);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(100, 23);
            label11.TabIndex = 39;
            label11.Text = "User";
            label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // pictureBox2
            pictureBox2.BackColor = System.Drawing.Color.RoyalBlue;
            pictureBox2.BackgroundImage = Img128.OrangeBG;
            pictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox2.Image = Img128.reports_icon;
            pictureBox2.Location = new System.Drawing.Point(64, 272);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Padding = new Padding(0, 5, 0, 0);
            pictureBox2.Size = new System.Drawing.Size(135, 142);
            pictureBox2.TabIndex = 214;
            pictureBox2.TabStop = false;
            // systemTaskPane
            systemTaskPane.AutoScroll = true;
            systemTaskPane.AutoScrollMargin = new System.Drawing.Size(12, 12);
            systemTaskPane.BackgroundImageLayout = ImageLayout.Stretch;
            systemTaskPane.CustomSettings.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            systemTaskPane.CustomSettings.Watermark = Img.SelectBackground;
            systemTaskPane.CustomSettings.WatermarkAlignment = System.Drawing.ContentAlignment.TopRight;
            systemTaskPane.Dock = DockStyle.Left;
            systemTaskPane.Expandos.AddRange(new XPExplorerBar.Expando[] { expando1 });
            systemTaskPane.Location = new System.Drawing.Point(0, 0);
            systemTaskPane.Name = "systemTaskPane";
            systemTaskPane.Size = new System.Drawing.Size(273, 425);
            systemTaskPane.TabIndex = 213;
            // expando1
            expando1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            expando1.Animate = true;
            expando1.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border(15, 0, 0, 0);
            expando1.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            expando1.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            expando1.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            expando1.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            expando1.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(211, 165, 6);
            expando1.CustomHeaderSettings.TitleGradient = true;
            expando1.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            expando1.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            expando1.ExpandedHeight = 250;
            expando1.Font = SyreVan.Properties.Settings.Default.AccFont;
            expando1.Items.AddRange(new Control[] {
                cCashTotal, label18, label19, cBankTotal, cPayCheckTotal, cPersonTotal, label20, label21,
                cRecCheckTotal, label23, label24, cProductTotal, cOthersTotal, cShareTotal, label28, label29, cBalance});
            expando1.Location = new System.Drawing.Point(12, 12);
            expando1.Name = "expando1";
            expando1.Size = new System.Drawing.Size(249, 250);
            expando1.TabIndex = 2;
            expando1.Text = "اطلاعات";
            expando1.TitleImage = Img24.info;
            // cCashTotal
            cCashTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
            cCashTotal.Location = new System.Drawing.Point(12, 32);
            cCashTotal.Name = "cCashTotal";
            cCashTotal.Size = new System.Drawing.Size(134, 23);
            cCashTotal.TabIndex = 3;
            cCashTotal.Text = "0";
            // label18
            label18.Location = new System.Drawing.Point(148, 32);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(104, 23);
            label18.TabIndex = 0;
            label18.Text = "صندوقها:";
            label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // label19
            label19.Location = new System.Drawing.Point(148, 55);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(104, 23);
            label19.TabIndex = 1;
            label19.Text = "بانکها:";
            label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // cBankTotal
            cBankTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
            cBankTotal.Location = new System.Drawing.Point(12, 55);
            cBankTotal.Name = "cBankTotal";
            cBankTotal.Size = new System.Drawing.Size(134, 23);
            cBankTotal.TabIndex = 4;
            cBankTotal.Text = "0";
            // cPayCheckTotal
            cPayCheckTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
            cPayCheckTotal.Location = new System.Drawing.Point(13, 102);
            cPayCheckTotal.Name = "cPayCheckTotal";
            cPayCheckTotal.Size = new System.Drawing.Size(134, 23);
            cPayCheckTotal.TabIndex = 8;
            cPayCheckTotal.Text = "0";
            // cPersonTotal
            cPersonTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
            cPersonTotal.Location = new System.Drawing.Point(13, 79);
            cPersonTotal.Name = "cPersonTotal";
            cPersonTotal.Size = new System.Drawing.Size(134, 23);
            cPersonTotal.TabIndex = 7;
            cPersonTotal.Text = "0";
            // label20
            label20.Location = new System.Drawing.Point(148, 79);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(104, 23);
            label20.TabIndex = 5;
            label20.Text = "اشخاص:";
            label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // label21
            label21.Location = new System.Drawing.Point(148, 102);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(104, 23);
            label21.TabIndex = 6;
            label21.Text = "چکهای پرداختی:";
            label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // cRecCheckTotal
            cRecCheckTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
            cRecCheckTotal.Location = new System.Drawing.Point(11, 124);
            cRecCheckTotal.Name = "cRecCheckTotal";
            cRecCheckTotal.Size = new System.Drawing.Size(134, 23);
            cRecCheckTotal.TabIndex = 11;
            cRecCheckTotal.Text = "0";
            // label23
            label23.Location = new System.Drawing.Point(148, 124);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(104, 23);
            label23.TabIndex = 9;
            label23.Text = "چکهای دریافتی:";
            label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // label24
            label24.Location = new System.Drawing.Point(148, 147);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(104, 23);
            label24.TabIndex = 10;
            label24.Text = "موجودی کالا:";
            label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // cProductTotal
            cProductTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
            cProductTotal.Location = new System.Drawing.Point(11, 147);
            cProductTotal.Name = "cProductTotal";
            cProductTotal.Size = new System.Drawing.Size(134, 23);
            cProductTotal.TabIndex = 12;
            cProductTotal.Text = "0";
            // cOthersTotal
            cOthersTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
            cOthersTotal.Location = new System.Drawing.Point(12, 194);
            cOthersTotal.Name = "cOthersTotal";
            cOthersTotal.Size = new System.Drawing.Size(134, 23);
            cOthersTotal.TabIndex = 16;
            cOthersTotal.Text = "0";
            // cShareTotal
            cShareTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
            cShareTotal.Location = new System.Drawing.Point(12, 171);
            cShareTotal.Name = "cShareTotal";
            cShareTotal.Size = new System.Drawing.Size(134, 23);
            cShareTotal.TabIndex = 15;
            cShareTotal.Text = "0";
            // label28
            label28.Location = new System.Drawing.Point(148, 171);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(104, 23);
            label28.TabIndex = 13;
            label28.Text = "سرمایه:";
            label28.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // label29
            label29.Location = new System.Drawing.Point(148, 194);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(104, 23);
            label29.TabIndex = 14;
            label29.Text = "سایر:";
            label29.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // cBalance
            cBalance.Font = SyreVan.Properties.Settings.Default.AccFont;
            cBalance.ForeColor = System.Drawing.Color.White;
            cBalance.Location = new System.Drawing.Point(27, 217);
            cBalance.Name = "cBalance";
            cBalance.Size = new System.Drawing.Size(192, 23);
            cBalance.TabIndex = 17;
            cBalance.Text = "0";
            cBalance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // tabControl1
            tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Controls.Add(tabPage5);
            tabControl1.Controls.Add(tabPage6);
            tabControl1.Controls.Add(tabPage7);
            tabControl1.Controls.Add(tabPage8);
            tabControl1.Location = new System.Drawing.Point(275, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.RightToLeftLayout = true;
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(645, 375);
            tabControl1.TabIndex = 3;
            // tabPage1
            tabPage1.Controls.Add(cCashRegisters);
            tabPage1.Controls.Add(label5);
            tabPage1.Controls.Add(cAddCash);
            tabPage1.Controls.Add(cNewCashRegister);
            tabPage1.Controls.Add(cCashAmount);
            tabPage1.Controls.Add(label1);
            tabPage1.Controls.Add(label2);
            tabPage1.Controls.Add(cCashRegister);
            tabPage1.Location = new System.Drawing.Point(4, 23);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new System.Drawing.Size(637, 348);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "صندوقها";
            tabPage1.UseVisualStyleBackColor = true;
            // cCashRegisters
            cCashRegisters.Batch = 1000;
            cCashRegisters.Font = SyreVan.Properties.Settings.Default.AccFont;
            cCashRegisters.Location = new System.Drawing.Point(12, 28);
            cCashRegisters.Name = "cCashRegisters";
            cCashRegisters.ReadOnly = false;
            cCashRegisters.RightToLeft = RightToLeft.Yes;
            cCashRegisters.ShowAddPanel = false;
            cCashRegisters.ShowAutoGenerated = true;
            cCashRegisters.ShowEditColumns = true;
            cCashRegisters.ShowPersonRequiredTransactionTypes = true;
            cCashRegisters.Size = new System.Drawing.Size(619, 226);
            cCashRegisters.TabIndex = 5;
            cCashRegisters.Change += new EventHandler(cCashRegisters_Change);
            // label5
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(427, 12);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(199, 14);
            label5.TabIndex = 249;
            label5.Text = "موجودی اول دوره صندوقها را وارد کنید:";
            // cAddCash
            cAddCash.Image = Img16.add;
            cAddCash.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            cAddCash.Location = new System.Drawing.Point(275, 306);
            cAddCash.Name = "cAddCash";
            cAddCash.Size = new System.Drawing.Size(107, 23);
            cAddCash.TabIndex = 4;
            cAddCash.Text = "اضافه به لیست";
            cAddCash.TextImageRelation = TextImageRelation.TextBeforeImage;
            cAddCash.UseVisualStyleBackColor = true;
            cAddCash.Click += new EventHandler(cAddCash_Click);
            // cNewCashRegister
            cNewCashRegister.Image = Img16.cash_register_icon16;
            cNewCashRegister.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            cNewCashRegister.Location = new System.Drawing.Point(12, 6);
            cNewCashRegister.Name = "cNewCashRegister";
            cNewCashRegister.Size = new System.Drawing.Size(107, 23);
            cNewCashRegister.TabIndex = 248;
            cNewCashRegister.Text = "صندوق جدید";
            cNewCashRegister.TextImageRelation = TextImageRelation.TextBeforeImage;
            cNewCashRegister.UseVisualStyleBackColor = true;
            cNewCashRegister.Click += new EventHandler(cNewCashRegister_Click);
            // cCashAmount
            cCashAmount.AllowDecimal = true;
            cCashAmount.AllowNegative = false;
            cCashAmount.Currency = "ریال";
            cCashAmount.Location = new System.Drawing.Point(93, 268);
            cCashAmount.MaxLength = 32767;
            cCashAmount.Mode = ccNumberMode.Number;
            cCashAmount.Name = "cCashAmount";
            cCashAmount.PasswordChar = '\0';
            cCashAmount.ReadOnly = false;
            cCashAmount.ShowCurrency = false;
            cCashAmount.ShowCurrencySelector = false;
            cCashAmount.Size = new System.Drawing.Size(166, 22);
            cCashAmount.TabIndex = 3;
            cCashAmount.TextBorderStyle = BorderStyle.Fixed3D;
            cCashAmount.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // label1
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(534, 272);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(46, 14);
            label1.TabIndex = 0;
            label1.Text = "صندوق:";
            // label2
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(265, 272);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(77, 14);
            label2.TabIndex = 2;
            label2.Text = "موجودی اولیه:";
            // cCashRegister
            cCashRegister.AllowCreate = false;
            cCashRegister.AllowMisc = false;
            cCashRegister.Location = new System.Drawing.Point(350, 267);
            cCashRegister.MultiSelect = false;
            cCashRegister.Name = "cCashRegister";
            cCashRegister.ParentAccount = 0;
            cCashRegister.SelectDataType = ccAccSelectTypes.AccCash;
            cCashRegister.Size = new System.Drawing.Size(178, 22);
            cCashRegister.TabIndex = 1;
            // tabPage2
            tabPage2.Controls.Add(label6);
            tabPage2.Controls.Add(button1);
            tabPage2.Controls.Add(button2);
            tabPage2.Controls.Add(cBankAmount);
            tabPage2.Controls.Add(cBanks);
            tabPage2.Controls.Add(label3);
            tabPage2.Controls.Add(cBank);
            tabPage2.Controls.Add(label4);
            tabPage2.Location = new System.Drawing.Point(4, 23);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new System.Drawing.Size(637, 348);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "بانکها";
            tabPage2.UseVisualStyleBackColor = true;
            // label6
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(440, 11);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(185, 14);
            label6.TabIndex = 256;
            label6.Text = "موجودی اول دوره بانکها را وارد کنید:";
            // button1
            button1.Image = Img16.add;
            button1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            button1.Location = new System.Drawing.Point(265, 308);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(107, 23);
            button1.TabIndex = 4;
            button1.Text = "اضافه به لیست";
            button1.TextImageRelation = TextImageRelation.TextBeforeImage;
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // button2
            button2.Image = Img16.Bank_icon16;
            button2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            button2.Location = new System.Drawing.Point(12, 4);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(107, 23);
            button2.TabIndex = 255;
            button2.Text = "بانک جدید";
            button2.TextImageRelation = TextImageRelation.TextBeforeImage;
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            // cBankAmount
            cBankAmount.AllowDecimal = true;
            cBankAmount.AllowNegative = false;
            cBankAmount.Currency = "ریال";
            cBankAmount.Location = new System.Drawing.Point(94, 270);
            cBankAmount.MaxLength = 32767;
            cBankAmount.Mode = ccNumberMode.Number;
            cBankAmount.Name = "cBankAmount";
            cBankAmount.PasswordChar = '\0';
            cBankAmount.ReadOnly = false;
            cBankAmount.ShowCurrency = false;
            cBankAmount.ShowCurrencySelector = false;
            cBankAmount.Size = new System.Drawing.Size(134, 20);
            cBankAmount.TabIndex = 3;
            cBankAmount.TextBorderStyle = BorderStyle.Fixed3D;
            cBankAmount.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // cBanks
            cBanks.Batch = 1001;
            cBanks.Font = SyreVan.Properties.Settings.Default.AccFont;
            cBanks.Location = new System.Drawing.Point(12, 27);
            cBanks.Name = "cBanks";
            cBanks.ReadOnly = false;
            cBanks.RightToLeft = RightToLeft.Yes;
            cBanks.ShowAddPanel = false;
            cBanks.ShowAutoGenerated = true;
            cBanks.ShowEditColumns = true;
            cBanks.ShowPersonRequiredTransactionTypes = true;
            cBanks.Size = new System.Drawing.Size(619, 226);
            cBanks.TabIndex = 5;
            cBanks.Change += new EventHandler(cBanks_Change);
            // label3
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(234, 277);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(77, 14);
            label3.TabIndex = 2;
            label3.Text = "موجودی اولیه:";
            // cBank
            cBank.AllowCreate = false;
            cBank.AllowMisc = false;
            cBank.Location = new System.Drawing.Point(319, 272);
            cBank.MultiSelect = false;
            cBank.Name = "cBank";
            cBank.ParentAccount = 0;
            cBank.SelectDataType = ccAccSelectTypes.AccBank;
            cBank.Size = new System.Drawing.Size(178, 22);
            cBank.TabIndex = 1;
            // label4
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(503, 277);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(33, 14);
            label4.TabIndex = 0;
            label4.Text = "بانک:";
            // tabPage3
            tabPage3.Controls.Add(cPersonDate);
            tabPage3.Controls.Add(label7);
            tabPage3.Controls.Add(cPersonDueDate);
            tabPage3.Controls.Add(cPersonPayGet);
            tabPage3.Controls.Add(cAddPerson);
            tabPage3.Controls.Add(cNewPerson);
            tabPage3.Controls.Add(cPersonAmount);
            tabPage3.Controls.Add(cPersons);
            tabPage3.Controls.Add(label8);
            tabPage3.Controls.Add(cPerson);
            tabPage3.Controls.Add(label9);
            tabPage3.Location = new System.Drawing.Point(4, 23);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new System.Drawing.Size(637, 348);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "حساب اشخاص";
            tabPage3.UseVisualStyleBackColor = true;
            // cPersonDate
            cPersonDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            cPersonDate.Date = personDueDate;
            cPersonDate.DefaultMinYear = 2000;
            cPersonDate.Enabled = false;
            cPersonDate.FirstDayOfWeek = default(WeekDay);
            cPersonDate.Format = CyneVexFormat.Custom;
            cPersonDate.Location = new System.Drawing.Point(299, 308);
            cPersonDate.Name = "cPersonDate";
            cPersonDate.PrimaryDateType = default(NSDateType);
            cPersonDate.SecondaryDateType = NSDateType.Gregorian;
            cPersonDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            cPersonDate.ShortDayNames = false;
            cPersonDate.ShortMonthNames = false;
            cPersonDate.ShortYear = false;
            cPersonDate.ShowCalendarSelector = true;
            cPersonDate.Size = new System.Drawing.Size(232, 24);
            cPersonDate.TabIndex = 6;
            cPersonDate.UseGlobalSettings = true;
            // label7
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(432, 12);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(194, 14);
            label7.TabIndex = 264;
            label7.Text = "حساب اول دوره اشخاص را وارد کنید:";
            // cPersonDueDate
            cPersonDueDate.AutoSize = true;
            cPersonDueDate.Location = new System.Drawing.Point(537, 311);
            cPersonDueDate.Name = "cPersonDueDate";
            cPersonDueDate.Size = new System.Drawing.Size(74, 18);
            cPersonDueDate.TabIndex = 5;
            cPersonDueDate.Text = "سررسید:";
            cPersonDueDate.UseVisualStyleBackColor = true;
            cPersonDueDate.CheckedChanged += new EventHandler(cPersonDueDate_CheckedChanged);
            // cPersonPayGet
            cPersonPayGet.DropDownStyle = ComboBoxStyle.DropDownList;
            cPersonPayGet.FormattingEnabled = true;
            cPersonPayGet.Items.AddRange(new object[] { "بدهکار", "بستانکار" });
            cPersonPayGet.Location = new System.Drawing.Point(199, 269);
            cPersonPayGet.Name = "cPersonPayGet";
            cPersonPayGet.Size = new System.Drawing.Size(103, 22);
            cPersonPayGet.TabIndex = 3;
            // cAddPerson
            cAddPerson.Image = Img16.add;
            cAddPerson.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            cAddPerson.Location = new System.Drawing.Point(125, 308);
            cAddPerson.Name = "cAddPerson";
            cAddPerson.Size = new System.Drawing.Size(107, 23);
            cAddPerson.TabIndex = 7;
            cAddPerson.Text = "اضافه به لیست";
            cAddPerson.TextImageRelation = TextImageRelation.TextBeforeImage;
            cAddPerson.UseVisualStyleBackColor = true;
            cAddPerson.Click += new EventHandler(cAddPerson_Click);
            // cNewPerson
            cNewPerson.Image = Img16.add_user;
            cNewPerson.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            cNewPerson.Location = new System.Drawing.Point(12, 6);
            cNewPerson.Name = "cNewPerson";
            cNewPerson.Size = new System.Drawing.Size(107, 23);
            cNewPerson.TabIndex = 9;
            cNewPerson.Text = "شخص جدید";
            cNewPerson.TextImageRelation = TextImageRelation.TextBeforeImage;
            cNewPerson.UseVisualStyleBackColor = true;
            cNewPerson.Click += new EventHandler(cNewPerson_Click);
            // cPersonAmount
            cPersonAmount.AllowDecimal = true;
            cPersonAmount.AllowNegative = false;
            cPersonAmount.Currency = "ریال";
            cPersonAmount.Location = new System.Drawing.Point(70, 270);
            cPersonAmount.MaxLength = 32767;
            cPersonAmount.Mode = ccNumberMode.Number;
            cPersonAmount.Name = "cPersonAmount";
            cPersonAmount.PasswordChar = '\0';
            cPersonAmount.ReadOnly = false;
            cPersonAmount.ShowCurrency = false;
            cPersonAmount.ShowCurrencySelector = false;
            cPersonAmount.Size = new System.Drawing.Size(117, 20);
            cPersonAmount.TabIndex = 4;
            cPersonAmount.TextBorderStyle = BorderStyle.Fixed3D;
            cPersonAmount.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // cPersons
            cPersons.Batch = 1002;
            cPersons.Font = SyreVan.Properties.Settings.Default.AccFont;
            cPersons.Location = new System.Drawing.Point(12, 28);
            cPersons.Name = "cPersons";
            cPersons.ReadOnly = false;
            cPersons.RightToLeft = RightToLeft.Yes;
            cPersons.ShowAddPanel = false;
            cPersons.ShowAutoGenerated = true;
            cPersons.ShowEditColumns = true;
            cPersons.ShowPersonRequiredTransactionTypes = true;
            cPersons.Size = new System.Drawing.Size(619, 226);
            cPersons.TabIndex = 8;
            cPersons.Change += new EventHandler(cPersons_Change);
            // label8
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(308, 272);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(72, 14);
            label8.TabIndex = 2;
            label8.Text = "حساب اولیه:";
            // cPerson
            cPerson.AllowCreate = false;
            cPerson.AllowMisc = false;
            cPerson.Location = new System.Drawing.Point(380, 270);
            cPerson.MultiSelect = false;
            cPerson.Name = "cPerson";
            cPerson.ParentAccount = 0;
            cPerson.SelectDataType = ccAccSelectTypes.Person;
            cPerson.Size = new System.Drawing.Size(178, 22);
            cPerson.TabIndex = 1;
            // label9
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(564, 275);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(45, 14);
            label9.TabIndex = 0;
            label9.Text = "شخص:";
            // tabPage4
            tabPage4.Controls.Add(cNewCheckbook);
            tabPage4.Controls.Add(label15);
            tabPage4.Controls.Add(cCheckPays);
            tabPage4.Controls.Add(cAddCheckPay);
            tabPage4.Location = new System.Drawing.Point(4, 23);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new Padding(3);
            tabPage4.Size = new System.Drawing.Size(637, 348);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "چکهای پرداختی";
            tabPage4.UseVisualStyleBackColor = true;
            // cNewCheckbook
            cNewCheckbook.Image = Img16.check_icon161;
            cNewCheckbook.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            cNewCheckbook.Location = new System.Drawing.Point(12, 6);
            cNewCheckbook.Name = "cNewCheckbook";
            cNewCheckbook.Size = new System.Drawing.Size(111, 23);
            cNewCheckbook.TabIndex = 259;
            cNewCheckbook.Text = "دسته چک جدید";
            cNewCheckbook.TextImageRelation = TextImageRelation.TextBeforeImage;
            cNewCheckbook.UseVisualStyleBackColor = true;
            cNewCheckbook.Click += new EventHandler(cNewCheckbook_Click);
            // label15
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(417, 14);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(208, 14);
            label15.TabIndex = 258;
            label15.Text = "چکهای پرداختی پاس نشده را وارد کنید:";
            // cCheckPays
            cCheckPays.Batch = 1003;
            cCheckPays.Font = SyreVan.Properties.Settings.Default.AccFont;
            cCheckPays.Location = new System.Drawing.Point(12, 30);
            cCheckPays.Name = "cCheckPays";
            cCheckPays.ReadOnly = false;
            cCheckPays.RightToLeft = RightToLeft.Yes;
            cCheckPays.ShowAddPanel = false;
            cCheckPays.ShowAutoGenerated = true;
            cCheckPays.ShowEditColumns = true;
            cCheckPays.ShowPersonRequiredTransactionTypes = true;
            cCheckPays.Size = new System.Drawing.Size(619, 226);
            cCheckPays.TabIndex = 257;
            cCheckPays.Change += new EventHandler(cCheckPays_Change);
            // cAddCheckPay
            cAddCheckPay.Image = Img16.add;
            cAddCheckPay.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            cAddCheckPay.Location = new System.Drawing.Point(312, 262);
            cAddCheckPay.Name = "cAddCheckPay";
            cAddCheckPay.Size = new System.Drawing.Size(107, 23);
            cAddCheckPay.TabIndex = 256;
            cAddCheckPay.Text = "اضافه به لیست";
            cAddCheckPay.TextImageRelation = TextImageRelation.TextBeforeImage;
            cAddCheckPay.UseVisualStyleBackColor = true;
            cAddCheckPay.Click += new EventHandler(cAddCheckPay_Click);
            // tabPage5
            tabPage5.Controls.Add(label14);
            tabPage5.Controls.Add(cCheckRecs);
            tabPage5.Controls.Add(cAddCheckRec);
            tabPage5.Location = new System.Drawing.Point(4, 23);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new Padding(3);
            tabPage5.Size = new System.Drawing.Size(637, 348);
            tabPage5.TabIndex = 4;
            tabPage5.Text = "چکهای دریافتی";
            tabPage5.UseVisualStyleBackColor = true;
            // label14
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(411, 11);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(205, 14);
            label14.TabIndex = 255;
            label14.Text = "چکهای دریافتی پاس نشده را وارد کنید:";
            // cCheckRecs
            cCheckRecs.Batch = 1004;
            cCheckRecs.Font = SyreVan.Properties.Settings.Default.AccFont;
            cCheckRecs.Location = new System.Drawing.Point(10, 28);
            cCheckRecs.Name = "cCheckRecs";
            cCheckRecs.ReadOnly = false;
            cCheckRecs.RightToLeft = RightToLeft.Yes;
            cCheckRecs.ShowAddPanel = false;
            cCheckRecs.ShowAutoGenerated = true;
            cCheckRecs.ShowEditColumns = true;
            cCheckRecs.ShowPersonRequiredTransactionTypes = true;
            cCheckRecs.Size = new System.Drawing.Size(621, 226);
            cCheckRecs.TabIndex = 254;
            cCheckRecs.Change += new EventHandler(cCheckRecs_Change);
            // cAddCheckRec
            cAddCheckRec.Image = Img16.add;
            cAddCheckRec.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            cAddCheckRec.Location = new System.Drawing.Point(270, 260);
            cAddCheckRec.Name = "cAddCheckRec";
            cAddCheckRec.Size = new System.Drawing.Size(107, 23);
            cAddCheckRec.TabIndex = 253;
            cAddCheckRec.Text = "اضافه به لیست";
            cAddCheckRec.TextImageRelation = TextImageRelation.TextBeforeImage;
            cAddCheckRec.UseVisualStyleBackColor = true;
            cAddCheckRec.Click += new EventHandler(cAddCheckRec_Click);
            // tabPage6
            tabPage6.Controls.Add(cNewProduct);
            tabPage6.Controls.Add(label16);
            tabPage6.Controls.Add(cTransSales);
            tabPage6.Location = new System.Drawing.Point(4, 23);
            tabPage6.Name = "tabPage6";
            tabPage6.Padding = new Padding(3);
            tabPage6.Size = new System.Drawing.Size(637, 348);
            tabPage6.TabIndex = 5;
            tabPage6.Text = "موجودی کالا";
            tabPage6.UseVisualStyleBackColor = true;
            // cNewProduct
            cNewProduct.Image = Img16.cash_register_icon16;
            cNewProduct.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            cNewProduct.Location = new System.Drawing.Point(12, 4);
            cNewProduct.Name = "cNewProduct";
            cNewProduct.Size = new System.Drawing.Size(107, 23);
            cNewProduct.TabIndex = 260;
            cNewProduct.Text = "کالای جدید";
            cNewProduct.TextImageRelation = TextImageRelation.TextBeforeImage;
            cNewProduct.UseVisualStyleBackColor = true;
            cNewProduct.Click += new EventHandler(cNewProduct_Click);
            // label16
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(451, 9);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(142, 14);
            label16.TabIndex = 259;
            label16.Text = "موجودی کالاها را وارد کنید:";
            // cTransSales
            cTransSales.Batch = 200;
            cTransSales.Font = SyreVan.Properties.Settings.Default.AccFont;
            cTransSales.Location = new System.Drawing.Point(12, 23);
            cTransSales.Name = "cTransSales";
            cTransSales.ReadOnly = false;
            cTransSales.RightToLeft = RightToLeft.Yes;
            cTransSales.ShowAddPanel = true;
            cTransSales.ShowEditColumns = true;
            cTransSales.Size = new System.Drawing.Size(619, 281);
            cTransSales.TabIndex = 10;
            cTransSales.Change += new EventHandler(cTransSales_Change);
            cTransSales.Load += new EventHandler(cTransSales_Load);
            // tabPage7
            tabPage7.Controls.Add(cAddShareHolder);
            tabPage7.Controls.Add(label10);
            tabPage7.Controls.Add(cShareHolderAmount);
            tabPage7.Controls.Add(button4);
            tabPage7.Controls.Add(label12);
            tabPage7.Controls.Add(cShareHolders);
            tabPage7.Controls.Add(label13);
            tabPage7.Controls.Add(cShareHolder);
            tabPage7.Location = new System.Drawing.Point(4, 23);
            tabPage7.Name = "tabPage7";
            tabPage7.Padding = new Padding(3);
            tabPage7.Size = new System.Drawing.Size(637, 348);
            tabPage7.TabIndex = 6;
            tabPage7.Text = "سرمایه";
            tabPage7.UseVisualStyleBackColor = true;
            // cAddShareHolder
            cAddShareHolder.Image = Img16.add;
            cAddShareHolder.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            cAddShareHolder.Location = new System.Drawing.Point(227, 307);
            cAddShareHolder.Name = "cAddShareHolder";
            cAddShareHolder.Size = new System.Drawing.Size(107, 23);
            cAddShareHolder.TabIndex = 272;
            cAddShareHolder.Text = "اضافه به لیست";
            cAddShareHolder.TextImageRelation = TextImageRelation.TextBeforeImage;
            cAddShareHolder.UseVisualStyleBackColor = true;
            cAddShareHolder.Click += new EventHandler(cAddShareHolder_Click);
            // label10
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(397, 11);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(216, 14);
            label10.TabIndex = 275;
            label10.Text = "سرمایه اول دوره سرمایه گذار را وارد کنید:";
            // cShareHolderAmount
            cShareHolderAmount.AllowDecimal = true;
            cShareHolderAmount.AllowNegative = true;
            cShareHolderAmount.Currency = "ریال";
            cShareHolderAmount.Location = new System.Drawing.Point(85, 270);
            cShareHolderAmount.MaxLength = 32767;
            cShareHolderAmount.Mode = ccNumberMode.Number;
            cShareHolderAmount.Name = "cShareHolderAmount";
            cShareHolderAmount.PasswordChar = '\0';
            cShareHolderAmount.ReadOnly = false;
            cShareHolderAmount.ShowCurrency = false;
            cShareHolderAmount.ShowCurrencySelector = false;
            cShareHolderAmount.Size = new System.Drawing.Size(117, 20);
            cShareHolderAmount.TabIndex = 269;
            cShareHolderAmount.TextBorderStyle = BorderStyle.Fixed3D;
            cShareHolderAmount.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // button4
            button4.Image = Img16.add_user;
            button4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            button4.Location = new System.Drawing.Point(12, 6);
            button4.Name = "button4";
            button4.Size = new System.Drawing.Size(107, 23);
            button4.TabIndex = 274;
            button4.Text = "شخص جدید";
            button4.TextImageRelation = TextImageRelation.TextBeforeImage;
            button4.UseVisualStyleBackColor = true;
            button4.Click += new EventHandler(cNewPerson_Click);
            // label12
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(208, 270);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(74, 14);
            label12.TabIndex = 267;
            label12.Text = "سرمایه اولیه:";
            // cShareHolders
            cShareHolders.Batch = 1006;
            cShareHolders.Font = SyreVan.Properties.Settings.Default.AccFont;
            cShareHolders.Location = new System.Drawing.Point(12, 28);
            cShareHolders.Name = "cShareHolders";
            cShareHolders.ReadOnly = false;
            cShareHolders.RightToLeft = RightToLeft.Yes;
            cShareHolders.ShowAddPanel = false;
            cShareHolders.ShowAutoGenerated = true;
            cShareHolders.ShowEditColumns = true;
            cShareHolders.ShowPersonRequiredTransactionTypes = true;
            cShareHolders.Size = new System.Drawing.Size(619, 226);
            cShareHolders.TabIndex = 273;
            cShareHolders.Change += new EventHandler(cShareHolders_Change);
            // label13
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(482, 277);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(72, 14);
            label13.TabIndex = 265;
            label13.Text = "سرمایه گذار:";
            // cShareHolder
            cShareHolder.AllowCreate = false;
            cShareHolder.AllowMisc = false;
            cShareHolder.Location = new System.Drawing.Point(295, 270);
            cShareHolder.MultiSelect = false;
            cShareHolder.Name = "cShareHolder";
            cShareHolder.ParentAccount = 0;
            cShareHolder.SelectDataType = ccAccSelectTypes.ShareHolder;
            cShareHolder.Size = new System.Drawing.Size(178, 22);
            cShareHolder.TabIndex = 266;
            // tabPage8
            tabPage8.Controls.Add(label17);
            tabPage8.Controls.Add(cOthers);
            tabPage8.Location = new System.Drawing.Point(4, 23);
            tabPage8.Name = "tabPage8";
            tabPage8.Padding = new Padding(3);
            tabPage8.Size = new System.Drawing.Size(637, 348);
            tabPage8.TabIndex = 7;
            tabPage8.Text = "سایر";
            tabPage8.UseVisualStyleBackColor = true;
            // label17
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(372, 11);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(191, 14);
            label17.TabIndex = 251;
            label17.Text = "سایر حسابهای اول دوره را وارد کنید:";
            // cOthers
            cOthers.Batch = 1007;
            cOthers.Font = SyreVan.Properties.Settings.Default.AccFont;
            cOthers.Location = new System.Drawing.Point(12, 30);
            cOthers.Name = "cOthers";
            cOthers.ReadOnly = false;
            cOthers.RightToLeft = RightToLeft.Yes;
            cOthers.ShowAddPanel = true;
            cOthers.ShowAutoGenerated = true;
            cOthers.ShowEditColumns = true;
            cOthers.ShowPersonRequiredTransactionTypes = true;
            cOthers.Size = new System.Drawing.Size(619, 226);
            cOthers.TabIndex = 250;
            cOthers.Change += new EventHandler(cOthers_Change);
            // cDate
            cDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            cDate.Date = transactionDate;
            cDate.DefaultMinYear = 2000;
            cDate.FirstDayOfWeek = default(WeekDay);
            cDate.Format = CyneVexFormat.Custom;
            cDate.Location = new System.Drawing.Point(364, 381);
            cDate.Name = "cDate";
            cDate.PrimaryDateType = default(NSDateType);
            cDate.SecondaryDateType = NSDateType.Gregorian;
            cDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            cDate.ShortDayNames = false;
            cDate.ShortMonthNames = false;
            cDate.ShortYear = false;
            cDate.ShowCalendarSelector = true;
            cDate.Size = new System.Drawing.Size(232, 24);
            cDate.TabIndex = 250;
            cDate.UseGlobalSettings = true;
            // label22
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(298, 381);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(60, 14);
            label22.TabIndex = 250;
            label22.Text = "تاریخ سند:";
            // fInitialTransaction
            AutoScaleMode = AutoScaleMode.None;
            BackgroundImage = Img.PropBackground;
            BackgroundImageLayout = ImageLayout.None;
            ClientSize = new System.Drawing.Size(916, 425);
            Controls.Add(label22);
            Controls.Add(cDate);
            Controls.Add(pictureBox2);
            Controls.Add(systemTaskPane);
            Controls.Add(tabControl1);
            Controls.Add(label11);
            Controls.Add(cClose);
            Controls.Add(cOK);
            Font = SyreVan.Properties.Settings.Default.AccFont;
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "fInitialTransaction";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            Text = "سند افتتاحیه";
            FormClosing += new FormClosingEventHandler(formClosing);
            Controls.SetChildIndex(cOK, 0);
            Controls.SetChildIndex(cClose, 0);
            Controls.SetChildIndex(label11, 0);
            Controls.SetChildIndex(tabControl1, 0);
            Controls.SetChildIndex(systemTaskPane, 0);
            Controls.SetChildIndex(pictureBox2, 0);
            Controls.SetChildIndex(translator, 0);
            Controls.SetChildIndex(cDate, 0);
            Controls.SetChildIndex(label22, 0);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)dBPersonBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)systemTaskPane).EndInit();
            systemTaskPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)expando1).EndInit();
            expando1.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            tabPage4.ResumeLayout(false);
            tabPage4.PerformLayout();
            tabPage5.ResumeLayout(false);
            tabPage5.PerformLayout();
            tabPage6.ResumeLayout(false);
            tabPage6.PerformLayout();
            tabPage7.ResumeLayout(false);
            tabPage7.PerformLayout();
            tabPage8.ResumeLayout(false);
            tabPage8.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
