/*
 * Shows one grid of per-account debit, credit and balance totals over a chosen date range, grouped
 * in one of three ways picked by the index of cmbType. The constructor hands the grid, the panel
 * buttons and cLedger_Click to an NSReportFormHelperPro, together with this form, whose
 * SelectQuery, Fields and footer members describe the report. Reading SelectQuery also stores the
 * index in type, which the grid's display-text and style handlers check for the rows it produced.
 * Whenever the grid's data source changes, a BackgroundWorker sums the rows off the UI thread, and
 * CallBack writes the totals to the side panel.
 */
using SyreVan.PublicFunctions;
using SyreVan.Repositories;
using CyneVex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace SyreVan.UI
{
    /// <summary>
    /// The members in the INSReportFormPro region supply this form's query, column names, headers
    /// and footer text.
    /// </summary>
    public class FrmRepAllAccountPro : clFormBase, INSReportFormPro, SyreVan.Controls.IReportFormPro
    {
        private XPExplorerBar.TaskPane systemTaskPane;
        private XPExplorerBar.Expando expando10;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cSearch;
        private XPExplorerBar.TaskItem cClose;
        private XPExplorerBar.Expando expando2;
        private System.Windows.Forms.Button cApplyFilter;
        private System.Windows.Forms.Label label2;
        private CyneVex.NSDatePicker cFrom;
        private System.Windows.Forms.Label label3;
        internal ccYearSelect cYear;
        private XPExplorerBar.Expando expando1;
        private System.Windows.Forms.Label cRowCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label cDebitTotal;
        private System.Windows.Forms.Label cCreditTotal;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblSelectedSum;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label1;
        private CyneVex.NSDatePicker cTo;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Its selected index (0, 1 or 2) picks the report query; SelectQuery copies it into type.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label cTotal;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        /// <summary>
        /// Set by the constructor before InitializeComponent and passed on to the helper.
        /// </summary>
        public int ReportId { get; set; }

        /// <summary>
        /// Returns true for every caller, so this form adds no permission condition of its own.
        /// </summary>
        public bool HasPermission()
        {
            return true;
        }

        /// <summary>
        /// Always builds the form with isSingleton set to true.
        /// </summary>
        public FrmRepAllAccountPro(int ReportId)
        {
            FrmReportAllAccountConst(true, ReportId);
        }
        /// <summary>
        /// Order matters here: InitializeComponent creates the controls that the next lines touch,
        /// and the helper must be built after gridControl1 and the buttons exist. Setting index 0
        /// in cmbType makes the first query type the default.
        /// </summary>
        private void FrmReportAllAccountConst(bool isSingleton, int ReportId)
        {
            this.ReportId = ReportId;
            InitializeComponent();
            cYear.SelectedIndex = 0;
            cmbType.SelectedIndex = 0;
            helper = new NSReportFormHelperPro(this,
                                                ReportId,
                                                this,
                                                gridControl1,
                                                null,
                                                cRefresh, cSearch, cClose, cApplyFilter,
                                                cLedger_Click, isSingleton);
            // OnRefresh updates the title and row count when the helper calls it back.
            helper.OnRefresh = OnRefresh;
        }


        /// <summary>
        /// Runs on the worker thread with the grid's DataTable as its argument. It walks the
        /// table's DefaultView, so positions follow the view's current sort and filter. It keeps a
        /// running balance in runningTotal by position and sums the creditor and debtor columns.
        /// For example, balances 100, -30 and 50 give runningTotal 100, 70, 120. Any exception ends
        /// the pass with no result, which CallBack turns into zero totals.
        /// </summary>
        private void SetRunningTotal(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                DataTable dt = e.Argument as DataTable;
                DataView dv = (e.Argument as DataTable).DefaultView;
                decimal dAmount = 0;
                decimal cAmount = 0;

                // IndexOf gives -1 for a column the table lacks; reading that index throws, and
                // the catch below leaves e.Result null.
                int balanceColIndex = dt.Columns.IndexOf("balance");
                int creditColIndex = dt.Columns.IndexOf("creditor");
                int debitColIndex = dt.Columns.IndexOf("debtor");

                decimal balanceSum = 0;
                for (int i = 0; i < dv.Count; ++i)
                {
                    // Checked on every row so that a newer data source can stop this pass quickly;
                    // setting e.Cancel tells CallBack to ignore it.
                    if ((sender as System.ComponentModel.BackgroundWorker).CancellationPending) { e.Cancel = true; return; }
                    DataRow row = dv[i].Row;
                    // A null balance counts as 0, as in type 2 rows, where the query returns NULL
                    // balances.
                    decimal balance = ((row[balanceColIndex]) is DBNull) ? 0m : MyConverter.GetDecimal(row[balanceColIndex]);
                    balanceSum = balanceSum + balance;
                    cAmount += MyConverter.GetDecimal(row[creditColIndex]);
                    dAmount += MyConverter.GetDecimal(row[debitColIndex]);
                    // runningTotal was sized to at least the table's row count before the worker
                    // started.
                    runningTotal[i] = balanceSum;
                }
                e.Result = new RunningTotalResult() { creditSum = cAmount, debitSum = dAmount };
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs when a worker finishes and writes its sums to the side-panel labels. The net figure
        /// adds the two sums because every query computes creditor from negative amounts: a debit
        /// of 500 and a credit of -200 show 300.
        /// </summary>
        private void CallBack(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A cancelled pass has been replaced by a newer one. Returning here also avoids
            // reading e.Result, which throws for a cancelled run.
            if (e.Cancelled) return;
            RunningTotalResult result = e.Result as RunningTotalResult;
            // A null result means SetRunningTotal failed, so every label shows zero.
            if (null == result)
                result = new RunningTotalResult();
            cCreditTotal.Text = result.creditSum.ToString(GlobalVars.MoneyFormat);
            cDebitTotal.Text = result.debitSum.ToString(GlobalVars.MoneyFormat);
            cTotal.Text = (result.debitSum + result.creditSum).ToString(GlobalVars.MoneyFormat);
        }
        /// <summary>
        /// Called through helper.OnRefresh; the count comes from the grid view, not the DataTable.
        /// </summary>
        private void OnRefresh(object sender, System.EventArgs e)
        {
            SetTitle();
            cRowCount.Text = gridControl1.MainView.RowCount.ToString();
        }
        /// <summary>
        /// Prefixes the fixed report title with the display name of the selected year.
        /// </summary>
        private void SetTitle()
        {
            this.Text = cYear.SelectedDisplayName + "گزارش تجمیعی حسابها - همه حسابها";
        }
        /// <summary>
        /// The helper loads the data first, then the title is refreshed to match the year, and then
        /// the base class runs its own fill.
        /// </summary>
        protected override void FillForm()
        {
                helper.FillForm();
                SetTitle();
            base.FillForm();
        }

        /// <summary>
        /// Restarts the totals whenever the grid gets new data. CancelAsync only requests a stop,
        /// and RunWorkerAsync throws on a worker that is still busy, so a busy worker is replaced
        /// by a fresh one instead of being reused. The DataSource is expected to be a DataTable;
        /// any other value makes the casts below null.
        /// </summary>
        private void dataGridView1_DataSourceChanged(object sender, System.EventArgs e)
        {
            if (bw != null && bw.IsBusy)
                bw.CancelAsync();
            if (bw == null || bw.IsBusy)
            {
                bw = new System.ComponentModel.BackgroundWorker();
                bw.RunWorkerCompleted += CallBack;
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += new System.ComponentModel.DoWorkEventHandler(SetRunningTotal);
            }
            // The array only grows. After 50 rows, a 30-row result reuses the 50-slot array, and
            // its entries past index 29 keep older values.
            if (runningTotal == null || runningTotal.Length < (this.gridControl1.DataSource as DataTable).Rows.Count)
                runningTotal = new decimal[(this.gridControl1.DataSource as DataTable).Rows.Count];
            bw.RunWorkerAsync(gridControl1.DataSource);
        }

        /// <summary>
        /// Opens the ledger form for the first selected row and is handed to the helper as its open
        /// action. A person account opens the ledger for that person; any other account opens it
        /// for the account alone.
        /// </summary>
        private void cLedger_Click(object sender, System.EventArgs e)
        {
            // This local hides the gridView1 field, but it reads the view set as MainView in
            // InitializeComponent.
            DevExpress.XtraGrid.Views.Grid.GridView gridView1;
            gridView1 = this.gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            // With nothing selected, the user is told to pick a row and focus returns to the grid.
            if (gridView1.SelectedRowsCount <= 0)
            {
                NSMessageBox.Show("ابتدا يك سطر را انتخاب كنيد!", "خطا", GlobalVars.Translator);
                gridView1.Focus();
            }
            else
            {
                // Only the first selected row is used, and the id column must hold an int or the
                // cast throws.
                int id = (int)gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], gridView1.Columns["id"]);
                var acc = new clAccount(id);
                fRepLedgerPro frm;
                if (!acc.PersonContainer)
                    frm = new fRepLedgerPro(id, Convert.ToInt32(ReportLayoutRepository.ReportType.دفتر_کل));
                else
                {
                   // For person accounts, the person id is taken from the second space-separated
                   // part of the row's code text, as the type 0 query builds it.
                   int personId = int.Parse(gridView1.GetRowCellValue(gridView1.GetSelectedRows()[0], gridView1.Columns["code"]).ToString().Split(' ')[1]);
                    frm = new fRepLedgerPro(id, personId, Convert.ToInt32(ReportLayoutRepository.ReportType.دفتر_کل));
                }
                // Copies the year by index, so it relies on both year selectors listing the same
                // entries in the same order.
                frm.cYear.SelectedIndex = cYear.SelectedIndex;
                // Refreshes the selected-rows sum before the ledger form is shown.
                TotalSelected();
                frm.Show(GlobalVars.MainForm);
            }
        }

        /// <summary>
        /// Reuses the data-source handler with null arguments to recompute the totals over the
        /// view's order after a header click.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dataGridView1_DataSourceChanged(null, null);
        }
        /// <summary>
        /// This sums the balance column (Fields[6]) over the rows selected in the grid. Any failure
        /// leaves the label unchanged.
        /// </summary>
        void TotalSelected()
        {
            try
            {
                var vl = helper.gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                // With no rows selected, the sequence is empty and the sum is 0.
                var clVal = vl.GetSelectedRows()
                    .Select(row => MyConverter.GetDecimal(vl.GetRowCellValue(row, Fields[6])))
                    .Sum();
                this.lblSelectedSum.Text = clVal.ToString(GlobalVars.MoneyFormat);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Refreshes the selected-rows sum after a cell click.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            TotalSelected();
        }
        /// <summary>
        /// Rewrites cell text column by column. Values are read from the DataTable by
        /// ListSourceRowIndex, which indexes the data source rather than the visible order, so
        /// sorting does not shift them. The type field, set when SelectQuery was last read, decides
        /// how balance, debtor and creditor are shown. Any exception leaves that cell's default
        /// text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView gridView1;
                gridView1 = this.gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                // Negative source indexes have no DataTable row to read.
                if (gridView1.RowCount <= 0 || e.ListSourceRowIndex < 0)
                    return;
                decimal debitor = (decimal)((this.gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["debtor"]);
                decimal creditor = (decimal)((this.gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["creditor"]);
                decimal balance = (decimal)((this.gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["balance"]);
                switch (e.Column.FieldName.ToLower().Trim())
                {
                    // The row column is not in the query. It shows the 1-based source index, so
                    // source row 0 shows 1, and DisplayText filter mode makes filtering match this
                    // text.
                    case "row": e.DisplayText = (e.ListSourceRowIndex + 1).ToString(); e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText; break;
                    // Type 1 rows carry a constant 0 balance from the query, so the shown balance
                    // is rebuilt as debtor plus creditor: 800 and -300 show 500. Type 0 shows the
                    // stored balance, and type 2 keeps the default text.
                    case "balance":
                        if (type != 2)//تجمیعی حساب کل
                        {
                            decimal temp = (decimal)e.Value;
                            if (type == 1)//حسابهای کل
                                temp = debitor + creditor;
                            e.DisplayText = temp.ToString(GlobalVars.MoneyFormat);
                        }
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText; break;
                    case "debtor":
                        {
                            decimal tempDebitor = debitor;
                            // Only type 0 rows whose code starts with 0007 can change here. These
                            // are the accounts the person part of the query selects. When debtor
                            // plus creditor differs from balance, balance is added to debtor. For
                            // debtor 100, creditor -40 and balance 90, the sum 60 differs, so 190
                            // is shown.
                            if (type == 0)//حسابهای تفصیلی
                            {
                                bool IsPerson = MyConverter.GetString((this.gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["code"], "").StartsWith("0007");
                                if (IsPerson)
                                    if (debitor + creditor != balance)
                                        tempDebitor = debitor + balance;
                            }

                            // In type 2 a zero debtor is shown blank; every other value is
                            // formatted.
                            if (type == 2 && debitor == 0)
                                e.DisplayText = "";
                            else
                                e.DisplayText = tempDebitor.ToString(GlobalVars.MoneyFormat);
                            e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        }
                        break;
                    // As with debtor, a zero creditor is blank in type 2; otherwise the value is
                    // formatted.
                    case "creditor": if (((decimal)e.Value == 0 && type == 2))
                            e.DisplayText = "";
                        else e.DisplayText = ((decimal)e.Value).ToString(GlobalVars.MoneyFormat); break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Colours data cells. Balance is coloured by sign (green above 0, red below, blue at 0)
        /// except in type 2; debtor is always green and creditor red.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, such as group rows, and have no cell values
                // to colour.
                if (e.RowHandle < 0)
                    return;
                DevExpress.XtraGrid.Views.Grid.GridView gridView1;
                gridView1 = this.gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (gridView1.RowCount <= 0)
                    return;
                switch (e.Column.FieldName.ToLower().Trim())
                {
                    case "balance":
                        {
                            if(type!=2)
                            if ((decimal)e.CellValue > 0)
                                e.Appearance.ForeColor = System.Drawing.Color.Green;

                            else if ((decimal)e.CellValue < 0)
                                e.Appearance.ForeColor = System.Drawing.Color.Red;
                            else
                                e.Appearance.ForeColor = System.Drawing.Color.Blue;
                        }
                        break;
                    case "debtor": e.Appearance.ForeColor = System.Drawing.Color.Green; break;
                    case "creditor": e.Appearance.ForeColor = this.ForeColor = System.Drawing.Color.Red; break;
                }
            }
            catch
            {
    }
        }



        #region جملات دیگر

        /// <summary>
        /// Holds the cmbType index from the last SelectQuery read, not the live combo. This way the
        /// display and style handlers match the loaded rows even if the combo changes before a
        /// refresh.
        /// </summary>
        int type = 0; // حسابهای تفصیلی

        #region INSReportFormPro Members

        /// <summary>
        /// Built only by the Filter getter, which appends to it on each read.
        /// </summary>
        public string HeaderFilters { get; private set; }

        /// <summary>
        /// Three lines, each a label then its value, for the debit, credit and net totals, joined
        /// with CR LF.
        /// </summary>
        public string FooterLeftSummery
        {
            get
            {
                return this.label8.Text + " " + this.cDebitTotal.Text + "\r\n"
                        + this.label9.Text + " " + this.cCreditTotal.Text + "\r\n"
                        + this.label6.Text + " " + this.cTotal.Text;
            }
        }
        /// <summary>
        /// The row-count label and its value on one line.
        /// </summary>
        public string FooterRightSummery
        {
            get
            {
                return this.label5.Text + " " + this.cRowCount.Text;
            }
        }

        /// <summary>
        /// Column names in grid order; all of them except row match the query's aliases. A new
        /// array is built on each read.
        /// </summary>
        public string[] Fields
        {
            get { return new string[] { "row", "id", "code", "name", "debtor", "creditor", "balance" }; }
        }

        /// <summary>
        /// Headers for Fields, matched by position.
        /// </summary>
        public string[] FieldsHeaders
        {
            get { return new string[] { "ردیف", "شناسه", "کد", "شرح حساب", "بدهکار", "بستانکار", "مانده" }; }
        }

        public int[] FieldsWidths
        {
            get { return null; }
        }

        public Type DataType
        {
            get { return typeof(clAccount); }
        }

        /// <summary>
        /// Builds the SQL for the chosen type and, as a side effect, stores cmbType's index in
        /// type. Type 0 fills {0} with a WHERE clause on t and {1} with the subquery filter. Types
        /// 1 and 2 use only {0}, filled with the subquery filter.
        /// </summary>
        public string SelectQuery
        {
            get
            {
                var v = helper.gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                type = cmbType.SelectedIndex;
                string query = string.Empty;

                // An index outside 0 to 2 leaves query empty, and the method then returns an empty
                // string.
                switch (type)
                {
                    // There are detail-account rows, followed by one row per person and account.
                    // Person rows get the account's id, and as code the account's code, a space and
                    // the person id, which cLedger_Click reads. Here debtor is the sum of positive
                    // amounts and creditor the sum of negative amounts, so creditor is zero or
                    // negative.
                    case 0:
                        query =
                                        @"
						  SELECT ac.id id, ac.Name name, ac.NumberPre+ ac.number code,
						   ISNULL((SELECT SUM(ti1.Amount) FROM dbo.dbTransactionItems  ti1  JOIN dbo.dbTransactions tt ON tt.id = ti1.transId  {1}>0 AND ti1.AccId=ac.id ),0) debtor 
						  , ISNULL((SELECT SUM(ti1.Amount) FROM dbo.dbTransactionItems  ti1  JOIN dbo.dbTransactions tt ON tt.id = ti1.transId {1}<0 AND ti1.AccId=ac.id ),0) creditor,					    
						    SUM(ti.Amount) balance 
FROM  dbo.dbTransactionItems ti JOIN dbo.dbTransactions t ON t.id = ti.transId
						  JOIN dbo.dbAccount ac ON ti.AccId = ac.id 
                        {0} 
						  GROUP BY ac.id,ac.Name  , ac.number, ac.NumberPre
						  UNION ALL

						  SELECT acc.id id, isnull(isnull( nullif(ac.company, ''),null),(ac.firstname + ' ' + ac.lastname)) name,acc.NumberPre + acc.number + ' ' + CONVERT(nvarchar, ac.id) code,
						   ISNULL((SELECT SUM(ti1.Amount) FROM dbo.dbTransactionItems ti1  JOIN dbo.dbTransactions tt ON tt.id = ti1.transId {1}>0 AND tt.PersonId=ac.id ),0) debtor 
						  ,ISNULL((SELECT SUM(ti1.Amount) FROM dbo.dbTransactionItems ti1  JOIN dbo.dbTransactions tt ON tt.id = ti1.transId {1}<0 AND tt.PersonId=ac.id ),0) creditor,
						    SUM(ti.Amount) balance 
FROM  dbo.dbTransactionItems ti JOIN dbo.dbTransactions t ON t.id = ti.transId
						  JOIN dbo.DBPerson ac ON ti.PersonId = ac.id
                            JOIN dbo.dbAccount acc ON ti.AccId = acc.id
						  {0} AND acc.numberpre + acc.number like '0007%'
						  GROUP BY ac.id,ac.firstName , ac.lastName, ac.company , acc.id, acc.number, acc.NumberPre ";
                        break;
                    // Totals each account's positive and negative amounts in the date range,
                    // regroups them under the account id returned by dbo.getgeneral, and sums them
                    // per target account. Rows where both sums are zero are dropped. Balance is a
                    // constant 0 that the display handler rebuilds.
                    case 1:
                        query = @"SELECT t2.id id, t2.Name name, t2.Number code, SUM( t1.Debtor) debtor, SUM( t1.Creditor) creditor, CONVERT(DECIMAL,0) balance  FROM 
(SELECT dbo.getgeneral(ac.id) idAc, ISNULL((SELECT SUM(ti1.Amount) FROM dbo.dbTransactionItems  ti1  JOIN dbo.dbTransactions tt ON tt.id = ti1.transId  {0}>0 AND ti1.AccId=ac.id ),0) Debtor 
						  , ISNULL((SELECT SUM(ti1.Amount) FROM dbo.dbTransactionItems  ti1  JOIN dbo.dbTransactions tt ON tt.id = ti1.transId {0}<0 AND ti1.AccId=ac.id ),0) Creditor 	
 FROM  dbo.dbTransactionItems JOIN dbaccount ac ON dbTransactionItems.AccId = ac.id
GROUP BY ac.id
) t1
LEFT OUTER JOIN  dbo.dbAccount t2 ON  t2.id = t1.idAc
 WHERE t1.Debtor<>0 OR t1.Creditor<>0 
GROUP BY  t2.id, t2.Name, t2.Number ";
                        break;
                    // Two halves joined by UNION ALL. The first gives one row per target account
                    // with its positive sum and a NULL creditor; the second gives one with its
                    // negative sum and a NULL debtor. An account with both therefore shows in two
                    // rows, and balance is always NULL.
                    case 2:
                        query = @"SELECT t2.id id, t2.Name name, t2.Number code, SUM( t1.Debtor) debtor,  CONVERT(DECIMAL,NULL) creditor, CONVERT(DECIMAL,NULL)  balance  FROM 
(SELECT dbo.getgeneral(ac.id) idAc, ISNULL((SELECT SUM(ti1.Amount) FROM dbo.dbTransactionItems  ti1  JOIN dbo.dbTransactions tt ON tt.id = ti1.transId  {0}>0 AND ti1.AccId=ac.id ),0) Debtor 	  	
 FROM  dbo.dbTransactionItems JOIN dbaccount ac ON dbTransactionItems.AccId = ac.id
GROUP BY ac.id
) t1
LEFT OUTER JOIN  dbo.dbAccount t2 ON  t2.id = t1.idAc
WHERE t1.Debtor <>0 
GROUP BY  t2.id, t2.Name, t2.Number
UNION ALL
SELECT t2.id id, t2.Name name, t2.Number code, CONVERT(DECIMAL,NULL) debtor, SUM( t1.Creditor) creditor, CONVERT(DECIMAL,NULL)  balance  FROM 
(SELECT dbo.getgeneral(ac.id) idAc, ISNULL((SELECT SUM(ti1.Amount) FROM dbo.dbTransactionItems  ti1  JOIN dbo.dbTransactions tt ON tt.id = ti1.transId {0}<0 AND ti1.AccId=ac.id ),0) Creditor 	
 FROM  dbo.dbTransactionItems JOIN dbaccount ac ON dbTransactionItems.AccId = ac.id
GROUP BY ac.id
) t1
LEFT OUTER JOIN  dbo.dbAccount t2 ON  t2.id = t1.idAc
WHERE t1.Creditor <>0 
GROUP BY  t2.id, t2.Name, t2.Number  ";
                        break;
                }


                // The end date is moved forward one day and compared with '<', so the whole of the
                // last chosen day is included. For example, a range ending on the 10th gives "<
                // 11th". The start date uses '>=', so the first chosen day is included too.
                string dateFilter = " WHERE t.[Date]>='" + DBPublicRepository.GetDateSting(cFrom.Date.date, false) + "' AND t.[Date]<'" + DBPublicRepository.GetDateSting(cTo.Date.date.AddDays(1), false) + "' ";
                // Ends in AND ti1.Amount so that the >0 or <0 written after each placeholder in
                // the query completes the test, giving for example ...AND ti1.Amount>0 AND
                // ti1.AccId=ac.id.
                string dateFilterUser = " WHERE tt.[Date]>='" + DBPublicRepository.GetDateSting(cFrom.Date.date, false) + "' AND tt.[Date]<'" + DBPublicRepository.GetDateSting(cTo.Date.date.AddDays(1), false) + "' AND ti1.Amount";
                // Only the type 0 query has two placeholders.
                return (type == 0) ? string.Format(query, dateFilter, dateFilterUser) : string.Format(query, dateFilterUser);
            }
        }


        /// <summary>
        /// Adds the start label and date to HeaderFilters on every read and returns an empty
        /// string; the date range itself is applied inside SelectQuery.
        /// </summary>
        public string Filter
        {
            get
            {
                HeaderFilters += " " + this.label2.Text + " " + GlobalVars.ConvertShortDateReverse(cFrom.Date.date);
                return "";
            }
        }

        /// <summary>
        /// No parameters are used, because the dates are written into the SQL text.
        /// </summary>
        public SqlParameter[] FilterParams
        {
            get { return null; }
        }

        public NSReportFormHelperPro Helper
        {
            get { return helper; }
        }


        #endregion

        /// <summary>
        /// Created in the constructor and used by FillForm, TotalSelected, SelectQuery and the
        /// Helper property.
        /// </summary>
        NSReportFormHelperPro helper = null;

        /// <summary>
        /// The worker that computes the totals; it is replaced by a new one when the current one is
        /// still busy.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bw = null;
        /// <summary>
        /// Running balance by view position, filled by SetRunningTotal and sized in
        /// dataGridView1_DataSourceChanged.
        /// </summary>
        private decimal[] runningTotal = null;

        #region Class RunningTotalResult


        /// <summary>
        /// Carries the two sums from SetRunningTotal to CallBack; its zero defaults are shown when
        /// no result arrives.
        /// </summary>
        private class RunningTotalResult
        {
            public decimal creditSum = 0;
            public decimal debitSum = 0;
        }
        #endregion

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, which owns contextMenuStrip1, and then the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRepAllAccountPro));
            NSDate nSDate3 = new NSDate();
            NSDate nSDate4 = new NSDate();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.expando10 = new XPExplorerBar.Expando();
            this.cRefresh = new XPExplorerBar.TaskItem();
            this.cSearch = new XPExplorerBar.TaskItem();
            this.cClose = new XPExplorerBar.TaskItem();
            this.expando2 = new XPExplorerBar.Expando();
            this.cApplyFilter = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cFrom = new CyneVex.NSDatePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cYear = new ccYearSelect();
            this.label1 = new System.Windows.Forms.Label();
            this.cTo = new CyneVex.NSDatePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.expando1 = new XPExplorerBar.Expando();
            this.cRowCount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cDebitTotal = new System.Windows.Forms.Label();
            this.cCreditTotal = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cTotal = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblSelectedSum = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.systemTaskPane.BeginInit();
            this.systemTaskPane.SuspendLayout();
            this.expando10.BeginInit();
            this.expando10.SuspendLayout();
            this.expando2.BeginInit();
            this.expando2.SuspendLayout();
            this.expando1.BeginInit();
            this.expando1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // translator
            // 
            this.translator.Location = new System.Drawing.Point(-117, -107);
            // 
            // listviewTypeImageList
            // 
            this.listviewTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listviewTypeImageList.ImageStream")));
            this.listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            this.listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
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
            this.systemTaskPane.Expandos.AddRange(new XPExplorerBar.Expando[] {
            this.expando10,
            this.expando2,
            this.expando1});
            this.systemTaskPane.Location = new System.Drawing.Point(0, 0);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new System.Drawing.Size(285, 619);
            this.systemTaskPane.TabIndex = 3;
            // 
            // expando10
            // 
            this.expando10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.expando10.Animate = true;
            this.expando10.AutoLayout = true;
            this.expando10.CanCollapse = false;
            this.expando10.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando10.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando10.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando10.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando10.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(165)))), ((int)(((byte)(6)))));
            this.expando10.CustomHeaderSettings.SpecialTitleColor = System.Drawing.Color.Navy;
            this.expando10.CustomHeaderSettings.TitleGradient = true;
            this.expando10.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando10.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(243)))), ((int)(((byte)(225)))));
            this.expando10.ExpandedHeight = 121;
            this.expando10.Font = new System.Drawing.Font("Tahoma", 9F);
            this.expando10.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cRefresh,
            this.cSearch,
            this.cClose});
            this.expando10.Location = new System.Drawing.Point(12, 12);
            this.expando10.Name = "expando10";
            this.expando10.Size = new System.Drawing.Size(261, 121);
            this.expando10.SpecialGroup = true;
            this.expando10.TabIndex = 0;
            this.expando10.Text = "گزارش حسابها";
            this.expando10.TitleImage = global::SyreVan.Img24.sales_report_icon32;
            // 
            // cRefresh
            // 
            this.cRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cRefresh.BackColor = System.Drawing.Color.Transparent;
            this.cRefresh.Image = ((System.Drawing.Image)(resources.GetObject("cRefresh.Image")));
            this.cRefresh.Location = new System.Drawing.Point(12, 42);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.Size = new System.Drawing.Size(235, 20);
            this.cRefresh.TabIndex = 4;
            this.cRefresh.Text = "بازخوانی (F5)";
            this.cRefresh.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cRefresh.UseVisualStyleBackColor = false;
            // 
            // cSearch
            // 
            this.cSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cSearch.BackColor = System.Drawing.Color.Transparent;
            this.cSearch.Image = global::SyreVan.Img16.search;
            this.cSearch.Location = new System.Drawing.Point(12, 66);
            this.cSearch.Name = "cSearch";
            this.cSearch.Size = new System.Drawing.Size(235, 20);
            this.cSearch.TabIndex = 6;
            this.cSearch.Text = "جستجو (F3)";
            this.cSearch.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cSearch.UseVisualStyleBackColor = false;
            // 
            // cClose
            // 
            this.cClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cClose.BackColor = System.Drawing.Color.Transparent;
            this.cClose.Image = global::SyreVan.Img16.delete;
            this.cClose.Location = new System.Drawing.Point(12, 90);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(235, 20);
            this.cClose.TabIndex = 5;
            this.cClose.Text = "بستن (Esc)";
            this.cClose.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cClose.UseVisualStyleBackColor = false;
            // 
            // expando2
            // 
            this.expando2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.expando2.Animate = true;
            this.expando2.CanCollapse = false;
            this.expando2.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border(15, 0, 0, 0);
            this.expando2.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando2.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando2.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando2.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando2.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(165)))), ((int)(((byte)(6)))));
            this.expando2.CustomHeaderSettings.TitleGradient = true;
            this.expando2.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando2.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando2.ExpandedHeight = 250;
            this.expando2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.expando2.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cApplyFilter,
            this.label2,
            this.cFrom,
            this.label3,
            this.cYear,
            this.label1,
            this.cTo,
            this.label4,
            this.cmbType});
            this.expando2.Location = new System.Drawing.Point(12, 145);
            this.expando2.Name = "expando2";
            this.expando2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expando2.Size = new System.Drawing.Size(261, 250);
            this.expando2.TabIndex = 1;
            this.expando2.Text = "گزینه ها";
            this.expando2.TitleImage = global::SyreVan.Img24.process_accept;
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = global::SyreVan.Img16.refresh;
            this.cApplyFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cApplyFilter.Location = new System.Drawing.Point(63, 210);
            this.cApplyFilter.Name = "cApplyFilter";
            this.cApplyFilter.Size = new System.Drawing.Size(107, 33);
            this.cApplyFilter.TabIndex = 4;
            this.cApplyFilter.Text = "بازخوانی";
            this.cApplyFilter.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(194, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 21);
            this.label2.TabIndex = 12;
            this.label2.Text = "از :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cFrom
            // 
            this.cFrom.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cFrom.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cFrom.Date = nSDate3;
            this.cFrom.DefaultMinYear = 2000;
            this.cFrom.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cFrom.Format = CyneVex.CyneVexFormat.ShortDateFormat;
            this.cFrom.Location = new System.Drawing.Point(9, 129);
            this.cFrom.Name = "cFrom";
            this.cFrom.PrimaryDateType = CyneVex.NSDateType.Pishi;
            this.cFrom.SecondaryDateType = CyneVex.NSDateType.Miladi;
            this.cFrom.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cFrom.ShortDayNames = false;
            this.cFrom.ShortMonthNames = false;
            this.cFrom.ShortYear = false;
            this.cFrom.ShowCalendarSelector = true;
            this.cFrom.Size = new System.Drawing.Size(212, 24);
            this.cFrom.TabIndex = 2;
            this.cFrom.UseGlobalSettings = true;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(161, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 21);
            this.label3.TabIndex = 75;
            this.label3.Text = "سال مالی:";
            // 
            // cYear
            // 
            this.cYear.Location = new System.Drawing.Point(18, 29);
            this.cYear.Name = "cYear";
            this.cYear.Size = new System.Drawing.Size(140, 23);
            this.cYear.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(194, 156);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 21);
            this.label1.TabIndex = 85;
            this.label1.Text = "تا :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cTo
            // 
            this.cTo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cTo.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cTo.Date = nSDate4;
            this.cTo.DefaultMinYear = 2000;
            this.cTo.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cTo.Format = CyneVex.CyneVexFormat.ShortDateFormat;
            this.cTo.Location = new System.Drawing.Point(17, 180);
            this.cTo.Name = "cTo";
            this.cTo.PrimaryDateType = CyneVex.NSDateType.Pishi;
            this.cTo.SecondaryDateType = CyneVex.NSDateType.Miladi;
            this.cTo.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cTo.ShortDayNames = false;
            this.cTo.ShortMonthNames = false;
            this.cTo.ShortYear = false;
            this.cTo.ShowCalendarSelector = true;
            this.cTo.Size = new System.Drawing.Size(209, 24);
            this.cTo.TabIndex = 84;
            this.cTo.UseGlobalSettings = true;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(153, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 21);
            this.label4.TabIndex = 88;
            this.label4.Text = "بر اساس :";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "حساب تفضیلی",
            "حساب کل",
            "سند تجمیعی حساب کل"});
            this.cmbType.Location = new System.Drawing.Point(8, 80);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(210, 26);
            this.cmbType.TabIndex = 89;
            // 
            // expando1
            // 
            this.expando1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.expando1.Animate = true;
            this.expando1.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border(15, 0, 0, 0);
            this.expando1.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando1.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando1.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando1.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(203)))), ((int)(((byte)(51)))));
            this.expando1.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(165)))), ((int)(((byte)(6)))));
            this.expando1.CustomHeaderSettings.TitleGradient = true;
            this.expando1.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando1.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(234)))), ((int)(((byte)(186)))));
            this.expando1.ExpandedHeight = 200;
            this.expando1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cRowCount,
            this.label5,
            this.cDebitTotal,
            this.cCreditTotal,
            this.label8,
            this.label9,
            this.cTotal,
            this.label6,
            this.lblSelectedSum,
            this.label11});
            this.expando1.Location = new System.Drawing.Point(12, 407);
            this.expando1.Name = "expando1";
            this.expando1.Size = new System.Drawing.Size(261, 200);
            this.expando1.TabIndex = 2;
            this.expando1.Text = "اطلاعات";
            this.expando1.TitleImage = global::SyreVan.Img24.info;
            // 
            // cRowCount
            // 
            this.cRowCount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cRowCount.Location = new System.Drawing.Point(8, 35);
            this.cRowCount.Name = "cRowCount";
            this.cRowCount.Size = new System.Drawing.Size(135, 25);
            this.cRowCount.TabIndex = 3;
            this.cRowCount.Text = "0";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(149, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 25);
            this.label5.TabIndex = 0;
            this.label5.Text = "تعداد ردیفها:";
            // 
            // cDebitTotal
            // 
            this.cDebitTotal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cDebitTotal.Location = new System.Drawing.Point(8, 59);
            this.cDebitTotal.Name = "cDebitTotal";
            this.cDebitTotal.Size = new System.Drawing.Size(135, 25);
            this.cDebitTotal.TabIndex = 8;
            this.cDebitTotal.Text = "0";
            // 
            // cCreditTotal
            // 
            this.cCreditTotal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cCreditTotal.Location = new System.Drawing.Point(8, 84);
            this.cCreditTotal.Name = "cCreditTotal";
            this.cCreditTotal.Size = new System.Drawing.Size(135, 25);
            this.cCreditTotal.TabIndex = 7;
            this.cCreditTotal.Text = "0";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(149, 59);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 25);
            this.label8.TabIndex = 5;
            this.label8.Text = "جمع بدهکار:";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(149, 84);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 25);
            this.label9.TabIndex = 6;
            this.label9.Text = "جمع بستانکار:";
            // 
            // cTotal
            // 
            this.cTotal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cTotal.ForeColor = System.Drawing.Color.Blue;
            this.cTotal.Location = new System.Drawing.Point(8, 109);
            this.cTotal.Name = "cTotal";
            this.cTotal.Size = new System.Drawing.Size(135, 25);
            this.cTotal.TabIndex = 10;
            this.cTotal.Text = "0";
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(149, 109);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 25);
            this.label6.TabIndex = 9;
            this.label6.Text = "مانده :";
            // 
            // lblSelectedSum
            // 
            this.lblSelectedSum.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectedSum.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblSelectedSum.ForeColor = System.Drawing.Color.Blue;
            this.lblSelectedSum.Location = new System.Drawing.Point(8, 138);
            this.lblSelectedSum.Name = "lblSelectedSum";
            this.lblSelectedSum.Size = new System.Drawing.Size(135, 25);
            this.lblSelectedSum.TabIndex = 12;
            this.lblSelectedSum.Text = "0";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Blue;
            this.label11.Location = new System.Drawing.Point(149, 138);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 25);
            this.label11.TabIndex = 11;
            this.label11.Text = "جمع انتخابی ها :";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.detailsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.refreshToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 62);
            this.contextMenuStrip1.Text = "-";
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Image = global::SyreVan.Img16.info;
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.Size = new System.Drawing.Size(160, 26);
            this.detailsToolStripMenuItem.Text = "نمایش";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(157, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = global::SyreVan.Img16.refresh;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(160, 26);
            this.refreshToolStripMenuItem.Text = "بازخوانی";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(279, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(800, 619);
            this.gridControl1.TabIndex = 15;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DataSourceChanged += new System.EventHandler(this.dataGridView1_DataSourceChanged);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // FrmRepAllAccountPro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1078, 619);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.systemTaskPane);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "FrmRepAllAccountPro";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "گزارش تجمیعی حساب ها";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.systemTaskPane.EndInit();
            this.systemTaskPane.ResumeLayout(false);
            this.expando10.EndInit();
            this.expando10.ResumeLayout(false);
            this.expando2.EndInit();
            this.expando2.ResumeLayout(false);
            this.expando1.EndInit();
            this.expando1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
