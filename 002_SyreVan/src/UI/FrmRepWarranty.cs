/*
 * Lists warranty documents joined with their person, filtered by the person, kind, pay/receive and
 * date controls in the side pane. SelectQuery builds the SQL text from the current control values,
 * and NSReportFormHelper, created in the constructor, runs refresh, search and close and then
 * calls OnRefresh to update the header text and row count. Each time the grid's data source
 * changes, a BackgroundWorker sums the price column off the UI thread and CallBack shows the sum.
 * Cell formatting turns raw values into row numbers, money text, short dates and direction labels.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using SyreVan.PublicFunctions;
using MyEnum = SyreVan.PublicFunctions.MyEnum;
using SyreVan.Repositories;
using CyneVex;

namespace SyreVan.UI
{
    public partial class FrmRepWarranty : clFormBase, INSReportForm
    {
        #region Singelton
        private static FrmRepWarranty instance;
        public static FrmRepWarranty Instance
        {
            get
            {
                // A closed and disposed form is replaced, so callers of Instance get a form they
                // can show again.
                if (instance == null || instance.IsDisposed)
                    instance = new FrmRepWarranty();

                return instance;
            }
        }

        #endregion

        #region INSReportForm
        public bool HasPermission() => true;
        public string HeaderFilters { get; private set; }
        public string FooterLeftSummery => label9.Text + " " + cValueTotal.Text ;
        public string FooterRightSummery => label5.Text + " " + cRowCount.Text;
        /// <summary>
        /// Fields and FieldsHeaders pair by index, 10 entries each, e.g. "Price" with "ارزش ریالی";
        /// a change to one array must keep the other in step.
        /// </summary>
        public string[] Fields => new string[] { "row", "id", "WarrantyDate", "IsPay", "idPerson", "PersonName", "WarrantyName", "Price", "Comment", "KindComment" };
        public string[] FieldsHeaders => new string[] { "ردیف", "شماره", "تاریخ", "عملیات", "کد طرف حساب", "طرف حساب", "نوع ضمانت", "ارزش ریالی", "توضیحات عملیات", "توضیحات ضمانت" };
        public int[] FieldsWidths => null;
        public Type DataType => typeof(clTransaction);

        public string SelectQuery
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                // The empty "row" column is filled with the row number in CellFormatting.
                // PersonName falls back to nickName when company, firstName or lastName is NULL,
                // since SQL concatenation with NULL gives NULL. "where 1=1" lets every filter
                // below start with "and".
                sb.Append(@"
SELECT '' row, warranty.[id]
      ,[idKind]
      ,[idPerson]
      ,[IsPay]
      ,[WarrantyName]
      ,[WarrantyDate]
      ,[Price]
      ,warranty.[Comment]
      ,[KindComment], ltrim(ISNULL(person.company + ' ' + person.firstName + ' ' + person.lastName, person.nickName)) as PersonName
  FROM [dbo].[DBWarranty] warranty JOIN dbo.DBPerson person ON person.id = warranty.idPerson
where 1=1 ");
                // The person filter applies only when a positive account id is selected.
                if (cPerson.SelectedValue > 0)
                    sb.AppendFormat($" and idPerson = {cPerson.SelectedValue} ");

                // Kind items are WarrantyKind enum values added in the constructor; any other
                // selected item filters on idKind = 0.
                if (cmbType.SelectedItem != null)
                    sb.AppendFormat($" and idKind = {((cmbType.SelectedItem is MyEnum.WarrantyKind _givingReceiving) ? (int)_givingReceiving : 0)} ");

                // Index 0 ("all") adds no condition; 1 and 2 follow the item order set in the
                // designer.
                if (cmbPayRec.SelectedIndex ==1)
                    sb.AppendFormat($" and IsPay = 1");

                if (cmbPayRec.SelectedIndex == 2)
                    sb.AppendFormat($" and IsPay = 0");

                // A from-year up to 2000 or a to-year of 2100 or later means that end is open. The
                // upper bound is the to-date plus one day with a strict "<", so the whole last day
                // counts even with a time part: to 2024-03-10 gives WarrantyDate < 2024-03-11.
                if (cFromDate.Date.date.Year > 2001 || cToDate.Date.date.Year < 2100)
                {
                    if(cFromDate.Date.date.Year <= 2000)
                        sb.AppendFormat($" AND (WarrantyDate < '{DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false)}') ");
                    else if (cToDate.Date.date.Year >= 2100)
                        sb.AppendFormat($" AND (WarrantyDate >= '{DBPublicRepository.GetDateSting(cFromDate.Date.date, false)}') ");
                    else
                        sb.AppendFormat($" AND (WarrantyDate >= '{DBPublicRepository.GetDateSting(cFromDate.Date.date, false)}' and WarrantyDate < '{DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false)}') ");
                }

                return sb.ToString();
            }
        }

        /// <summary>
        /// All filtering lives in the SelectQuery text, so no extra filter or parameters are given.
        /// </summary>
        public string Filter => "";
        public SqlParameter[] FilterParams => null;
        public NSReportFormHelper Helper => helper;
        #endregion

        #region Fields
        NSReportFormHelper helper = null;
        BackgroundWorker bw = null;
        /// <summary>
        /// Cumulative price per row position in the data view's order, filled by SetRunningTotal.
        /// </summary>
        private decimal[] runningTotal = null;
        #endregion

        #region Constructor
        public FrmRepWarranty()
        {
            FrmRepWarrantyConst(true);
        }
        /// <summary>
        /// InitializeComponent must run first because the helper is handed the designer's controls.
        /// </summary>
        private void FrmRepWarrantyConst(bool isSingleton)
        {
            InitializeComponent();
            foreach (var v in Enum.GetValues(typeof(MyEnum.WarrantyKind)))
                cmbType.Items.Add(v);

            helper = new NSReportFormHelper(this, dataGridView1, null, cRefresh, cSearch, cClose, cApplyFilter, contextMenuStrip1, null, isSingleton);
            helper.OnRefresh = OnRefresh;
            // A double click opens the document for editing (FrmWarrantyProp) and shows the list again.
            dataGridView1.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && (dataGridView1.Rows[e.RowIndex].DataBoundItem as DataRowView)?["id"] is int id && new FrmWarrantyProp(id).ShowDialog() == DialogResult.OK) helper.cRefresh_Click(null, null); };

            // The default range starts seven days back; the to-date keeps the picker's own
            // default.
            cFromDate.Date = new NSDate(DateTime.Today.AddDays(-7));
            cmbType.SelectedIndex = -1;
            cPerson.SelectedIndex = -1;
            cmbPayRec.SelectedIndex = 0;
        }

        #endregion

        #region Events
        /// <summary>
        /// Called by the helper after it reloads the grid.
        /// </summary>
        private void OnRefresh(object sender, EventArgs e)
        {
            SetTitle();
            cRowCount.Text = dataGridView1.Rows.Count.ToString();
        }
        
        /// <summary>
        /// Repeats the filter checks of SelectQuery, with the same year bounds, so the report
        /// header describes exactly the filters applied; change both together.
        /// </summary>
        private void SetTitle()
        {
            StringBuilder sb = new StringBuilder(" گزارش " + this.cmbPayRec.Text);
            if (cPerson.SelectedValue > 0)
                sb.AppendFormat(" طرف حساب: "+ this.cPerson.Text + " ");
            if (cmbType.SelectedItem != null)
                sb.AppendFormat(" نوع ضمانت: " + this.cmbType.Text + " ");

            if (cFromDate.Date.date.Year > 2001 || cToDate.Date.date.Year < 2100)
            {
                if (cFromDate.Date.date.Year <= 2000)
                    sb.AppendFormat($" تا: {GlobalVars.ConvertShortDateReverse(cToDate.Date.date)} ");
                else if (cToDate.Date.date.Year >= 2100)
                    sb.AppendFormat($" از: {GlobalVars.ConvertShortDateReverse(cFromDate.Date.date)} ");
                else
                    sb.AppendFormat($" از: {GlobalVars.ConvertShortDateReverse(cFromDate.Date.date)} تا: {GlobalVars.ConvertShortDateReverse(cToDate.Date.date)} ");
            }

            HeaderFilters = sb.ToString();
        }

        /// <summary>
        /// Data is loaded first, so the header is built from the filters as they were at load.
        /// </summary>
        protected override void FillForm()
        {
            helper.FillForm();
            SetTitle();
            base.FillForm();
        }
        #endregion

        #region DataGridView
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // DataPropertyName is lowercased, so "Price" and "price" both match.
            string col = dataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToLower();

            if (col == "row")
                e.Value = (e.RowIndex + 1).ToString();
            else if (col == "price")
            {
                // A DBNull price counts as 0; zero and positive rows turn green, negative rows
                // red, and the colour applies to the whole row.
                Decimal value = e.Value is DBNull ? 0 : ((Decimal)e.Value);
                dataGridView1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = value >= 0 ? GlobalVars.Colors.Green : GlobalVars.Colors.Red;
                e.Value = value.ToString(GlobalVars.MoneyFormat);
            }
            else if (col == "warrantydate")
            {
                // Expects a DateTime value in this column.
                e.Value = GlobalVars.ConvertShortDate((DateTime)e.Value);
            }
            else if (col == "ispay")
            {
                // true reads as pay and false as receive, the same meaning as cmbPayRec items 1
                // and 2.
                e.Value = (bool)e.Value ? "پرداخت ضمانت" : "دریافت ضمانت";
            }
        }
        #endregion

        #region Running Total
        /// <summary>
        /// Runs on the worker thread over the DefaultView, so the grid's sort order is used. Prices
        /// 100, -30, 50 give runningTotal 100, 70, 120 and valueSum 120. On cancellation it returns
        /// with no result.
        /// </summary>
        void SetRunningTotal(object sender, DoWorkEventArgs e)
        {
            decimal Value = 0;

            DataTable dt = e.Argument as DataTable;
            DataView dv = (e.Argument as DataTable).DefaultView;
            int valCol = dt.Columns.IndexOf("price");

            decimal maxVal = 0, minVal = 0;

            for (int i = 0; i < dv.Count; i++)
            {
                if ((sender as BackgroundWorker).CancellationPending)
                    return;

                DataRow row = dv[i].Row;
                object valueObj = row[valCol];
                decimal value = valueObj is DBNull ? 0 : (decimal)valueObj;


                maxVal += value;
                runningTotal[i] = maxVal;
                
                Value += value;
            }
            e.Result = new RunningTotalResult { valueSum = Value };
        }

        /// <summary>
        /// Runs on the UI thread; when the worker threw or left no result, the total shows 0.
        /// </summary>
        void CallBack(object sender, RunWorkerCompletedEventArgs e)
        {
            RunningTotalResult result = e.Error == null ? e.Result as RunningTotalResult : null;
            if (result == null) result = new RunningTotalResult();
            cValueTotal.Text = result.valueSum.ToString(GlobalVars.MoneyFormat);
        }

        class RunningTotalResult
        {
            public decimal valueSum = 0;
        }

        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // A busy BackgroundWorker cannot be started again, so it is asked to cancel and a new
            // worker is made; an idle one is reused.
            if (bw != null && bw.IsBusy) bw.CancelAsync();

            if (bw == null || bw.IsBusy)
            {
                bw = new BackgroundWorker();
                bw.RunWorkerCompleted += CallBack;
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += SetRunningTotal;
            }


            // The array is reallocated to the row count when the rows are more than half its slots.
            // A worker still running over an older, longer table can then write past the end of
            // the new array; that run fails, and CallBack takes no result from it.
            if (runningTotal == null || runningTotal.Length / 2 < (dataGridView1.DataSource as DataTable).Rows.Count)
            { runningTotal = new decimal[(dataGridView1.DataSource as DataTable).Rows.Count]; }

            // The grid's DataSource goes in as the work argument and is read as a DataTable.
            bw.RunWorkerAsync(dataGridView1.DataSource);
        }
        #endregion
    }
}
