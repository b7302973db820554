/*
 * Shows a grid of transactions for one transaction type, subtype and pre-invoice flag, and lets
 * the user pick rows from it. Instance keeps one cached form per such key and strips the task
 * items that do not apply to that key. The grid, selection and create/edit/delete come from
 * NSSelectFormHelper; this form supplies SelectQuery, Filter, FilterParams, CreateObject and
 * DeleteObject for it. Construct must create the helper before SubType is assigned, because the
 * SubType setter writes into the helper and renames the captions. The print, convert, barcode and
 * external-number handlers each work on the rows selected in the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NSCommon;
using CyneVex;
using SyreVan.UI;
using System.Data;
using SyreVan.Repositories;

namespace SyreVan
{
 
    public partial class fTransactions : clFormBase, INSSelectForm
    {
        /// <summary>
        /// Null means the form lists every transaction type; in that case the type combo box is
        /// shown so the user can filter by type.
        /// </summary>
        protected TransactionTypes? TransactionType;
        /// <summary>
        /// One form per (type, subtype, isPre) key. A disposed form keeps its slot until Instance
        /// rebuilds it at the same index.
        /// </summary>
        private static List<fTransactions> instances = new List<fTransactions>();

        #region Instance

        /// <summary>
        /// Returns an instance of fTransactions
        /// </summary>
        /// <param name="transactionType">Specifies the transaction type. </param>
        /// <returns>Returns the instance of fTransactions</returns>
        public static fTransactions Instance(TransactionTypes transactionType)
        {
            // The same as asking for no subtype and a final (non-pre) document.
            return Instance(transactionType, null, false);
        }
        /// <summary>
        /// Chooses between clTransaction.pretable and clTransaction.table for queries, deletes and
        /// loads, and changes which print and convert items survive in Instance.
        /// </summary>
        private bool IsPre { get; set; }

        private TransactionSubTypes? subType = null;

        /// <summary>
        /// Setting the subtype passes it to the helper as an int form parameter and then runs
        /// SetNames, so Construct assigns it only after helper exists.
        /// </summary>
        private TransactionSubTypes? SubType
        {
            get => subType;
            set
            {
                subType = value;
                if (Helper != null)
                    Helper.propFormParams = (int?)value;
                SetNames();
            }
        }

        public static fTransactions Instance(TransactionTypes transactionType, TransactionSubTypes? transactionSubType,bool isPre)
        {
            // Looks the key up among the cached forms, including disposed ones, so that a closed
            // form's slot can be reused.
            fTransactions res = instances.Find(f => ((f.TransactionType == transactionType && f.SubType == transactionSubType  && f.IsPre == isPre)));
            if (res == null || res.IsDisposed)
            {

                // A rebuilt form takes the disposed one's place in the list; only a brand-new key
                // is added to the list.
                bool firstTime = res == null;
                int oldIndex = firstTime ? -1 : instances.IndexOf(res);
                res = new fTransactions(transactionType, transactionSubType, isPre);
                // The barcode item stays only on the final Sale form; every other key, and every
                // pre-invoice, loses it.
                if (transactionType != TransactionTypes.Sale || isPre)//تنها برای فاکتور فروش چاپ گروهی بارکد داریم
                    res.pictureTasksExpando.Items.Remove(res.cPrintBarcode);
                // Production under Sale: the receipt item goes, a pre (formula) form also loses
                // the store item, and the sale-print caption has its invoice word replaced.
                // Example: Sale + ProductionProduce + isPre=false keeps cPrintStore and
                // cPrintTransaction.
                if (transactionType == TransactionTypes.Sale && transactionSubType == TransactionSubTypes.ProductionProduce)
                {
                    if (isPre)
                    {

                        res.pictureTasksExpando.Items.Remove(res.cPrintStore);
                    }
                    res.pictureTasksExpando.Items.Remove(res.cPrintReceipt);
                    res.cPrintSaleReceipt.Text = res.cPrintSaleReceipt.Text.Replace("فاکتور", "برگ تولید");
                }
                else if (transactionType == TransactionTypes.Sale && isPre)
                {
                    // A Sale pre-invoice keeps only the sale-print item among the print items,
                    // with its caption renamed.
                    res.cPrintSaleReceipt.Text = res.cPrintSaleReceipt.Text.Replace("فاکتور", "پیش فاکتور");
                    res.pictureTasksExpando.Items.Remove(res.cPrintStore);
                    res.pictureTasksExpando.Items.Remove(res.cPrintReceipt);
                    res.pictureTasksExpando.Items.Remove(res.cPrintTransaction);

                }
                else if (transactionType != TransactionTypes.Sale)
                {
                    // Non-Sale keys drop every item that only applies to sale invoices: sale
                    // print, store print, professional print and external-number editing.
                    res.pictureTasksExpando.Items.Remove(res.cPrintSaleReceipt);
                    res.pictureTasksExpando.Items.Remove(res.cPrintStore);
                    //انحصاری فاکتور
                    res.pictureTasksExpando.Items.Remove(res.cPrintPro);
                    res.pictureTasksExpando.Items.Remove(res.btnEditExternalNo);
                }

                // This is the same as !(Sale && isPre), so only a Sale pre-invoice keeps the
                // convert-to-invoice item. It applies on top of the branches above.
                if (transactionType != TransactionTypes.Sale || (transactionType == TransactionTypes.Sale && !isPre))//تنها برای پیش فاکتور فروش تبدیل به فاکتور داریم
                {
                    res.pictureTasksExpando.Items.Remove(res.cConvert);
                }
                // A new key is appended to the list; a rebuilt key overwrites its disposed form at
                // the index saved earlier, so the list never holds two forms for one key.
                if (firstTime)
                    instances.Add(res);
                else
                    instances[oldIndex] = res;
            }
            return res;
        }



        #endregion

        #region INSSelectForm Members

        /// <summary>
        /// Column names for the helper, paired by position with FieldsHeaders; both arrays hold
        /// twelve entries and must stay in step.
        /// </summary>
        public string[] Fields
        {
            get
            {
                return new string[]
                    {
                    "id","Number","ExternalDocNo","date","transactionsubtype","amount",
                    "personname","By","userName","MarketerName","Driver","comment"
                    };
            }
        }
        public string[] FieldsHeaders
        {
            get
            {
                return new string[]
                    {
                    "سریال","سند","شماره","تاریخ","نوع عملیات","مبلغ","نام","توسط","کاربر","بازاریاب" ,"راننده", "توضیحات"
                    };

            }
        }

        /// <summary>
        /// No column widths are supplied.
        /// </summary>
        public int[] FieldsWidths => null;

        public AccFormSelectMode SelectMode
        {
            get
            {
                return selectMode;
            }
            set
            {
                selectMode = value;
                // The helper is told about every mode change, so the helper must exist before this
                // setter runs.
                helper.SelectModeChanged(selectMode);
            }
        }
        public Type DataType
        {
            get
            {
                // With no fixed type the base clTransaction is used; otherwise the type registered
                // for TransactionType, which CreateObject then instantiates.
                if (TransactionType == null)
                    return typeof(clTransaction);
                else
                    return TransactionTypesAttr.Types[TransactionType.Value].TransType;
            }
        }

        /// <summary>
        /// Loads the record first so its person, amount and number are still known when the delete
        /// log entry is written.
        /// </summary>
        public bool DeleteObject(int id)
        {

            clTransaction transObj = CreateObject(false, null) as clTransaction;
            transObj.Load(id);
            var personName = transObj.Person?.CompanyOrName;
            var personId = transObj.PersonId;
            var amount = transObj.Amount;
            // The log uses ExternalDocNo when it is present and otherwise the internal Number.
            // Example: ExternalDocNo "" and Number 57 gives "57".
            var transNo = string.IsNullOrEmpty(transObj.ExternalDocNo) ? transObj.Number.ToString() ?? "" : transObj.ExternalDocNo;

            // The delete runs only when IsDeletable(true) allows it; otherwise false is returned
            // and nothing is logged.
            if (transObj.IsDeletable(true)) 
            {
                bool isdeleted = transObj != null ? transObj.Delete() : false;
                if(isdeleted)
                {
                    // The log comment names the person only when personId > 0, and the linking
                    // word depends on whether amount is above zero.
                    SyreVan.Model.DBLog log = new Model.DBLog()
                    {
                        ActionTypeId = (int)SyreVan.PublicFunctions.MyEnum.ActionType.Delete,
                        Comment = "حذف " + Text + (personId > 0 ? (amount > decimal.Zero ? " از " : " به ") + personName : "") + " شماره " + transNo,
                        RecordId = id,
                        TableId = (int)SyreVan.PublicFunctions.MyEnum.TableId.Transaction,
                    };
                    SaveLog(log);
                }
                return isdeleted;
            }
            return false;
        }

        public string SelectQuery
        {
            // The table name is chosen by IsPre throughout. The RIGHT JOIN keeps transactions that
            // have no person row, and personname then falls back to the stored name. The INNER
            // JOIN on UserId keeps only rows with a matching user. Driver columns and joins are
            // added only for final documents. The WHERE always ends in a condition (the subtype or
            // 1 = 1), so Filter can start with " and".
            get => $@"SELECT {(IsPre ? clTransaction.pretable : clTransaction.table)}.id, {(IsPre ? clTransaction.pretable : clTransaction.table)}.Number, {(IsPre ? clTransaction.pretable : clTransaction.table)}.[Date], {(IsPre ? clTransaction.pretable : clTransaction.table)}.ExternalDocNo, 
		                              {(IsPre ? clTransaction.pretable : clTransaction.table)}.TransactionsubType, {(IsPre ? clTransaction.pretable : clTransaction.table)}.amount,
		                              ltrim(ISNULL(p2.company + ' ' + p2.firstName + ' ' + p2.lastName, {(IsPre ? clTransaction.pretable : clTransaction.table)}.personname)) as personname,
		                              p1.firstname + ' ' + p1.lastname userName, isnull(byTable.firstname + ' ' + byTable.lastname, 
                                      {(IsPre ? clTransaction.pretable : clTransaction.table)}.SecPersonName) [by], ISNULL(visitor.firstName + ' ' + visitor.lastName, '') AS MarketerName, 
                                      {(IsPre ? clTransaction.pretable : clTransaction.table)}.comment {(IsPre ? "" : ", isnull(driver.firstname + ' ' + driver.lastname, '') AS Driver  ")}
                                      FROM {NSCommon.NSCDBClass2.GetTableName(typeof(clPerson))} p2 
                                      RIGHT JOIN {(IsPre ? clTransaction.pretable : clTransaction.table)}
                                      ON p2.id={(IsPre ? clTransaction.pretable : clTransaction.table)}.personid 
                                      left JOIN {NSCommon.NSCDBClass2.GetTableName(typeof(clPerson))} byTable
                                      ON byTable.id={(IsPre ? clTransaction.pretable : clTransaction.table)}.secPersonId
                                      INNER JOIN {NSCommon.NSCDBClass2.GetTableName(typeof(clPerson))} p1
                                      ON {(IsPre ? clTransaction.pretable : clTransaction.table)}.UserId = p1.id 
                                      LEFT JOIN {NSCommon.NSCDBClass2.GetTableName(typeof(clPerson))} visitor ON visitor.id={(IsPre ? clTransaction.pretable : clTransaction.table)}.Marketer
                                      {(IsPre ? "" : " LEFT JOIN dbo.DbDriver " + " ON dbo.DbDriver.IdTransaction = dbo.dbTransactions.id LEFT JOIN dbperson driver ON driver.id = DbDriver.IdDriver ")} 
                                      {(!SubType.HasValue ? " where 1 = 1 " : $" where TransactionsubType = {(int)SubType.Value} ")} 
                                      ";
        }



        public string Filter
        {
            get
            {
                // Each clause starts with " and" so that it can follow the WHERE ending
                // SelectQuery.
                string filt = string.Empty;
                if (cPerson.Text.Trim() != string.Empty)
                    filt = $" and (p2.firstName like @personname OR p2.lastName like @personname  OR p2.Company like @personname) ";

                // The range is half-open; FilterParams sends ToDate plus one day. Example: To =
                // the 10th gives Date < the 11th at 00:00, so the whole 10th is included.
                filt += " and (Date >= @FromDate AND Date < @ToDate) ";
                if (SubType.HasValue)
                    filt += " and TransactionSubType = @TransactionSubType";
                // Index -1 means no type was chosen, so no type clause is added.
                if (cTransType.SelectedIndex != -1)
                    filt += " and TransactionType = @TransactionType";

                // ORDER BY must come last, so nothing may be appended after it; the newest ids
                // come first.
                filt += $" order by {(IsPre ? clTransaction.pretable : clTransaction.table)}.id desc ";
                return filt;
            }
        }

        public System.Data.SqlClient.SqlParameter[] FilterParams
        {
            get
            {
                // All five parameters are supplied whichever clauses Filter includes, and the
                // person text is wrapped in % for the LIKE match.
                if (Filter != "")
                    return new System.Data.SqlClient.SqlParameter[]
                        {
                            new System.Data.SqlClient.SqlParameter("personname",$"%{cPerson.Text.Trim()}%"),
                            new System.Data.SqlClient.SqlParameter("TransactionType",(int)TransactionTypeList[cTransType.SelectedIndex]),
                            new System.Data.SqlClient.SqlParameter("TransactionSubType",(int)SubType.GetValueOrDefault()),
                            new System.Data.SqlClient.SqlParameter("FromDate",cFromDate.Date.date),
                            new System.Data.SqlClient.SqlParameter("ToDate",cToDate.Date.date.AddDays(1))
                        };
                else
                    return null;
            }
        }

        public int[] SelectedItems
        {
            get
            {
                // The runtime type of result tells the modes apart: an int[] holds multiple
                // selections and an int holds a single one. Reading the wrong property throws.
                if (!(result is int[]))
                    throw new Exception("SelectedItems is only available in MultiSelect mode!");
                return (int[])result;
            }
        }

        public int SelectedItem
        {
            get
            {
                if (!(result is int))
                    throw new Exception("SelectedItem is only available in UniSelect mode!");
                return (int)result;
            }
        }

        public object Result
        {
            get
            {
                return result;
            }
            set
            {
                result = value;
            }
        }

        public NSSelectFormHelper Helper => helper;

        public void SetDialogResult(DialogResult r)
        {
            DialogResult = r;
        }

        /// <summary>
        /// Created in Construct; everything in the INSSelectForm region that reaches the helper
        /// depends on it.
        /// </summary>
        NSSelectFormHelper helper = null;
        AccFormSelectMode selectMode = AccFormSelectMode.Multi;

        #endregion

        #region Constructors

        private fTransactions()
        {
            Construct(null, null,false);
        }

        private fTransactions(TransactionTypes transactionType, TransactionSubTypes? transactionSubType,bool isPre)
        {
            Construct(transactionType, transactionSubType, isPre);
        }


        void Construct(TransactionTypes? transactionType, TransactionSubTypes? transactionSubType,bool isPre)
        {
            // The designer controls must exist before the helper is given them and before the date
            // pickers are set.
            InitializeComponent();

            this.TransactionType = transactionType;
            IsPre = isPre;
            cFromDate.Date.date = DateTime.Today.AddMonths(-1);

            // For a store operation, New, Edit and View are not passed to the helper; New is wired
            // to New_Click below instead.
            bool IsStore = transactionSubType != null && IsStoreOperating(transactionSubType.Value);
            helper = new NSSelectFormHelper(this, dataGridView1, IsStore? null: cNew, IsStore? null : cEdit, IsStore ? null : cView, cDelete, cRefresh, cSearch,
                cClose, cSelectExpando, cSelect, cSelectChecked, cApplyFilter, contextMenuStrip1, null, null);
            this.SubType = transactionSubType;
            if (SubType != null && IsStoreOperating(subType.Value))
            {
                cNew.Click += New_Click;
                // Double-clicking a row would otherwise open the standard editor, which store
                // operations do not use.
                helper.gridView.CellDoubleClick -= helper.dataGridView1_DoubleClick;
            }

            helper.CreateObjectMethod = CreateObject;
            // The helper works on the pre-invoice table or the main table, the same table that
            // SelectQuery reads from.
            helper.TableName = IsPre ? clTransaction.pretable : clTransaction.table;
            // Runs again after the setter. The caption now already equals the name, so the Replace
            // calls leave the items unchanged.
            SetNames();

            cPerson.Text = "";
            //drop down data
            cTransType.SelectedIndex = -1;
            // The default filter covers the last month up to today; cClear_Click restores the same
            // range.
            cFromDate.Date = new NSDate(System.DateTime.Today.AddMonths(-1));
            cToDate.Date = new NSDate(System.DateTime.Today);
            // With a fixed type the combo stays hidden; FillForm still selects that type in it.
            cTransType.Visible = transactionType == null;
            cTranstypeLabel.Visible = cTransType.Visible;
        }

        private void New_Click(object sender, EventArgs e)
        {
            // Each branch checks the feature licence first and returns without opening anything
            // when it is missing. Other subtypes do nothing.
            if (TransactionType == TransactionTypes.Sale && SubType == TransactionSubTypes.StoreTransfer)
            {
                if (!clFeatureManagerFactory.Instance.HasFeature(Features.TransferStore, true))
                    return;
                new FrmStoreTransferProp().Show(GlobalVars.MainForm);

            }
            else if (TransactionType == TransactionTypes.Sale && SubType == TransactionSubTypes.ProductionProduce)
            {
                if (!clFeatureManagerFactory.Instance.HasFeature(Features.Production, true))
                    return;
                new FrmProductionProp().Show(GlobalVars.MainForm);
            }
        }

        #endregion



        #region Data Methods
        NSCDBClass2 CreateObject(bool readOnly, object parameters)
        {
            clTransaction obj;
            // The constructor of DataType must accept (int, bool, bool): id 0, read-only and the
            // pre-invoice flag.
            object[] loadArgs = { 0, readOnly, IsPre };
            obj = System.Activator.CreateInstance(DataType, loadArgs) as clTransaction;
            // When the helper passes a parameter, it is the subtype int set through propFormParams
            // and is applied to the new object.
            if (parameters != null)
                obj.TransactionSubType = (TransactionSubTypes)parameters;
            return obj;
        }
        /// <summary>
        /// The current caption acts as the placeholder inside the task-item texts. The designer
        /// caption "{0}" turns "{0} جدید (F4)" into the real name followed by the same suffix;
        /// after that, the old caption is replaced with the new name.
        /// </summary>
        void SetNames()
        {
            string oldname = this.Text;
            // The subtype name takes precedence; next comes the registered type name, and
            // otherwise a generic word.
            var name1 = SubType != null ? clEnumNames.Name(SubType) : !TransactionType.HasValue ? "عملیات" : TransactionTypesAttr.Types[TransactionType.Value].Name;
            // A Sale pre form gets a prefix: a formula prefix for production and a pre-invoice
            // prefix for any other subtype.
            if(TransactionType.Value == TransactionTypes.Sale && IsPre)
            {
                if (SubType.Value == TransactionSubTypes.ProductionProduce)
                    name1 = "فرمول " + name1;
                else
                    name1 = "پیش فاکتور " + name1;
            }
            cNew.Text = cNew.Text.Replace(oldname, name1);
            cEdit.Text = cEdit.Text.Replace(oldname, name1);
            cView.Text = cView.Text.Replace(oldname, name1);
            cDelete.Text = cDelete.Text.Replace(oldname, name1);

            // This must come last, because the next call uses this caption as the text to replace.
            this.Text = name1;
        }

        #endregion 


        protected override void FillForm()
        {
            // Every enum value gets an entry. Registered types show their attribute name, and the
            // others show the enum identifier.
            System.Array list = Enum.GetValues((typeof(TransactionTypes)));
            int i = 0;
            TransactionTypeList.Clear();
            foreach (Enum num in list)
            {
                if (TransactionTypesAttr.Types.ContainsKey((TransactionTypes)num))
                {
                    cTransType.Items.Add(TransactionTypesAttr.Types[(TransactionTypes)num].Name);
                    // TransactionTypeList stays parallel to the combo items, so FilterParams can
                    // map SelectedIndex back to an enum value.
                    TransactionTypeList.Add((TransactionTypes)num);
                }
                else
                {
                    TransactionTypeList.Add((TransactionTypes)num);
                    cTransType.Items.Add(((TransactionTypes)num).ToString());
                }
                // i counts every enum value, matching the position of the entry just added.
                if (TransactionType != null)
                    if ((TransactionTypes)num == TransactionType)
                        cTransType.SelectedIndex = i;
                i++;
            }
            // The helper loads the grid after the type combo is filled, and before the base form
            // fills.
            helper.FillForm();
            base.FillForm();
        }

        List<TransactionTypes> TransactionTypeList = new List<TransactionTypes>();
        private void fChecksPayed_FormClosing(object sender, FormClosingEventArgs e)
        {
            helper.formClosing(sender, e);
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The column positions match those of date, subtype and amount in Fields; reordering
            // Fields would format the wrong columns.
            if (e.ColumnIndex == 3)
                e.Value = GlobalVars.ConvertDateTime((DateTime)e.Value);
            else if (e.ColumnIndex == 4 && e.Value != null)
                e.Value = clEnumNames.Name((TransactionSubTypes)e.Value);
            else if (e.ColumnIndex == 5)
                e.Value = ((decimal)e.Value).ToString(GlobalVars.MoneyFormat);
        }

        private void cClear_Click(object sender, EventArgs e)
        {
            cPerson.Text = "";
            // A hidden or disabled type combo keeps its selection; the other filters are reset,
            // and the grid is refreshed at once.
            if (cTransType.Visible && cTransType.Enabled)
                cTransType.SelectedIndex = -1;
            cFromDate.Date = new NSDate(DateTime.Today.AddMonths(-1));
            cToDate.Date = new NSDate(DateTime.Today);
            Helper.cRefresh_Click(sender, e);
        }
        

        private void cPrintReceipt_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                NSMessageBox.Show("ابتدا باید یک سطر را انتخاب کنید!", "خطا");
                dataGridView1.Select();
            }
            else
            {
                // Four task items share this handler. The sender picks the print type, and Sales
                // is the default for the sale-print item.
                clPrintReceipt.PrintType printType = clPrintReceipt.PrintType.Sales;
                if (sender == cPrintStore)
                    printType = clPrintReceipt.PrintType.Store;
                else if (sender == cPrintReceipt)
                    printType = clPrintReceipt.PrintType.Receipt;
                else if(sender == cPrintTransaction)
                    printType = clPrintReceipt.PrintType.Transaction;
                // The print dialog is shown once for all selected rows; a null result means the
                // user cancelled.
                var propForm = clPrintReceipt.PrintDialog(printType, true);
                if (null == propForm)
                    return;
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                        int id = (int)row.Cells[0].Value;
                        clTransaction trans = CreateObject(true, null) as clTransaction;
                        /// به دلیل استفاده از روش 
                        /// پایین به داده های تجمیعی نظیر
                        /// مالیات ارزش افزوده احتیاج داریم 
                        trans.Load(id);
                        // Printing stops at the first row whose print fails.
                        if (!clPrintReceipt.Print(propForm, printType, trans, null, 1))
                            return;
                }
            }
        }

        private void cConvert_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                NSMessageBox.Show("ابتدا باید یک سطر را انتخاب کنید!", "خطا");
                dataGridView1.Select();
            }
            else
            {
                
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                    int id = (int)row.Cells[0].Value;
                    // Each selected row is loaded as a sale document through the pre-invoice
                    // constructor flags.
                    clTransactionSale st = new clTransactionSale(true, true);
                    st.Load(id);
                    // With several rows selected, each form is modal and cancelling one stops the
                    // rest; a single row opens modelessly.
                    if (dataGridView1.SelectedRows.Count > 1)
                    {
                        //به دلیل اینکه فرم فاکتور ما به صورت شیر است و در محیط شیر ما قابل بستن نیست
                        // وقتی فرم فاکتور دبلیگمادیالوگ نشود اطلاعاتش در هنگام انقال در فرم دیگر نمیوفتد
                        if (new fTransactionSaleProp(st).ShowDialog() != DialogResult.OK)
                            return;
                    }
                    else new fTransactionSaleProp(st).Show();

                }
            
            }
        }

        private void cPrintBarcode_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                NSMessageBox.Show("ابتدا باید یک سطر را انتخاب کنید!", "خطا");
                dataGridView1.Select();
            }
            else
            {
                // Column 0 holds the id, as it is first in Fields.
                List<int> transIds = new List<int>();
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                    transIds.Add((int)row.Cells[0].Value);
                // The shared product-print form is reset before the new ids are given to it, so
                // ids from earlier selections are not kept.
                fProductsToPrint.ResetInstance();
                fProductsToPrint.Instance.TransIds = transIds;
                FormFactory.MakeVisible(fProductsToPrint.Instance);
            }
        }

        private void btnEditExternalNo_Click(object sender, EventArgs e)
        {
            var res = DBSalePropRepository.EditExternalNo();
            // A message is shown only when at least one record changed.
            if (res > 0)
                NSMessageBox.Show("شماره فاکتورها اصلاح شد" + Environment.NewLine + "تعداد رکورد ویرایش شده : " + res.ToString());
        }

        public bool IsStoreOperating(TransactionSubTypes sub)
        {
            // Only Sale forms count as store operations, and only for production and store
            // transfer; a production formula (IsPre) is edited as a pro-forma is.
            return !IsPre && TransactionType == TransactionTypes.Sale && (sub== TransactionSubTypes.ProductionProduce || sub== TransactionSubTypes.StoreTransfer);
        }

        private void cPrintPro_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                NSMessageBox.Show("ابتدا باید یک سطر را انتخاب کنید!", "خطا");
                dataGridView1.Select();
            }
            else
            {
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                    // Each row is loaded and printed on its own, so a failure shows its message
                    // and the loop moves to the next row.
                    try
                    {
                        int id = (int)row.Cells[0].Value;
                        clTransactionSale invoice = new clTransactionSale(true, false);
                        invoice.Load(id);
                        // The sale-properties form is built from the invoice id and its sales type
                        // and filled before the professional print runs.
                        var frm = new fTransactionSaleProp(id, false, (int)invoice.SalesType);
                        frm.Fill();
                        frm.ProfessionalPrint();
                    }
                    catch (Exception ex)
                    {
                        CyneVex.NSMessageBox.Show(ex.Message);
                    }
                }
            }
        }
    }
}
