/*
 * Shows bank transactions in a DevExpress grid, filtered by bank, terminal, success state and a
 * date range chosen in the side task pane. The constructor builds an NSReportFormHelperPro over
 * the grid and the refresh, search, close and apply-filter controls, and hooks OnRefresh so each
 * refresh rebuilds the header text and row count. Each time the grid gets a new data source, a
 * BackgroundWorker sums the payment amounts and the completion callback writes the total label.
 * Two grid events format cell text and colour rows by the sign of the amount.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using SyreVan.PublicFunctions;
using SyreVan.Model;
using System.Linq.Expressions;

namespace SyreVan.UI
{
    public partial class FrmRepTransactionPro : clFormBase, INSReportFormPro, SyreVan.Controls.IReportFormPro
    {

        public FrmRepTransactionPro(int ReportId)
        {
            // ReportId must be set before the helper is built, because FrmReportTransactionConst
            // passes it to the helper's constructor.
            this.ReportId = ReportId;
            FrmReportTransactionConst(true);
        }
        void FrmReportTransactionConst(bool isSingleton)
        {
            // Controls have to exist first, since the helper receives the grid and the task items
            // as arguments.
            InitializeComponent();
            helper = new NSReportFormHelperPro(this, ReportId, this, this.gridControl1
                , null, cRefresh, cSearch, cClose
                , cApplyFilter, null
                , isSingleton);

            helper.OnRefresh = new EventHandler(this.OnRefresh);
            // The from-date defaults to seven days before today; the to-date keeps the designer's
            // value.
            this.cFromDate.Date = new CyneVex.NSDate(System.DateTime.Today.AddDays(-7));
            // Index 0 adds no IsSuccess condition to SelectQuery; only indexes 1 and 2 filter on
            // success or failure.
            cmbType.SelectedIndex = 0;
        }

        void OnRefresh(object sender, EventArgs e)
        {
            SetTitle();
            // The count comes from the main view, so it reflects the view's rows rather than the
            // table's.
            this.cRowCount.Text = this.gridControl1.MainView.RowCount.ToString();
        }

        void SetTitle()
        {
            StringBuilder strHeader = new StringBuilder(" گزارش " + cmbType.Text);
            // A terminal is named only when its selected value converts to a positive integer.
            if (SyreVan.PublicFunctions.MyConverter.GetInt(cmbTerminal.SelectedValue) > 0)
                strHeader.AppendFormat(" پایانه: " + (cmbTerminal.SelectedItem as DBTerminal)?.TerminalNo + " ");

            if (this.cBank.SelectedValue > 0)
                strHeader.AppendFormat(" بانک: {0} ", (this.cBank.SelectedObject as clAccBank)?.AccTypeName);

            // Uses the same year limits as SelectQuery: a from-year of 2000 or earlier means an
            // open start and a to-year of 2100 or later means an open end. For example, with a
            // from-year of 1999 and a to-year of 2100 the condition is false and no date text is
            // added.
            if ((this.cFromDate.Date.date.Year > 2001 || this.cToDate.Date.date.Year < 2100))
            {
                // از 2001 را شامل نمی شویم چون فراتریکس 1900 تاریخ ها را قبول نمی کند
                if (this.cFromDate.Date.date.Year <= 2000)
                    strHeader.AppendFormat(" تا: {0} ", GlobalVars.ConvertShortDateReverse(cToDate.Date.date));
                else if (this.cToDate.Date.date.Year >= 2100)
                    strHeader.AppendFormat(" از: {0} ", GlobalVars.ConvertShortDateReverse(cFromDate.Date.date));
                else
                    strHeader.AppendFormat(" از: {0} تا: {1} ", GlobalVars.ConvertShortDateReverse(cFromDate.Date.date), GlobalVars.ConvertShortDateReverse(cToDate.Date.date));
            }
            // Read by the report as the header description.
            this.HeaderFilters = strHeader.ToString();
        }

        protected override void FillForm()
        {
            // The helper fills first so that SetTitle describes the filters that were just
            // applied.
            helper.FillForm();
            SetTitle();
            base.FillForm();
        }
        #region Records Running Total


        void SetRunningTotal(object sender, DoWorkEventArgs e)
        {
            decimal valueSum = 0;
            // Iterates the DefaultView rather than the rows, so the running totals follow the
            // view's current sort and filter order.
            DataTable workingTable = e.Argument as DataTable;
            DataView tableView = (e.Argument as DataTable).DefaultView;
            int paymentAIndex = workingTable.Columns.IndexOf("PaymentAmount");
            decimal customerTotal = 0;

            object temp;
            for (int i = 0; i < tableView.Count; i++)
            {
                // Checked on every row so that a new data source can stop an old sum partway
                // through.
                if (e.Cancel || (sender as BackgroundWorker).CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                var currentRow = tableView[i].Row;
                object tem = (currentRow)[paymentAIndex];
                temp = tem;

                // Null amounts count as zero: amounts 100, null and 50 give running totals 100,
                // 100, 150 and a sum of 150.
                decimal paymentVal = (tem is DBNull) ? 0m : (decimal)(temp);
                customerTotal = customerTotal + paymentVal;
                runningTotal[i] = customerTotal;
                valueSum = valueSum + paymentVal;
            }


            e.Result = new RunningTotalResult() { valueSum = valueSum };
        }

        void CallBack(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled run leaves the previous total on screen; a newer run will write it.
            if (e.Cancelled)
                return;

            // On an error or a missing result the total shows as zero.
            var args = e.Error == null ? e.Result as RunningTotalResult : null;
            if (args == null)
                args = new RunningTotalResult();

            this.cValueTotal.Text = args.valueSum.ToString(GlobalVars.MoneyFormat);
        }


        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // A busy worker cannot be restarted, so it is asked to cancel and is then replaced by
            // a new worker below; an idle worker is reused.
            if (bw != null)
                if (bw.IsBusy)
                    bw.CancelAsync();
            if (bw == null || bw.IsBusy)
            {
                bw = new BackgroundWorker();
                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(CallBack);
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += new DoWorkEventHandler(SetRunningTotal);
            }

            // The array is reallocated when half its length is below the row count: with length
            // 100, 60 rows reallocate to 60, while 40 rows keep the old array.
            if (runningTotal == null || runningTotal.Length / 2 < (gridControl1.DataSource as DataTable).Rows.Count)
            {
                runningTotal = new decimal[(gridControl1.DataSource as DataTable).Rows.Count];

            }

            bw.RunWorkerAsync(gridControl1.DataSource);
        }

        #endregion Records Running Total



        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                GridView view = gridControl1.MainView as GridView;
                // Negative list indexes and an empty view keep the grid's default text.
                if (view.RowCount <= 0 || e.ListSourceRowIndex < 0) return;
                switch (e.Column.FieldName.Trim().ToLower())
                {
                    case "row":
                        // Shows a one-based position; filtering on display text makes the column
                        // filter match these numbers.
                        e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                        e.Column.FilterMode = ColumnFilterMode.DisplayText; break;
                    case "paymentamount":
                        decimal amount = (e.Value is DBNull ? 0 : (decimal)e.Value);
                        e.DisplayText = amount.ToString(GlobalVars.MoneyFormat);
                        break;
                    case "paymentdate":
                        e.DisplayText = GlobalVars.ConvertDateTime((DateTime)e.Value);
                        break;
                    case "issuccess":
                        // Maps the boolean to a success or failure label, and the filter mode lets
                        // users filter by that label.
                        e.DisplayText = (bool)e.Value == true ? "موفق" : "ناموفق";
                        e.Column.FilterMode = ColumnFilterMode.DisplayText; break;
                }

            }
            catch { }
        }

        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                GridView view = gridControl1.MainView as GridView;
                // Negative handles are group or special rows with no data row.
                if (e.RowHandle < 0 || view.RowCount <= 0) return;

                object amount = view.GetDataRow(e.RowHandle)["paymentamount"];
                var value = (amount is DBNull) ? 0m : (decimal)amount;
                // Zero and null amounts show green; only negative amounts show red.
                e.Appearance.ForeColor = (value >= 0) ? GlobalVars.Colors.Green : GlobalVars.Colors.Red;
            }
            catch { }
        }

    }

    partial class FrmRepTransactionPro
    {
        #region Component Designer generated code
        private System.ComponentModel.Container components = null;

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
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        /// <summary>
        /// Disposes the designer container and then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the handlers the code relies on: a bank change reloads the
        /// terminal list, a new grid data source starts the running total, and the grid view's row
        /// style and display text events colour and format the cells.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRepTransactionPro));
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            CyneVex.NSDate nsDate2 = new CyneVex.NSDate();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            systemTaskPane = new XPExplorerBar.TaskPane();
            expando10 = new XPExplorerBar.Expando();
            cDetails = new XPExplorerBar.TaskItem();
            cRefresh = new XPExplorerBar.TaskItem();
            cSearch = new XPExplorerBar.TaskItem();
            cClose = new XPExplorerBar.TaskItem();
            expando2 = new XPExplorerBar.Expando();
            cApplyFilter = new System.Windows.Forms.Button();
            label2 = new System.Windows.Forms.Label();
            cFromDate = new CyneVex.NSDatePicker();
            label3 = new System.Windows.Forms.Label();
            cToDate = new CyneVex.NSDatePicker();
            cmbType = new System.Windows.Forms.ComboBox();
            label6 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            cmbTerminal = new System.Windows.Forms.ComboBox();
            label7 = new System.Windows.Forms.Label();
            cBank = new ccACCSelect();
            expando1 = new XPExplorerBar.Expando();
            cRowCount = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            cValueTotal = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            this.systemTaskPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando10)).BeginInit();
            this.expando10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).BeginInit();
            this.expando2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).BeginInit();
            this.expando1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // translator
            // 
            translator.Location = new System.Drawing.Point(-117, -108);
            // 
            // listviewTypeImageList
            // 
            listviewTypeImageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("listviewTypeImageList.ImageStream");
            listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { detailsToolStripMenuItem, toolStripMenuItem2, refreshToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            contextMenuStrip1.Size = new System.Drawing.Size(161, 62);
            contextMenuStrip1.Text = "-";
            // 
            // detailsToolStripMenuItem
            // 
            detailsToolStripMenuItem.Image = (System.Drawing.Image)SyreVan.Img16.info;
            detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            detailsToolStripMenuItem.Size = new System.Drawing.Size(160, 26);
            detailsToolStripMenuItem.Text = "نمایش";
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(157, 6);
            // 
            // refreshToolStripMenuItem
            // 
            refreshToolStripMenuItem.Image = (System.Drawing.Image)SyreVan.Img16.refresh;
            refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            refreshToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            refreshToolStripMenuItem.Size = new System.Drawing.Size(160, 26);
            refreshToolStripMenuItem.Text = "بازخوانی";
            // 
            // systemTaskPane
            // 
            systemTaskPane.AutoScroll = true;
            systemTaskPane.AutoScrollMargin = new System.Drawing.Size(12, 12);
            systemTaskPane.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            systemTaskPane.CustomSettings.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            systemTaskPane.CustomSettings.Watermark = SyreVan.Img.SelectBackground;
            systemTaskPane.CustomSettings.WatermarkAlignment = System.Drawing.ContentAlignment.TopRight;
            systemTaskPane.Dock = System.Windows.Forms.DockStyle.Left;
            systemTaskPane.Expandos.AddRange(new XPExplorerBar.Expando[] { expando10, expando2, expando1 });
            systemTaskPane.Location = new System.Drawing.Point(0, 0);
            systemTaskPane.Name = "systemTaskPane";
            systemTaskPane.Size = new System.Drawing.Size(296, 593);
            systemTaskPane.TabIndex = 15;
            // 
            // expando10
            // 
            expando10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            expando10.Animate = true;
            expando10.AutoLayout = true;
            expando10.CanCollapse = false;
            expando10.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            expando10.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            expando10.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            expando10.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            expando10.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(211, 165, 6);
            expando10.CustomHeaderSettings.SpecialTitleColor = System.Drawing.Color.Navy;
            expando10.CustomHeaderSettings.TitleGradient = true;
            expando10.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            expando10.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(247, 243, 225);
            expando10.ExpandedHeight = 145;
            expando10.Font = SyreVan.Properties.Settings.Default.AccFont;
            expando10.Items.AddRange(new System.Windows.Forms.Control[] { cDetails, cRefresh, cSearch, cClose });
            expando10.Location = new System.Drawing.Point(12, 12);
            expando10.Name = "expando10";
            expando10.Size = new System.Drawing.Size(251, 145);
            expando10.SpecialGroup = true;
            expando10.TabIndex = 0;
            expando10.Text = "گزارش عملیاتها";
            expando10.TitleImage = (System.Drawing.Image)SyreVan.Img24.sales_report_icon32;
            // 
            // cDetails
            // 
            cDetails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cDetails.BackColor = System.Drawing.Color.Transparent;
            cDetails.Image = (System.Drawing.Image)SyreVan.Img16.info;
            cDetails.Location = new System.Drawing.Point(12, 42);
            cDetails.Name = "cDetails";
            cDetails.Size = new System.Drawing.Size(225, 20);
            cDetails.TabIndex = 7;
            cDetails.Text = "نمایش";
            cDetails.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            cDetails.UseVisualStyleBackColor = false;
            // 
            // cRefresh
            // 
            cRefresh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cRefresh.BackColor = System.Drawing.Color.Transparent;
            cRefresh.Image = (System.Drawing.Image)resources.GetObject("cRefresh.Image");
            cRefresh.Location = new System.Drawing.Point(12, 66);
            cRefresh.Name = "cRefresh";
            cRefresh.Size = new System.Drawing.Size(225, 20);
            cRefresh.TabIndex = 4;
            cRefresh.Text = "بازخوانی (F5)";
            cRefresh.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            cRefresh.UseVisualStyleBackColor = false;
            // 
            // cSearch
            // 
            cSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cSearch.BackColor = System.Drawing.Color.Transparent;
            cSearch.Image = (System.Drawing.Image)SyreVan.Img16.search;
            cSearch.Location = new System.Drawing.Point(12, 90);
            cSearch.Name = "cSearch";
            cSearch.Size = new System.Drawing.Size(225, 20);
            cSearch.TabIndex = 6;
            cSearch.Text = "جستجو (F3)";
            cSearch.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            cSearch.UseVisualStyleBackColor = false;
            // 
            // cClose
            // 
            cClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cClose.BackColor = System.Drawing.Color.Transparent;
            cClose.Image = (System.Drawing.Image)SyreVan.Img16.delete;
            cClose.Location = new System.Drawing.Point(12, 114);
            cClose.Name = "cClose";
            cClose.Size = new System.Drawing.Size(225, 20);
            cClose.TabIndex = 5;
            cClose.Text = "بستن (Esc)";
            cClose.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            cClose.UseVisualStyleBackColor = false;
            // 
            // expando2
            // 
            expando2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            expando2.Animate = true;
            expando2.CanCollapse = false;
            expando2.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border(15, 0, 0, 0);
            expando2.CustomHeaderSettings.NormalGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            expando2.CustomHeaderSettings.NormalGradientStartColor = System.Drawing.Color.White;
            expando2.CustomHeaderSettings.NormalTitleColor = System.Drawing.Color.Black;
            expando2.CustomHeaderSettings.SpecialGradientEndColor = System.Drawing.Color.FromArgb(247, 203, 51);
            expando2.CustomHeaderSettings.SpecialGradientStartColor = System.Drawing.Color.FromArgb(211, 165, 6);
            expando2.CustomHeaderSettings.TitleGradient = true;
            expando2.CustomSettings.NormalBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            expando2.CustomSettings.SpecialBackColor = System.Drawing.Color.FromArgb(249, 234, 186);
            expando2.ExpandedHeight = 420;
            expando2.Font = SyreVan.Properties.Settings.Default.AccFont;
            expando2.Items.AddRange(new System.Windows.Forms.Control[] { cApplyFilter, label2, cFromDate, label3, cToDate, cApplyFilter, label2, cFromDate, label3, cToDate, cmbType, label6, label4, cmbTerminal, label7, cBank });
            expando2.Location = new System.Drawing.Point(12, 169);
            expando2.Name = "expando2";
            expando2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            expando2.Size = new System.Drawing.Size(251, 420);
            expando2.TabIndex = 1;
            expando2.Text = "گزینه ها";
            expando2.TitleImage = (System.Drawing.Image)SyreVan.Img24.process_accept;
            // 
            // cApplyFilter
            // 
            cApplyFilter.Image = (System.Drawing.Image)SyreVan.Img16.refresh;
            cApplyFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            cApplyFilter.Location = new System.Drawing.Point(86, 201);
            cApplyFilter.Name = "cApplyFilter";
            cApplyFilter.Size = new System.Drawing.Size(107, 31);
            cApplyFilter.TabIndex = 6;
            cApplyFilter.Text = "بازخوانی";
            cApplyFilter.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(220, 137);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(22, 18);
            label2.TabIndex = 12;
            label2.Text = "از:";
            // 
            // cFromDate
            // 
            cFromDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            cFromDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            cFromDate.Date = nsDate1;
            cFromDate.DefaultMinYear = 2000;
            cFromDate.FirstDayOfWeek = CyneVex.WeekDay.NSSaturday;
            cFromDate.Format = CyneVex.CyneVexFormat.NSShortDateFormat;
            cFromDate.Location = new System.Drawing.Point(12, 137);
            cFromDate.Name = "cFromDate";
            cFromDate.PrimaryDateType = CyneVex.NSDateType.NSGregorian;
            cFromDate.SecondaryDateType = CyneVex.NSDateType.NSShamsi;
            cFromDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            cFromDate.ShortDayNames = false;
            cFromDate.ShortMonthNames = false;
            cFromDate.ShortYear = false;
            cFromDate.ShowCalendarSelector = true;
            cFromDate.Size = new System.Drawing.Size(205, 24);
            cFromDate.TabIndex = 4;
            cFromDate.UseGlobalSettings = true;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(220, 169);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(21, 18);
            label3.TabIndex = 77;
            label3.Text = "تا:";
            // 
            // cToDate
            // 
            cToDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            cToDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            cToDate.Date = nsDate2;
            cToDate.DefaultMinYear = 2000;
            cToDate.FirstDayOfWeek = CyneVex.WeekDay.NSSaturday;
            cToDate.Format = CyneVex.CyneVexFormat.NSShortDateFormat;
            cToDate.Location = new System.Drawing.Point(12, 169);
            cToDate.Name = "cToDate";
            cToDate.PrimaryDateType = CyneVex.NSDateType.NSGregorian;
            cToDate.SecondaryDateType = CyneVex.NSDateType.NSShamsi;
            cToDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            cToDate.ShortDayNames = false;
            cToDate.ShortMonthNames = false;
            cToDate.ShortYear = false;
            cToDate.ShowCalendarSelector = true;
            cToDate.Size = new System.Drawing.Size(205, 24);
            cToDate.TabIndex = 5;
            cToDate.UseGlobalSettings = true;
            // 
            // cmbType
            // 
            cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbType.FormattingEnabled = true;
            cmbType.Items.AddRange(new object[] { "همه ریز تراکنش ها", "تراکنش های موفق", "تراکنش های ناموفق" });
            cmbType.Location = new System.Drawing.Point(9, 100);
            cmbType.Name = "cmbType";
            cmbType.Size = new System.Drawing.Size(161, 26);
            cmbType.TabIndex = 84;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(175, 103);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(88, 18);
            label6.TabIndex = 85;
            label6.Text = "نوع تراکنش :";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(175, 42);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(40, 18);
            label4.TabIndex = 215;
            label4.Text = "بانک:";
            // 
            // cmbTerminal
            // 
            cmbTerminal.DisplayMember = "TerminalNo";
            cmbTerminal.FormattingEnabled = true;
            cmbTerminal.Location = new System.Drawing.Point(9, 72);
            cmbTerminal.Name = "cmbTerminal";
            cmbTerminal.Size = new System.Drawing.Size(161, 26);
            cmbTerminal.TabIndex = 218;
            cmbTerminal.ValueMember = "id";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(175, 75);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(92, 18);
            label7.TabIndex = 217;
            label7.Text = "شماره پایانه :";
            // 
            // cBank
            // 
            cBank.AllowCreate = false;
            cBank.AllowMisc = false;
            cBank.Location = new System.Drawing.Point(9, 42);
            cBank.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            cBank.MultiSelect = false;
            cBank.Name = "cBank";
            cBank.ParentAccount = 0;
            cBank.SelectDataType = ccAccSelectTypes.AccBank;
            cBank.Size = new System.Drawing.Size(161, 26);
            cBank.TabIndex = 219;
            cBank.SelectedIndexChanged += cBank_SelectedIndexChanged;
            // 
            // expando1
            // 
            expando1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            expando1.ExpandedHeight = 129;
            expando1.Font = SyreVan.Properties.Settings.Default.AccFont;
            expando1.Items.AddRange(new System.Windows.Forms.Control[] { cRowCount, label5, cValueTotal, label9 });
            expando1.Location = new System.Drawing.Point(12, 601);
            expando1.Name = "expando1";
            expando1.Size = new System.Drawing.Size(251, 129);
            expando1.TabIndex = 2;
            expando1.Text = "اطلاعات";
            expando1.TitleImage = (System.Drawing.Image)SyreVan.Img24.info;
            // 
            // cRowCount
            // 
            cRowCount.Font = SyreVan.Properties.Settings.Default.AccFont;
            cRowCount.Location = new System.Drawing.Point(15, 34);
            cRowCount.Name = "cRowCount";
            cRowCount.Size = new System.Drawing.Size(149, 25);
            cRowCount.TabIndex = 3;
            cRowCount.Text = "0";
            // 
            // label5
            // 
            label5.Location = new System.Drawing.Point(91, 34);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(152, 25);
            label5.TabIndex = 0;
            label5.Text = "تعداد ردیفها:";
            // 
            // cValueTotal
            // 
            cValueTotal.Font = SyreVan.Properties.Settings.Default.AccFont;
            cValueTotal.Location = new System.Drawing.Point(15, 61);
            cValueTotal.Name = "cValueTotal";
            cValueTotal.Size = new System.Drawing.Size(149, 25);
            cValueTotal.TabIndex = 9;
            cValueTotal.Text = "0";
            // 
            // label9
            // 
            label9.Location = new System.Drawing.Point(122, 61);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(121, 25);
            label9.TabIndex = 8;
            label9.Text = "جمع ریالی:";
            // 
            // gridControl1
            // 
            gridControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gridControl1.Location = new System.Drawing.Point(293, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(507, 593);
            gridControl1.TabIndex = 16;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridControl1.DataSourceChanged += dataGridView1_DataSourceChanged;
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.RowStyle += gridView1_RowStyle;
            gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;
            // 
            // FrmRepTransactionPro
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(801, 593);
            Controls.Add(gridControl1);
            Controls.Add(systemTaskPane);
            Font = new System.Drawing.Font("Tahoma", 9F);
            Name = "FrmRepTransactionPro";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            Text = "گزارش ریز تراکنش ها";
            Controls.SetChildIndex(systemTaskPane, 0);
            Controls.SetChildIndex(translator, 0);
            Controls.SetChildIndex(gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            this.systemTaskPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expando10)).EndInit();
            this.expando10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).EndInit();
            this.expando2.ResumeLayout(false);
            this.expando2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).EndInit();
            this.expando1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }

}
