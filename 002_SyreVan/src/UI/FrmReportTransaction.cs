/*
 * Implements a Windows Forms report of bank card transactions, filtered by bank, terminal, result
 * type and a payment-date range. The form builds a SQL query text and a single bank-id parameter,
 * and hands them to an NSReportFormHelper, which fills the grid. Whenever the grid's data source
 * changes, a BackgroundWorker sums the payment amounts and writes the total into the summary
 * panel. SetTitle turns the current filter choices into the report header text. It runs on every
 * refresh and every fill.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace SyreVan.UI
{
    public class FrmReportTransaction : clFormBase, INSReportForm
    {
        private XPExplorerBar.TaskPane systemTaskPane;
        private XPExplorerBar.Expando expando10;
        private XPExplorerBar.TaskItem cDetails;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cSearch;
        private XPExplorerBar.TaskItem cClose;
        private XPExplorerBar.Expando expando2;
        private System.Windows.Forms.Button cApplyFilter;
        private System.Windows.Forms.Label label2;
        private CyneVex.NSDatePicker cFromDate;
        private System.Windows.Forms.Label label3;
        private CyneVex.NSDatePicker cToDate;
        private XPExplorerBar.Expando expando1;
        private System.Windows.Forms.Label cRowCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label cValueTotal;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbTerminal;
        private System.Windows.Forms.Label label7;
        private ccACCSelect cBank;

        private static FrmReportTransaction instance = null;
        /// <summary>
        /// Returns a single shared form, creating a new one on first use or after the previous one
        /// was disposed, so a closed form is never handed out again.
        /// </summary>
        public static FrmReportTransaction Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                    instance = new FrmReportTransaction();
                return FrmReportTransaction.instance;
            }
        }
        /// <summary>
        /// Always grants access; no check is made here.
        /// </summary>
        public bool HasPermission()
        {
            return true;
        }

        NSReportFormHelper helper = null;

        public FrmReportTransaction()
        {
            FrmReportTransactionConst(true);
        }
        /// <summary>
        /// InitializeComponent must run first, because the helper is given the grid, buttons and
        /// menu it creates. The from-date then defaults to seven days before today, and the type
        /// defaults to index 0, which adds no success filter.
        /// </summary>
        private void FrmReportTransactionConst(bool isSingleton)
        {
            this.InitializeComponent();
            this.helper = new NSReportFormHelper(this, this.dataGridView1, null, cRefresh, cSearch, cClose, cApplyFilter, this.contextMenuStrip1, null, isSingleton);
            this.helper.OnRefresh = OnRefresh;
            this.cFromDate.Date = new CyneVex.NSDate(DateTime.Today.AddDays(-7));
            this.cmbType.SelectedIndex = 0;
        }

        /// <summary>
        /// Called by the helper after a refresh; it rebuilds the header text and shows the grid's
        /// current row count.
        /// </summary>
        private void OnRefresh(object sender, EventArgs e)
        {
            this.SetTitle();
            this.cRowCount.Text = dataGridView1.Rows.Count.ToString();
        }

        /// <summary>
        /// Set only by SetTitle, so it holds the filters as of the last refresh or fill.
        /// </summary>
        public string HeaderFilters { get; private set; }
        public string FooterLeftSummery { get { return label9.Text + " " + cValueTotal.Text; } }
        public string FooterRightSummery { get { return label5.Text + " " + cRowCount.Text; } }

        /// <summary>
        /// Column names and FieldsHeaders are parallel arrays of twelve entries each. An entry in
        /// one must stay at the same position as its header in the other.
        /// </summary>
        public string[] Fields { get { return new string[] { "row", "Id", "PaymentDate","PaymentAmount", "TerminalNo", "ErrorCode", "ErrorMessage", "RRN", "Stan", "CardNumber", "BilNo", "IsSuccess" }; } }
        public string[] FieldsHeaders { get { return new string[] { "ردیف","شماره", "تاریخ", "مبلغ", "کد پایانه", "کد خطا", "پیام خطا", "شماره مرجع", "کد پیگیری", "شماره کارت", "شماره فاکتور","نتیجه" }; } }
        public int[] FieldsWidths { get { return null; } }
        public Type DataType { get { return typeof(clTransaction); } }
        

        /// <summary>
        /// Loads the selected bank's terminals into the terminal box. If the lookup throws, the box
        /// is emptied rather than left with another bank's terminals.
        /// </summary>
        private void cBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbTerminal.DataSource = SyreVan.Repositories.Repository.FilterBy<Model.DBTerminal>(terminal => terminal.idAccount == cBank.SelectedValue);
            }
            catch
            {
                cmbTerminal.DataSource = null;
            }
        }


        /// <summary>
        /// The date part has four cases. A from-year of 2001 or earlier with a to-year of 2100 or
        /// later adds nothing. A from-year of 2000 or earlier adds only the to-date. A to-year of
        /// 2100 or later adds only the from-date. Anything else adds both. For example, from 2001
        /// with to 2024 shows both dates.
        /// </summary>
        private void SetTitle()
        {
            StringBuilder condition = new StringBuilder(" گزارش "+this.cmbType.Text);
            // A terminal appears only when the selected value converts to a number above zero.
            if (SyreVan.PublicFunctions.MyConverter.GetInt(this.cmbTerminal.SelectedValue) > 0) condition.AppendFormat(string.Format(" پایانه: {0} ", (this.cmbTerminal.SelectedItem as Model.DBTerminal)?.TerminalNo));
            if (this.cBank.SelectedValue > 0) condition.AppendFormat(" بانک: {0} ", (this.cBank.SelectedObject as clAccBank)?.AccTypeName);
            if (!(this.cFromDate.Date.date.Year <= 2001 && this.cToDate.Date.date.Year >= 2100))
            {
                if (this.cFromDate.Date.date.Year <= 2000)
                    condition.AppendFormat(" تا: {0} ", GlobalVars.ConvertShortDateReverse(this.cToDate.Date.date));
                else if (this.cToDate.Date.date.Year >= 2100)
                    condition.AppendFormat(" از: {0} ", GlobalVars.ConvertShortDateReverse(this.cFromDate.Date.date));
                else
                    condition.AppendFormat(" از: {0} تا: {1} ", GlobalVars.ConvertShortDateReverse(this.cFromDate.Date.date), GlobalVars.ConvertShortDateReverse(this.cToDate.Date.date));
            }

            HeaderFilters = condition.ToString();
        }

        /// <summary>
        /// The helper loads the data before the title is built, and the base class runs last.
        /// </summary>
        protected override void FillForm()
        {
            helper.FillForm();
            SetTitle();
            base.FillForm();
        }
        /// <summary>
        /// Values are written into the SQL text, not passed as parameters, but for the bank's id,
        /// which FilterParams passes.
        /// </summary>
        public string SelectQuery
        {
            // The query is built by appending conditions to "where 1=1", so each filter can add
            // its own "and" clause whether or not an earlier one was added. The date clauses use
            // invariant-culture yyyy/MM/dd text, so the local calendar or culture does not change
            // the string sent to the server.
            get
            {
                StringBuilder selectQuery = new StringBuilder();
                selectQuery.Append(@"
SELECT '' row, [Id]
      ,[TerminalNo]
      ,[ErrorCode]
      ,[ErrorMessage]
      ,[RRN]
      ,[Stan]
      ,[CardNumber]
      ,[PaymentDate]
      ,[PaymentAmount]
      ,[BilNo]
      ,[IsSuccess]
  FROM [dbo].[DbBankTransactions]
where 1=1 ");
                // The terminal box text is matched with LIKE after quotes are doubled. Typed text
                // takes priority over the bank, so the bank subquery is used only when the box is
                // empty.
                if (!string.IsNullOrEmpty(this.cmbTerminal.Text)) selectQuery.AppendFormat(" and TerminalNo Like '{0}' ", this.cmbTerminal.Text.Replace("'", "''"));
                // With a bank and no terminal, the bank's terminals are listed.
                else if (this.cBank.SelectedValue > 0)
                    selectQuery.Append(" and TerminalNo in (select TerminalNo from DBTerminals where idAccount = @BankId) ");
                // Index 1 keeps successful rows and index 2 failed ones, matching the order of the
                // type box items. Index 0 adds no condition.
                if(this.cmbType.SelectedIndex==1) selectQuery.AppendFormat(" and IsSuccess = 1");
                if(this.cmbType.SelectedIndex==2) selectQuery.AppendFormat(" and IsSuccess = 0");
                // The upper bound is the to-date plus one day, so every time on the last day is
                // included. For example, a to-date of day 10 gives "PaymentDate < day 11".
                if (this.cFromDate.Date.date.Year <= 2001 && this.cToDate.Date.date.Year >= 2100)
                {
                }
                else if (this.cFromDate.Date.date.Year <= 2000)
                    selectQuery.AppendFormat(" AND (PaymentDate < '{0}') ", this.cToDate.Date.date.AddDays(1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                else if (this.cToDate.Date.date.Year >= 2100)
                    selectQuery.AppendFormat(" AND (PaymentDate >= '{0}') ", this.cFromDate.Date.date.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                else
                    selectQuery.AppendFormat(" AND (PaymentDate >= '{0}' and PaymentDate < '{1}') ", this.cFromDate.Date.date.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture), this.cToDate.Date.date.AddDays(1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                return selectQuery.ToString();
            }
        }

        public string Filter
        {
            get
            {
                return "";
            }
        }

        public System.Data.SqlClient.SqlParameter[] FilterParams
        {
            // The BankId parameter is always supplied, even with no bank chosen. The query text
            // refers to it only in the bank-only case.
            get { return new[] { new System.Data.SqlClient.SqlParameter("BankId", this.cBank.SelectedValue) }; }
        }

        
        public NSReportFormHelper Helper
        {
            get { return helper; }
        }

        #region run total
        BackgroundWorker bw = null;
        decimal[] runningTotal = null;
        /// <summary>
        /// Formatting is chosen by the lower-cased DataPropertyName. The row column shows the
        /// 1-based grid position, not a stored value. A DBNull amount is shown as 0, and a
        /// non-negative amount turns the whole row green while a negative one turns it red.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string cName = this.dataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToLower();
            if (cName == "row")
                e.Value = (e.RowIndex + 1).ToString();
            else if (cName == "paymentamount")
            {
                decimal mdata = e.Value is DBNull ? 0 : (decimal)e.Value;
                this.dataGridView1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = mdata >= 0 ? GlobalVars.Colors.Green : GlobalVars.Colors.Red;

                e.Value = mdata.ToString(GlobalVars.MoneyFormat);
            }
            else if (cName == "paymentdate")
            {
                e.Value = GlobalVars.ConvertDateTime((DateTime)e.Value);
            }
            else if (cName == "issuccess")
            {
                e.Value = (bool)e.Value ? "موفق" : "ناموفق";
            }
        }
        /// <summary>
        /// Runs on the worker thread and walks the table's DefaultView, so totals follow the view's
        /// current sort and filter order. Each row adds its amount to a cumulative figure stored at
        /// the same index in runningTotal. For amounts 100, -30, 50 the array gets 100, 70, 120,
        /// and valueSum ends at 120. Cancellation is checked before every row.
        /// </summary>
        private void SetRunningTotal(object sender, DoWorkEventArgs e)
        {
            decimal valueSum = 0;

            DataTable dt = e.Argument as DataTable;
            DataView dv = (e.Argument as DataTable).DefaultView;
            DataRow row;

            int cIndex = dt.Columns.IndexOf("PaymentAmount");
            decimal mdata, running = 0;
            object val;
            for (int i = 0; i < dv.Count; i++)
            {
                if ((sender as BackgroundWorker).CancellationPending) { e.Cancel = true; return; }
                row = dv[i].Row;
                val=row[cIndex];
                mdata = val is DBNull ? 0 : (decimal)val;
                running += mdata;
                runningTotal[i] = running;
                valueSum += mdata;
            }
            RunningTotalResult result = new RunningTotalResult();
            result.valueSum = valueSum;
            e.Result = result;
        }
        /// <summary>
        /// A cancelled run leaves the previous total on screen. A failed run, or one with no
        /// result, shows 0.
        /// </summary>
        private void CallBack(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled) return;
            RunningTotalResult result = e.Error == null ? e.Result as RunningTotalResult : null;
            if (result == null) result = new RunningTotalResult();
            this.cValueTotal.Text = result.valueSum.ToString(GlobalVars.MoneyFormat);
        }

        private class RunningTotalResult
        {
            public decimal valueSum = 0;
        }

        #endregion
        /// <summary>
        /// A worker that is still busy is asked to cancel and then replaced, because a busy
        /// BackgroundWorker cannot be started again. The total array is reallocated only when half
        /// its length is below the row count. With length 100, 60 rows force a new array of 60,
        /// while 40 rows keep the old one. The data source must be a DataTable.
        /// </summary>
        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            if (bw != null && bw.IsBusy)
                bw.CancelAsync();
            if (bw == null || bw.IsBusy)
            {
                bw = new BackgroundWorker();
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.CallBack);
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += new DoWorkEventHandler(SetRunningTotal);
            }

            if (runningTotal == null || runningTotal.Length / 2 < (dataGridView1.DataSource as DataTable).Rows.Count)
            {
                runningTotal = new decimal[(dataGridView1.DataSource as DataTable).Rows.Count];
            }
            bw.RunWorkerAsync(dataGridView1.DataSource);
        }

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. It wires the bank-change, data-source-change and cell-formatting
        /// handlers that drive the terminal list, the background total and the grid display. The
        /// terminal box displays TerminalNo and uses id as its value, which SetTitle reads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportTransaction));
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            CyneVex.NSDate nsDate2 = new CyneVex.NSDate();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.expando10 = new XPExplorerBar.Expando();
            this.cDetails = new XPExplorerBar.TaskItem();
            this.cRefresh = new XPExplorerBar.TaskItem();
            this.cSearch = new XPExplorerBar.TaskItem();
            this.cClose = new XPExplorerBar.TaskItem();
            this.expando2 = new XPExplorerBar.Expando();
            this.cApplyFilter = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cFromDate = new CyneVex.NSDatePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.cToDate = new CyneVex.NSDatePicker();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbTerminal = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cBank = new SyreVan.UI.ccACCSelect();
            this.expando1 = new XPExplorerBar.Expando();
            this.cRowCount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cValueTotal = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            this.systemTaskPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando10)).BeginInit();
            this.expando10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).BeginInit();
            this.expando2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).BeginInit();
            this.expando1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // translator
            // 
            this.translator.Location = new System.Drawing.Point(-117, -108);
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
            this.systemTaskPane.Size = new System.Drawing.Size(280, 593);
            this.systemTaskPane.TabIndex = 15;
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
            this.expando10.ExpandedHeight = 129;
            this.expando10.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.expando10.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cDetails,
            this.cRefresh,
            this.cSearch,
            this.cClose});
            this.expando10.Location = new System.Drawing.Point(12, 12);
            this.expando10.Name = "expando10";
            this.expando10.Size = new System.Drawing.Size(256, 129);
            this.expando10.SpecialGroup = true;
            this.expando10.TabIndex = 0;
            this.expando10.Text = "گزارش عملیاتها";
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
            this.cDetails.Size = new System.Drawing.Size(230, 16);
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
            this.cRefresh.Size = new System.Drawing.Size(230, 16);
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
            this.cSearch.Size = new System.Drawing.Size(230, 16);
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
            this.cClose.Size = new System.Drawing.Size(230, 16);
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
            this.expando2.ExpandedHeight = 420;
            this.expando2.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.expando2.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cApplyFilter,
            this.label2,
            this.cFromDate,
            this.label3,
            this.cToDate,
            this.cApplyFilter,
            this.label2,
            this.cFromDate,
            this.label3,
            this.cToDate,
            this.cmbType,
            this.label6,
            this.label4,
            this.cmbTerminal,
            this.label7,
            this.cBank});
            this.expando2.Location = new System.Drawing.Point(12, 153);
            this.expando2.Name = "expando2";
            this.expando2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expando2.Size = new System.Drawing.Size(256, 279);
            this.expando2.TabIndex = 1;
            this.expando2.Text = "گزینه ها";
            this.expando2.TitleImage = Img24.process_accept;
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = Img16.refresh;
            this.cApplyFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cApplyFilter.Location = new System.Drawing.Point(86, 201);
            this.cApplyFilter.Name = "cApplyFilter";
            this.cApplyFilter.Size = new System.Drawing.Size(107, 25);
            this.cApplyFilter.TabIndex = 6;
            this.cApplyFilter.Text = "بازخوانی";
            this.cApplyFilter.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(217, 137);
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
            this.cFromDate.FirstDayOfWeek = CyneVex.WeekDay.Saturnday;
            this.cFromDate.Format = CyneVex.CyneVexFormat.ShortDate;
            this.cFromDate.Location = new System.Drawing.Point(19, 137);
            this.cFromDate.Name = "cFromDate";
            this.cFromDate.PrimaryDateType = CyneVex.NSDateType.Shamsi;
            this.cFromDate.SecondaryDateType = CyneVex.NSDateType.Miladi;
            this.cFromDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.ShortDayNames = false;
            this.cFromDate.ShortMonthNames = false;
            this.cFromDate.ShortYear = false;
            this.cFromDate.ShowCalendarSelector = true;
            this.cFromDate.Size = new System.Drawing.Size(205, 24);
            this.cFromDate.TabIndex = 4;
            this.cFromDate.UseGlobalSettings = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(217, 169);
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
            this.cToDate.FirstDayOfWeek = CyneVex.WeekDay.Saturnday;
            this.cToDate.Format = CyneVex.CyneVexFormat.ShortDate;
            this.cToDate.Location = new System.Drawing.Point(19, 169);
            this.cToDate.Name = "cToDate";
            this.cToDate.PrimaryDateType = CyneVex.NSDateType.Shamsi;
            this.cToDate.SecondaryDateType = CyneVex.NSDateType.Miladi;
            this.cToDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cToDate.ShortDayNames = false;
            this.cToDate.ShortMonthNames = false;
            this.cToDate.ShortYear = false;
            this.cToDate.ShowCalendarSelector = true;
            this.cToDate.Size = new System.Drawing.Size(205, 24);
            this.cToDate.TabIndex = 5;
            this.cToDate.UseGlobalSettings = true;
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "همه ریز تراکنش ها",
            "تراکنش های موفق",
            "تراکنش های ناموفق"});
            this.cmbType.Location = new System.Drawing.Point(9, 100);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(161, 22);
            this.cmbType.TabIndex = 84;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(175, 103);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 14);
            this.label6.TabIndex = 85;
            this.label6.Text = "نوع تراکنش :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(175, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 14);
            this.label4.TabIndex = 215;
            this.label4.Text = "بانک:";
            // 
            // cmbTerminal
            // 
            this.cmbTerminal.DisplayMember= "TerminalNo";
            this.cmbTerminal.FormattingEnabled = true;
            this.cmbTerminal.Location = new System.Drawing.Point(9, 72);
            this.cmbTerminal.Name = "cmbTerminal";
            this.cmbTerminal.Size = new System.Drawing.Size(161, 22);
            this.cmbTerminal.TabIndex = 218;
            this.cmbTerminal.ValueMember = "id";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(175, 75);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 14);
            this.label7.TabIndex = 217;
            this.label7.Text = "شماره پایانه :";
            // 
            // cBank
            // 
            this.cBank.AllowCreate = false;
            this.cBank.AllowMisc = false;
            this.cBank.Location = new System.Drawing.Point(9, 42);
            this.cBank.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.cBank.MultiSelect = false;
            this.cBank.Name = "cBank";
            this.cBank.ParentAccount = 0;
            this.cBank.SelectDataType = SyreVan.UI.ccAccSelectTypes.AccBank;
            this.cBank.Size = new System.Drawing.Size(161, 22);
            this.cBank.TabIndex = 219;
            this.cBank.SelectedIndexChanged += new System.EventHandler(this.cBank_SelectedIndexChanged);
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
            this.expando1.ExpandedHeight = 129;
            this.expando1.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cRowCount,
            this.label5,
            this.cValueTotal,
            this.label9});
            this.expando1.Location = new System.Drawing.Point(12, 444);
            this.expando1.Name = "expando1";
            this.expando1.Size = new System.Drawing.Size(256, 129);
            this.expando1.TabIndex = 2;
            this.expando1.Text = "اطلاعات";
            this.expando1.TitleImage = Img24.info;
            // 
            // cRowCount
            // 
            this.cRowCount.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cRowCount.Location = new System.Drawing.Point(15, 34);
            this.cRowCount.Name = "cRowCount";
            this.cRowCount.Size = new System.Drawing.Size(149, 25);
            this.cRowCount.TabIndex = 3;
            this.cRowCount.Text = "0";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(91, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(152, 25);
            this.label5.TabIndex = 0;
            this.label5.Text = "تعداد ردیفها:";
            // 
            // cValueTotal
            // 
            this.cValueTotal.Font = global::SyreVan.Properties.Settings.Default.AccFont;
            this.cValueTotal.Location = new System.Drawing.Point(15, 61);
            this.cValueTotal.Name = "cValueTotal";
            this.cValueTotal.Size = new System.Drawing.Size(149, 25);
            this.cValueTotal.TabIndex = 9;
            this.cValueTotal.Text = "0";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(122, 61);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(121, 25);
            this.label9.TabIndex = 8;
            this.label9.Text = "جمع ریالی:";
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(243)))), ((int)(((byte)(198)))));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Location = new System.Drawing.Point(286, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(227)))), ((int)(((byte)(179)))));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowCellErrors = false;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new System.Drawing.Size(514, 593);
            this.dataGridView1.TabIndex = 14;
            this.dataGridView1.DataSourceChanged += new System.EventHandler(this.dataGridView1_DataSourceChanged);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.detailsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.refreshToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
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
            // FrmReportTransaction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 593);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.dataGridView1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmReportTransaction";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "گزارش ریز تراکنش ها";
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            this.systemTaskPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expando10)).EndInit();
            this.expando10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).EndInit();
            this.expando2.ResumeLayout(false);
            this.expando2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).EndInit();
            this.expando1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
