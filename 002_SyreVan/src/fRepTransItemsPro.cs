/*
 * Shows a report of transaction items in a grid, with filter controls on the left. SelectQuery
 * builds the SQL text from the checked transaction and item types, the chosen persons and a date
 * range. The NSReportFormHelperPro built in the constructor runs that query and fills
 * gridControl1. Each time the grid's data source changes, a BackgroundWorker adds up the signed
 * item amounts into the shared runningTotal array, and the per-type sums go into lblSum. The
 * grid's display and style events then read runningTotal to show and colour the cumulative column,
 * and SetTitle rebuilds HeaderFilters from the same filter controls after each refresh.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using SyreVan.PublicFunctions;
using SyreVan.Repositories;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SyreVan
{
    public class fRepTransItemsPro : clFormBase, INSReportFormPro, SyreVan.Controls.IReportFormPro
    {
        #region Properties
        public int ReportId { get; set; }

        private static fRepTransItemsPro instance;
        /// <summary>
        /// Returns one shared form and makes a new one only when none exists yet or the last one
        /// was disposed, so reopening the report after closing it works.
        /// </summary>
        public static fRepTransItemsPro Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed == true)
                    instance = new fRepTransItemsPro(Convert.ToInt32(ReportLayoutRepository.ReportType.ریز_عملیاتها));
                return instance;
            }
        }

        public bool HasPermission()
        {
            return true;
        }

        #region INSReportForm

        public string HeaderFilters { get; private set; }
        /// <summary>
        /// Label caption followed by the total that CallBack writes into cValueTotal.
        /// </summary>
        public string FooterLeftSummery
        {
            get
            {
                return this.label9.Text + " " + this.cValueTotal.Text;
            }
        }
        public string FooterRightSummery
        {
            get
            {
                return this.label5.Text + " " + this.cRowCount.Text;
            }
        }

        /// <summary>
        /// These match FieldsHeaders by position: both hold 15 entries in the same order, and each
        /// name equals a column alias in SelectQuery.
        /// </summary>
        public string[] Fields
        {
            get
            {
                return new string[]
                {
                    "id",
                    "row",
                    "number",
                    "type",
                    "transactiontype",
                    "transactionsubtype",
                    "externaldocno",
                    "personname",
                    "date",
                    "credit",
                    "debit",
                    "valuesum",
                    "comment",
                    "by",
                    "username"
                };
            }
        }

        public string[] FieldsHeaders
        {
            get
            {
                return new string[]
                {
                    "شماره",
                    "ردیف",
                    "سند",
                    "نوع",
                    "گروه عملیات",
                    "عملیات",
                    "فاکتور",
                    "نام",
                    "تاریخ",
                    "بدهکار",
                    "بستانکار",
                    "جمع",
                    "توضیحات",
                    "توسط",
                    "کاربر"
                };
            }
        }

        public int[] FieldsWidths { get { return null; } }

        public Type DataType
        {
            get
            {
                return typeof(clTransaction);
            }
        }

        /// <summary>
        /// The base query selects ti.Amount as both credit and debit, and selects 0 for row and
        /// valuesum. The grid display handler splits the amount by sign and fills the row number
        /// and the running total, so those columns are not real values from the database.
        /// </summary>
        public string SelectQuery
        {
            get
            {
                StringBuilder query = new StringBuilder();

                // The ISNULL on personname works because concatenating a NULL part gives NULL in
                // SQL Server, so t.personname is used when no person row joins. ltrim removes the
                // leading space left when company is empty.
                query.Append(
                    @"
select t.id as id
,0 row
,t.Number as number
,ti.[type] as type
,t.ExternalDocNo as externaldocno
,ltrim(ISNULL(per.company + ' ' + per.firstName + ' ' + per.lastName, t.personname)) personname
,t.date as date
,ti.Amount credit
,ti.Amount debit
,(case when ti.comment = '' then t.comment else ti.comment end) comment
,0 valuesum
,t.TransactionType as transactiontype
,t.transactionsubtype as transactionsubtype
,isnull(byPerson.firstname + ' ' + byPerson.lastname  , t.SecPersonName) [by]
,u.UserName  as username
from dbTransactions t WITH (NOLOCK)
inner join dbTransactionItems ti WITH (NOLOCK)
on ti.transId = t.id
inner join dbUsers u WITH (NOLOCK)
on t.UserId = u.PersonId
left join dbperson per WITH (NOLOCK)
on t.PersonId = per.id
LEFT JOIN dbperson byperson WITH (NOLOCK)
on t.secPersonId = byperson.id
where 1=1 ");

                // A checked index maps to an enum value by position, which relies on the
                // constructor adding the list items in Enum.GetValues order. For example, checked
                // indices 0 and 2 append " and t.TransactionType in (v0,v2) ", and with nothing
                // checked no clause is added at all.
                var ttypes = Enum.GetValues(typeof(TransactionTypes));
                for (int t = 0; t < this.cTransactionTypes.CheckedIndices.Count; t++)
                {
                    if (t == 0)
                        query.Append(" and t.TransactionType in (");
                    else
                        query.Append(",");

                    query.Append(
                        (int)ttypes.GetValue(this.cTransactionTypes.CheckedIndices[t])
                        );

                    if (t == this.cTransactionTypes.CheckedIndices.Count - 1)
                        query.Append(") ");
                }

                // This works the same way as the transaction-type loop above, but filters
                // ti.[type] through cTransItemTypes.
                var ritypes = Enum.GetValues(typeof(TransactionItemTypes));
                for (int i = 0; i < this.cTransItemTypes.CheckedIndices.Count; i++)
                {
                    if (i == 0)
                        query.Append(" and ti.[type] in (");
                    else
                        query.Append(",");

                    query.Append(
                        (int)ritypes.GetValue(this.cTransItemTypes.CheckedIndices[i])
                        );

                    if (i == this.cTransItemTypes.CheckedIndices.Count - 1)
                        query.Append(") ");
                }

                // A SelectedValue of 0 means no one is chosen; the constructor sets cBy to 0. The
                // chosen id is written into the SQL as a number.
                if (cBy.SelectedValue > 0)
                    query.AppendFormat(" and byperson.id = {0} ", this.cBy.SelectedValue);

                if (cPerson.SelectedValue > 0)
                    query.AppendFormat(" and per.id = {0} ", this.cPerson.SelectedValue);

                // A from-year of 2001 or earlier together with a to-year of 2100 or later adds no
                // date filter. Otherwise the upper bound is the day after the to-date and is
                // exclusive, so items at any time on the to-date are included. A from-year of 2001
                // with a normal to-date falls to the last branch, where it is used as a real lower
                // bound.
                if (this.cFromDate.Date.date.Year <= 2001 && this.cToDate.Date.date.Year >= 2100) { } // Add nothing
                else if (this.cFromDate.Date.date.Year <= 2000)
                    query.AppendFormat(" AND (t.[date] < '{0}') "
                        , DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1)));
                else if (this.cToDate.Date.date.Year >= 2100)
                    query.AppendFormat(" AND (t.[date] >= '{0}') "
                        , DBPublicRepository.GetDateSting(cFromDate.Date.date));
                else
                    query.AppendFormat(" AND (t.[date] >= '{0}' and t.[date] < '{1}') ",
                        DBPublicRepository.GetDateSting(cFromDate.Date.date),
                        DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1)));

                return query.ToString();
            }
        }

        public string Filter { get { return ""; } }
        public System.Data.SqlClient.SqlParameter[] FilterParams { get { return null; } }

        public NSReportFormHelperPro Helper
        {
            get
            {
                return helper;
            }
        }

        #endregion
        #endregion

        #region Controls

        Size defaultSize = default(Size);
        NSReportFormHelperPro helper = null;
        private BackgroundWorker bw = null;
        private decimal[] runningTotal = null;

        #endregion

        #region Constructors
        /// <summary>
        /// Private so that Instance is the only way to create the form.
        /// </summary>
        private fRepTransItemsPro(int ReportId)
        {
            this.ReportId = ReportId;
            fRepTransItemsConst(true);
        }

        /// <summary>
        /// InitializeComponent has to run first, because defaultSize and the helper both use
        /// controls that it creates.
        /// </summary>
        private void fRepTransItemsConst(bool isSingleton)
        {
            InitializeComponent();

            defaultSize = this.expando1.Size;

            // The helper gets the grid and the Details, Refresh, Search, Close and Apply Filter
            // controls, and handles loading and refreshing the report.
            helper = new NSReportFormHelperPro(this,
                this.ReportId,
                this,
                this.gridControl1,
                this.cDetails,
                this.cRefresh,
                this.cSearch,
                this.cClose,
                this.cApplyFilter,
                null, isSingleton);

            this.helper.OnRefresh = new EventHandler(OnRefresh);

            #region Transactions

            // Items are added in Enum.GetValues order and all start unchecked; SelectQuery and
            // SetSum rely on this order to turn checked indices back into enum values.
            this.cTransactionTypes.Items.Clear();

            foreach (var item in Enum.GetValues(typeof(TransactionTypes)))
                this.cTransactionTypes.Items.Add(clEnumNames.Name((TransactionTypes)item), false);

            #endregion
            #region Items
            this.cTransItemTypes.Items.Clear();

            foreach (var item in Enum.GetValues(typeof(TransactionItemTypes)))
                this.cTransItemTypes.Items.Add(clEnumNames.Name((TransactionItemTypes)item), false);

            #endregion
            // The from-date starts one week before today.
            cFromDate.Date = new CyneVex.NSDate(DateTime.Today.AddDays(-7));
            cBy.SetValue(0);
        }
        #endregion

        #region Private Methodes

        /// <summary>
        /// Called by the helper after each refresh so that the title and the row count match the
        /// new data.
        /// </summary>
        void OnRefresh(object sender, EventArgs e)
        {
            SetTitle();
            this.cRowCount.Text = this.gridControl1.MainView.RowCount.ToString();
        }
        private void SetTitle()
        {
            // The title starts with the chosen year's display name, then adds the item types, the
            // transaction types, the persons and the dates, in that order.
            StringBuilder sb = new StringBuilder(this.cYear.SelectedDisplayName + " گزارش ");

            // With every item checked, a single "all" phrase is used instead of a list. With none
            // checked, the first branch still runs and adds the prefix with no names.
            if (this.cTransItemTypes.CheckedIndices.Count < this.cTransItemTypes.Items.Count)
            {
                sb.Append("ریز عملیاتهای ");
                for (int t = 0; t < this.cTransItemTypes.CheckedIndices.Count; t++)
                {
                    if (t != 0)
                        sb.Append(",");

                    sb.Append(this.cTransItemTypes.Items[this.cTransItemTypes.CheckedIndices[t]]);
                }
            }
            else
                sb.Append("همه ریز عملیاتها");

            if (this.cTransactionTypes.CheckedIndices.Count < this.cTransactionTypes.Items.Count)
            {
                sb.Append(" مربوط به");
                for (int t = 0; t < this.cTransactionTypes.CheckedIndices.Count; t++)
                {
                    if (t != 0)
                        sb.Append(",");

                    sb.Append(this.cTransactionTypes.Items[this.cTransactionTypes.CheckedIndices[t]]);
                }
            }

            // SelectedObject is cast to clPerson to read its display name, only when an id above 0
            // is selected.
            if (cPerson.SelectedValue > 0)
                sb.AppendFormat(" شخص: {0} ", (this.cPerson.SelectedObject as clPerson).CompanyOrName);

            if (cBy.SelectedValue > 0)
                sb.AppendFormat(" توسط: {0} ", (this.cBy.SelectedObject as clPerson).CompanyOrName);

            // The date text follows the same year rules as the date filter in SelectQuery, so the
            // title describes the range that was actually queried.
            if (this.cFromDate.Date.date.Year <= 2001 && this.cToDate.Date.date.Year >= 2100) { } // Add nothing
            else if (this.cFromDate.Date.date.Year <= 2000)
                sb.AppendFormat(" تا: {0} ", GlobalVars.ConvertShortDateReverse(cToDate.Date.date));
            else if (this.cToDate.Date.date.Year >= 2100)
                sb.AppendFormat(" از: {0} ", GlobalVars.ConvertShortDateReverse(cFromDate.Date.date));
            else
                sb.AppendFormat(" از: {0} تا: {1} "
                    , GlobalVars.ConvertShortDateReverse(cFromDate.Date.date)
                    , GlobalVars.ConvertShortDateReverse(cToDate.Date.date));

            this.HeaderFilters = sb.ToString();
        }

        /// <summary>
        /// The helper fills the grid first, SetTitle then builds HeaderFilters from the filters in
        /// effect, and only then does the base form finish filling.
        /// </summary>
        protected override void FillForm()
        {
            helper.FillForm();

            SetTitle();
            base.FillForm();
        }

        /// <summary>
        /// Runs on the worker thread, with the grid's DataTable as its argument. It walks the rows
        /// in DefaultView order and stores the cumulative signed amount at each position. For
        /// example, amounts 100, -30 and 50 give runningTotal 100, 70, 120 and a valueSum of 120. A
        /// DBNull amount counts as 0.
        /// </summary>
        private void SetRunningTotal(object sender, DoWorkEventArgs e)
        {
            decimal valueSum = 0;

            var table = e.Argument as DataTable;
            var dataview = (e.Argument as DataTable).DefaultView;
        
            int creditOrdinal = table.Columns.IndexOf("credit");

            decimal creditRunningTotal = 0;
            for (int i = 0; i < dataview.Count; i++)
            {
                // The cancellation check runs once per row. If it is set, the worker stops early,
                // leaves runningTotal partly updated, and marks the result as cancelled so
                // CallBack ignores it.
                if ((sender as BackgroundWorker).CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                DataRow dr = dataview[i].Row;

                object temp = dr[creditOrdinal];

                decimal credit = temp is DBNull ? 0 : (decimal)temp;

                creditRunningTotal += credit;

                runningTotal[i] = creditRunningTotal;

                valueSum += credit;
            }
            RunningTotalResult result = new RunningTotalResult();
            result.valueSum = valueSum;

            e.Result = result;

            // SetSum is called from the worker thread, so its label update goes through the Invoke
            // branch.
            SetSum();
        }

        private decimal sum = decimal.Zero;
        /// <summary>
        /// For each checked item type, sums credit over the grid rows whose type equals that enum
        /// value, and adds one line of "name : total" per type. The lines go into lblSum on the UI
        /// thread.
        /// </summary>
        private void SetSum()
        {
            string groutedList = string.Empty;
            var vals = Enum.GetValues(typeof(TransactionItemTypes));
            foreach (var item in this.cTransItemTypes.CheckedIndices)
            {
                var value = MyConverter.ToEnum<TransactionItemTypes>(vals.GetValue((int)item));
                var typeName = clEnumNames.Name(value);
                var total = (gridControl1.DataSource as DataTable)?.Compute("Sum(credit)", $"type = {(int)value}") is object
                    ? MyConverter.GetDecimal((gridControl1.DataSource as DataTable)?.Compute("Sum(credit)",
                    $"type = {(int)value}")) : 0;

                groutedList += typeName + " : " + total.ToString(GlobalVars.MoneyFormat) + "\r\n\n";
            }
            if (this.lblSum.InvokeRequired)
            {
                this.lblSum.Invoke(new MethodInvoker(delegate
                {
                    this.lblSum.Text = groutedList;
                    this.lblSum.BorderStyle = string.IsNullOrEmpty(groutedList) ? BorderStyle.None : BorderStyle.FixedSingle;
                    // expando1 grows by the label's height, starting from the size captured after
                    // InitializeComponent, so sizes do not add up over repeated runs. The label is
                    // placed so that its right edge sits at x 226; a label 100 wide goes to x 126.
                    this.expando1.Size = new Size(defaultSize.Width, defaultSize.Height + this.lblSum.Height);
                    this.lblSum.Location = new Point(226 - this.lblSum.Size.Width, 80);
                }));
            }
        }

        /// <summary>
        /// Runs after the worker finishes. A cancelled run changes nothing. An error or a missing
        /// result shows a zero total. Invalidate repaints the grid so the valuesum cells read the
        /// new runningTotal.
        /// </summary>
        private void CallBack(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
                return;

            RunningTotalResult result = e.Error == null ? e.Result as RunningTotalResult : null;
            if (result == null)
                result = new RunningTotalResult();

            this.cValueTotal.Text = result.valueSum.ToString(GlobalVars.MoneyFormat);
            gridView1.Invalidate();
        }

        class RunningTotalResult
        {
            public decimal valueSum = 0;
        }
        #endregion

        #region Events

        private void fRepTransItems_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any exception in this handler, such as a value that will not parse, is swallowed, and
        /// the cell keeps its default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                GridView gridView = gridControl1.MainView as GridView;
                if (gridView.RowCount > 0 && e.ListSourceRowIndex >= 0)
                {
                    switch (e.Column.FieldName.ToLower().Trim())
                    {
                        case "row":
                            // The row column shows the 1-based list source index, because the
                            // query selects 0 for it.
                            e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                            e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                            break;
                        case "credit":
                            // Both columns hold the same signed ti.Amount. An amount of 500 shows
                            // under credit with debit blank, and -500 shows 500 under debit with
                            // credit blank.
                            decimal credit = decimal.Parse(e.Value.ToString());
                            if (credit >= 0)
                                e.DisplayText = credit.ToString(GlobalVars.MoneyFormat);
                            else
                                e.DisplayText = "";
                            break;
                        case "debit":
                            decimal debit = decimal.Parse(e.Value.ToString());
                            if (debit < 0)
                                e.DisplayText = (-debit).ToString(GlobalVars.MoneyFormat);
                            else
                                e.DisplayText = "";
                            e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                            break;
                        case "valuesum":
                            // Positions past the end of the array show 0 and are not read.
                            decimal valueSum = (e.ListSourceRowIndex >= runningTotal.Length) ? 0 : runningTotal[e.ListSourceRowIndex];
                            e.DisplayText = valueSum.ToString(GlobalVars.MoneyFormat);
                            e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                            break;
                        case "date":
                            e.DisplayText = GlobalVars.ConvertShortDate((DateTime)e.Value);
                            break;
                        case "transactionsubtype":
                            e.DisplayText = clEnumNames.Name((TransactionSubTypes)e.Value);
                            e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                            break;
                        case "transactiontype":
                            e.DisplayText = clEnumNames.Name((TransactionTypes)e.Value);
                            e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                            break;
                        case "type":
                            e.DisplayText = clEnumNames.Name((TransactionItemTypes)e.Value);
                            e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                            break;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// برای اعمال کردن استایل دلخواه روی ردیف
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                // Since credit and debit carry the same amount, the last matching rule wins:
                // amounts of 0 or more are maroon and negative amounts are dark green.
                GridView gridView = gridControl1.MainView as GridView;
                if (e.RowHandle < 0 || gridView.RowCount <= 0)
                    return;

                decimal credit = (decimal)gridView1.GetDataRow(e.RowHandle)["credit"];
                decimal debit = (decimal)gridView1.GetDataRow(e.RowHandle)["debit"];

                if (credit >= 0)
                    e.Appearance.ForeColor = Color.Maroon;

                if (debit < 0)
                    e.Appearance.ForeColor = Color.DarkGreen;
            }
            catch
            {

            }
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                GridView gridView = gridControl1.MainView as GridView;
                if (e.RowHandle < 0 || gridView.RowCount <= 0)
                    return;

                switch (e.Column.FieldName.ToLower().Trim())
                {
                    // The cumulative value is looked up by row handle: positive is green, negative
                    // is red and zero is black.
                    case "valuesum":
                        decimal value = (e.RowHandle < runningTotal.Length) ? runningTotal[e.RowHandle] : 0;
                        if (value > 0)
                            e.Appearance.ForeColor = Color.Green;
                        else if (value < 0)
                            e.Appearance.ForeColor = Color.Red;
                        else
                            e.Appearance.ForeColor = Color.Black;
                        break;
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Called when the grid gets new data, and it starts a fresh running-total pass.
        /// </summary>
        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (bw != null && bw.IsBusy)
                this.bw.CancelAsync();


            // A worker that is still busy after CancelAsync is replaced, because cancellation only
            // takes effect when the worker next checks for it. The old worker finishes as
            // cancelled, and CallBack ignores it.
            if (bw == null || bw.IsBusy)
            {
                bw = new BackgroundWorker();
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(CallBack);
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += new DoWorkEventHandler(SetRunningTotal);
            }

            // The array is kept only while its length is at least twice the row count; otherwise
            // it is reallocated to exactly the row count. For example, a length of 10 is kept for
            // 5 rows and replaced for 6.
            if (runningTotal == null || runningTotal.Length / 2 < (gridControl1.DataSource as DataTable).Rows.Count)
                runningTotal = new decimal[(gridControl1.DataSource as DataTable).Rows.Count];

            this.bw.RunWorkerAsync(gridControl1.DataSource);
        }

        /// <summary>
        /// Reruns the running-total pass, as a change of data source would.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dataGridView1_DataSourceChanged(null, null);
        }

        /// <summary>
        /// Passes this checkbox's state to MyConverter.CheckStateChange along with the item-type
        /// list.
        /// </summary>
        private void chbSelectItemTypes_CheckedChanged(object sender, EventArgs e)
        {
            MyConverter.CheckStateChange(this.cTransItemTypes, (sender as CheckBox).CheckState);
        }

        /// <summary>
        /// Passes this checkbox's state to MyConverter.CheckStateChange along with the
        /// transaction-type list.
        /// </summary>
        private void chbSelectType_CheckedChanged(object sender, EventArgs e)
        {
            MyConverter.CheckStateChange(this.cTransactionTypes, (sender as CheckBox).CheckState);
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and connects the events this form relies on: DataSourceChanged on
        /// gridControl1, and RowCellStyle, RowStyle and CustomColumnDisplayText on gridView1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fRepTransItemsPro));
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            CyneVex.NSDate nsDate2 = new CyneVex.NSDate();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.expando10 = new XPExplorerBar.Expando();
            this.cDetails = new XPExplorerBar.TaskItem();
            this.cRefresh = new XPExplorerBar.TaskItem();
            this.cSearch = new XPExplorerBar.TaskItem();
            this.cClose = new XPExplorerBar.TaskItem();
            this.expando2 = new XPExplorerBar.Expando();
            this.cPerson = new ccACCSelect();
            this.cBy = new ccACCSelect();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cYear = new ccYearSelect();
            this.cTransItemTypes = new System.Windows.Forms.CheckedListBox();
            this.chbSelectItemTypes = new System.Windows.Forms.CheckBox();
            this.chbSelectType = new System.Windows.Forms.CheckBox();
            this.cApplyFilter = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cFromDate = new CyneVex.NSDatePicker();
            this.cTransactionTypes = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cToDate = new CyneVex.NSDatePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.expando1 = new XPExplorerBar.Expando();
            this.cRowCount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cValueTotal = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblSum = new System.Windows.Forms.Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            this.systemTaskPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando10)).BeginInit();
            this.expando10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).BeginInit();
            this.expando2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).BeginInit();
            this.expando1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // listviewTypeImageList
            // 
            this.listviewTypeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("listviewTypeImageList.ImageStream")));
            this.listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            this.listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.detailsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.refreshToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(136, 54);
            this.contextMenuStrip1.Text = "-";
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Image = Img16.info;
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.detailsToolStripMenuItem.Text = "نمایش";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(132, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = Img16.refresh;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.refreshToolStripMenuItem.Text = "بازخوانی";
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
            this.systemTaskPane.Size = new System.Drawing.Size(279, 465);
            this.systemTaskPane.TabIndex = 2;
            // 
            // expando10
            // 
            this.expando10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando10.Animate = true;
            this.expando10.AutoLayout = true;
            this.expando10.CanCollapse = false;
            this.expando10.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando10.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando10.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando10.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando10.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(211, 165, 6);
            this.expando10.CustomHeaderSettings.SpecialTitleColor = System.Drawing.Color.Navy;
            this.expando10.CustomHeaderSettings.TitleGradient = true;
            this.expando10.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando10.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(247, 243, 225);
            this.expando10.ExpandedHeight = 129;
            this.expando10.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando10.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cDetails,
            this.cRefresh,
            this.cSearch,
            this.cClose});
            this.expando10.Location = new System.Drawing.Point(12, 12);
            this.expando10.Name = "expando10";
            this.expando10.Size = new System.Drawing.Size(238, 129);
            this.expando10.SpecialGroup = true;
            this.expando10.TabIndex = 0;
            this.expando10.Text = "گزارش ریز عملیاتها";
            this.expando10.TitleImage = Img24.sales_report_icon32;
            // 
            // cDetails
            // 
            this.cDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cDetails.BackColor = System.Drawing.Color.Transparent;
            this.cDetails.Image = Img16.info;
            this.cDetails.Location = new System.Drawing.Point(12, 42);
            this.cDetails.Name = "cDetails";
            this.cDetails.Size = new System.Drawing.Size(212, 16);
            this.cDetails.TabIndex = 7;
            this.cDetails.Text = "نمایش";
            this.cDetails.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cDetails.UseVisualStyleBackColor = false;
            // 
            // cRefresh
            // 
            this.cRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cRefresh.BackColor = System.Drawing.Color.Transparent;
            this.cRefresh.Image = ((System.Drawing.Image)(resources.GetObject("cRefresh.Image")));
            this.cRefresh.Location = new System.Drawing.Point(12, 62);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.Size = new System.Drawing.Size(212, 16);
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
            this.cSearch.Image = Img16.search;
            this.cSearch.Location = new System.Drawing.Point(12, 82);
            this.cSearch.Name = "cSearch";
            this.cSearch.Size = new System.Drawing.Size(212, 16);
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
            this.cClose.Image = Img16.delete;
            this.cClose.Location = new System.Drawing.Point(12, 102);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(212, 16);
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
            this.expando2.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando2.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando2.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando2.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando2.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(211, 165, 6);
            this.expando2.CustomHeaderSettings.TitleGradient = true;
            this.expando2.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando2.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando2.ExpandedHeight = 490;
            this.expando2.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando2.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cPerson,
            this.cBy,
            this.label1,
            this.cPerson,
            this.label6,
            this.cYear,
            this.cTransItemTypes,
            this.chbSelectItemTypes,
            this.chbSelectType,
            this.label6,
            this.cYear,
            this.cTransItemTypes,
            this.chbSelectItemTypes,
            this.cApplyFilter,
            this.label2,
            this.cFromDate,
            this.cTransactionTypes,
            this.label3,
            this.cToDate,
            this.label4,
            this.cBy,
            this.cPerson,
            this.label6,
            this.cYear,
            this.cTransItemTypes,
            this.chbSelectItemTypes,
            this.cApplyFilter,
            this.label2,
            this.cFromDate,
            this.cTransactionTypes,
            this.label3,
            this.cToDate,
            this.label4,
            this.cBy,
            this.label1,
            this.cPerson,
            this.label6,
            this.cYear,
            this.cTransItemTypes,
            this.chbSelectItemTypes,
            this.chbSelectType});
            this.expando2.Location = new System.Drawing.Point(12, 153);
            this.expando2.Name = "expando2";
            this.expando2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expando2.Size = new System.Drawing.Size(238, 490);
            this.expando2.TabIndex = 1;
            this.expando2.Text = "گزینه ها";
            this.expando2.TitleImage = Img24.process_accept;
            // 
            // cPerson
            // 
            this.cPerson.AllowCreate = false;
            this.cPerson.AllowMisc = false;
            this.cPerson.Location = new System.Drawing.Point(18, 294);
            this.cPerson.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cPerson.MultiSelect = false;
            this.cPerson.Name = "cPerson";
            this.cPerson.ParentAccount = 0;
            this.cPerson.SelectDataType = ccAccSelectTypes.Person;
            this.cPerson.Size = new System.Drawing.Size(161, 22);
            this.cPerson.TabIndex = 2;
            // 
            // cBy
            // 
            this.cBy.AllowCreate = false;
            this.cBy.AllowMisc = false;
            this.cBy.Location = new System.Drawing.Point(16, 333);
            this.cBy.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cBy.MultiSelect = false;
            this.cBy.Name = "cBy";
            this.cBy.ParentAccount = 0;
            this.cBy.SelectDataType = ccAccSelectTypes.Person;
            this.cBy.Size = new System.Drawing.Size(161, 22);
            this.cBy.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(185, 302);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 14);
            this.label1.TabIndex = 83;
            this.label1.Text = "شخص:";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(142, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 19);
            this.label6.TabIndex = 85;
            this.label6.Text = "سال مالی:";
            // 
            // cYear
            // 
            this.cYear.Location = new System.Drawing.Point(21, 39);
            this.cYear.Name = "cYear";
            this.cYear.Size = new System.Drawing.Size(120, 22);
            this.cYear.TabIndex = 0;
            // 
            // cTransItemTypes
            // 
            this.cTransItemTypes.CheckOnClick = true;
            this.cTransItemTypes.FormattingEnabled = true;
            this.cTransItemTypes.Location = new System.Drawing.Point(21, 101);
            this.cTransItemTypes.Name = "cTransItemTypes";
            this.cTransItemTypes.Size = new System.Drawing.Size(195, 72);
            this.cTransItemTypes.TabIndex = 86;
            // 
            // chbSelectItemTypes
            // 
            this.chbSelectItemTypes.AutoSize = true;
            this.chbSelectItemTypes.Location = new System.Drawing.Point(113, 80);
            this.chbSelectItemTypes.Name = "chbSelectItemTypes";
            this.chbSelectItemTypes.Size = new System.Drawing.Size(101, 18);
            this.chbSelectItemTypes.TabIndex = 89;
            this.chbSelectItemTypes.Text = "نوع ریز عملیات:";
            this.chbSelectItemTypes.UseVisualStyleBackColor = true;
            this.chbSelectItemTypes.CheckedChanged += new System.EventHandler(this.chbSelectItemTypes_CheckedChanged);
            // 
            // chbSelectType
            // 
            this.chbSelectType.AutoSize = true;
            this.chbSelectType.Location = new System.Drawing.Point(81, 187);
            this.chbSelectType.Name = "chbSelectType";
            this.chbSelectType.Size = new System.Drawing.Size(133, 18);
            this.chbSelectType.TabIndex = 90;
            this.chbSelectType.Text = "وابسته به عملیاتهای:";
            this.chbSelectType.UseVisualStyleBackColor = true;
            this.chbSelectType.CheckedChanged += new System.EventHandler(this.chbSelectType_CheckedChanged);
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = Img16.refresh;
            this.cApplyFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cApplyFilter.Location = new System.Drawing.Point(74, 454);
            this.cApplyFilter.Name = "cApplyFilter";
            this.cApplyFilter.Size = new System.Drawing.Size(92, 23);
            this.cApplyFilter.TabIndex = 6;
            this.cApplyFilter.Text = "بازخوانی";
            this.cApplyFilter.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(215, 375);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 14);
            this.label2.TabIndex = 12;
            this.label2.Text = "از:";
            // 
            // cFromDate
            // 
            this.cFromDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cFromDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.Date = nsDate1;
            this.cFromDate.DefaultMinYear = 2000;
            this.cFromDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cFromDate.Format = CyneVex.CyneVexFormat.Long;
            this.cFromDate.Location = new System.Drawing.Point(22, 371);
            this.cFromDate.Name = "cFromDate";
            this.cFromDate.PrimaryDateType = CyneVex.NSDateType.Persian;
            this.cFromDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cFromDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.ShortDayNames = false;
            this.cFromDate.ShortMonthNames = false;
            this.cFromDate.ShortYear = false;
            this.cFromDate.ShowCalendarSelector = true;
            this.cFromDate.Size = new System.Drawing.Size(195, 24);
            this.cFromDate.TabIndex = 4;
            this.cFromDate.UseGlobalSettings = true;
            // 
            // cTransactionTypes
            // 
            this.cTransactionTypes.CheckOnClick = true;
            this.cTransactionTypes.FormattingEnabled = true;
            this.cTransactionTypes.Location = new System.Drawing.Point(21, 208);
            this.cTransactionTypes.Name = "cTransactionTypes";
            this.cTransactionTypes.Size = new System.Drawing.Size(195, 72);
            this.cTransactionTypes.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(215, 415);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 14);
            this.label3.TabIndex = 77;
            this.label3.Text = "تا:";
            // 
            // cToDate
            // 
            this.cToDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cToDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cToDate.Date = nsDate2;
            this.cToDate.DefaultMinYear = 2000;
            this.cToDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cToDate.Format = CyneVex.CyneVexFormat.Long;
            this.cToDate.Location = new System.Drawing.Point(22, 416);
            this.cToDate.Name = "cToDate";
            this.cToDate.PrimaryDateType = CyneVex.NSDateType.Persian;
            this.cToDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cToDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cToDate.ShortDayNames = false;
            this.cToDate.ShortMonthNames = false;
            this.cToDate.ShortYear = false;
            this.cToDate.ShowCalendarSelector = true;
            this.cToDate.Size = new System.Drawing.Size(195, 24);
            this.cToDate.TabIndex = 5;
            this.cToDate.UseGlobalSettings = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(183, 341);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 14);
            this.label4.TabIndex = 79;
            this.label4.Text = "توسط:";
            // 
            // expando1
            // 
            this.expando1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.expando1.Animate = true;
            this.expando1.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border(15, 0, 0, 0);
            this.expando1.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando1.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            this.expando1.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            this.expando1.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            this.expando1.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(211, 165, 6);
            this.expando1.CustomHeaderSettings.TitleGradient = true;
            this.expando1.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando1.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            this.expando1.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cRowCount,
            this.label5,
            this.cValueTotal,
            this.label9,
            this.lblSum});
            this.expando1.Location = new System.Drawing.Point(12, 655);
            this.expando1.Name = "expando1";
            this.expando1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expando1.Size = new System.Drawing.Size(238, 100);
            this.expando1.TabIndex = 2;
            this.expando1.Text = "اطلاعات";
            this.expando1.TitleImage = Img24.info;
            // 
            // cRowCount
            // 
            this.cRowCount.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cRowCount.Location = new System.Drawing.Point(8, 32);
            this.cRowCount.Name = "cRowCount";
            this.cRowCount.Size = new System.Drawing.Size(144, 23);
            this.cRowCount.TabIndex = 3;
            this.cRowCount.Text = "0";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(131, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "تعداد ردیفها:";
            // 
            // cValueTotal
            // 
            this.cValueTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cValueTotal.Location = new System.Drawing.Point(8, 57);
            this.cValueTotal.Name = "cValueTotal";
            this.cValueTotal.Size = new System.Drawing.Size(144, 23);
            this.cValueTotal.TabIndex = 9;
            this.cValueTotal.Text = "0";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(131, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 23);
            this.label9.TabIndex = 8;
            this.label9.Text = "جمع ریالی:";
            // 
            // lblSum
            // 
            this.lblSum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSum.AutoSize = true;
            this.lblSum.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblSum.Location = new System.Drawing.Point(237, 80);
            this.lblSum.Name = "lblSum";
            this.lblSum.Padding = new System.Windows.Forms.Padding(3);
            this.lblSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSum.Size = new System.Drawing.Size(6, 20);
            this.lblSum.TabIndex = 10;
            this.lblSum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(277, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(509, 465);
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
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // fRepTransItemsPro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(785, 465);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.systemTaskPane);
            this.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(656, 329);
            this.Name = "fRepTransItemsPro";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گزارش ریز عملیاتها";
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            this.systemTaskPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expando10)).EndInit();
            this.expando10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).EndInit();
            this.expando2.ResumeLayout(false);
            this.expando2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).EndInit();
            this.expando1.ResumeLayout(false);
            this.expando1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private XPExplorerBar.TaskPane systemTaskPane;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private XPExplorerBar.Expando expando1;
        private System.Windows.Forms.Label cRowCount;
        private System.Windows.Forms.Label label5;
        private XPExplorerBar.Expando expando2;
        private System.Windows.Forms.Button cApplyFilter;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// A from-year of 2000 or earlier on this picker means the range has no lower bound, in
        /// both SelectQuery and SetTitle.
        /// </summary>
        private CyneVex.NSDatePicker cFromDate;
        private XPExplorerBar.Expando expando10;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cSearch;
        private XPExplorerBar.TaskItem cClose;
        /// <summary>
        /// The item order here must follow the TransactionTypes enum order, because checked indices
        /// are turned back into enum values by position.
        /// </summary>
        private System.Windows.Forms.CheckedListBox cTransactionTypes;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// A to-year of 2100 or later on this picker means the range has no upper bound.
        /// </summary>
        private CyneVex.NSDatePicker cToDate;
        private System.Windows.Forms.Label label4;
        private ccACCSelect cBy;
        /// <summary>
        /// Shows the last valueSum computed by the worker, and FooterLeftSummery reads its text.
        /// </summary>
        private System.Windows.Forms.Label cValueTotal;
        private System.Windows.Forms.Label label9;
        private XPExplorerBar.TaskItem cDetails;
        private System.Windows.Forms.Label label1;
        private ccACCSelect cPerson;
        private System.Windows.Forms.Label label6;
        internal ccYearSelect cYear;
        /// <summary>
        /// The item order here must follow the TransactionItemTypes enum order, which both
        /// SelectQuery and SetSum rely on.
        /// </summary>
        private System.Windows.Forms.CheckedListBox cTransItemTypes;
        private System.Windows.Forms.CheckBox chbSelectItemTypes;
        private System.Windows.Forms.CheckBox chbSelectType;
        /// <summary>
        /// Holds the per-type totals from SetSum; its height is added to expando1's default height.
        /// </summary>
        private System.Windows.Forms.Label lblSum;
        /// <summary>
        /// A change of its DataSource starts the background running-total pass.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        #endregion
    }
}
