/*
 * A serial-number report form that lists each serial of a product with its store, its expiry and
 * the documents that bought, sold or returned it, filtered by product, store and purchase-date
 * range. NSReportFormHelperPro drives loading: it reads SelectQuery, Fields and FieldsHeaders from
 * this form, fills gridControl1 and calls OnRefresh afterwards. SetTitle builds HeaderFilters from
 * the same filter controls the query reads. When the grid's data source changes, a
 * BackgroundWorker walks the rows and can be cancelled. gridView1_CustomColumnDisplayText formats
 * the row-number and date columns for display.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using SyreVan.Repositories;
using SyreVan.PublicFunctions;
using DevExpress.Utils;

namespace SyreVan.UI
{
    public class FrmRepSerialNoPro : clFormBase, INSReportFormPro, SyreVan.Controls.IReportFormPro
    {
        #region Singleton
        private static FrmRepSerialNoPro instance = null;
        public static FrmRepSerialNoPro Instance
        {
            get
            {
                // A disposed form is replaced with a new one, so reopening after close yields a
                // fresh instance rather than a dead handle.
                if ((instance == null) || instance.IsDisposed)
                    instance = new FrmRepSerialNoPro(Convert.ToInt32(ReportLayoutRepository.ReportType.سریال_و_تاریخ_انقضای_کالاها));
                return instance;
            }
        }

        #endregion

        public int ReportId { get; set; }
        NSReportFormHelperPro helper = null;
        bool totalOnly = false;

        /// <summary>
        /// Private, so instances come only from Instance; the report id selects the stored layout
        /// for this report.
        /// </summary>
        FrmRepSerialNoPro(int ReportId)
        {
            this.ReportId = ReportId;
            FrmRepSerialNoConst(true);            
        }
        void FrmRepSerialNoConst(Boolean isSingleton)
        {

            InitializeComponent();

            // The helper receives the grid and the refresh, search, close and apply-filter
            // controls, and the last argument marks this form as the singleton instance.
            helper = new NSReportFormHelperPro(this, ReportId, this, gridControl1, null, cRefresh, cSearch, cClose, cApplyFilter, null, isSingleton);

            helper.OnRefresh = new EventHandler(OnRefresh);
            // The start date defaults to seven days before today; the end date keeps the designer
            // default.
            cFromDate.Date = new CyneVex.NSDate(DateTime.Today.AddDays(-7));

            // A value of 0 means nothing is selected, which makes SelectedValue > 0 false in
            // SelectQuery and SetTitle, so no product or store filter is applied.
            cmbProd.SetValue(0, false);
            cmbStore.SetValue(0, false);
        }

        /// <summary>
        /// Runs after the helper reloads data, so the title and the row count in the side panel
        /// match the rows just loaded.
        /// </summary>
        private void OnRefresh(object sender, EventArgs e)
        {
            this.SetTitle();
            // Counts the rows in the grid's main view.
            this.cRowCount.Text = this.gridControl1.MainView.RowCount.ToString();
        }

        public bool HasPermission()
        {
            return true;
        } 

        string headerFilters;
        public string HeaderFilters
        {
            get { return this.headerFilters; }
            private set { this.headerFilters = value; }
        }
       public string FooterLeftSummery
        {
            get { return string.Empty; }
        }
       public string FooterRightSummery
       {
           // Pairs the row-count caption with the current count, e.g. the caption followed by "
           // 42".
           get { return this.label5.Text + " " + this.cRowCount.Text; }
       }
       public int[] FieldsWidths
       {
           get
           {
               return null;
           }
       }
       /// <summary>
       /// Each name must match a column alias in SelectQuery (including the spelling
       /// "prodcutname"), and its index must match FieldsHeaders; both arrays hold 17 entries.
       /// </summary>
       public string[] Fields
       {
           get
           {
               return new string[] { "row", "id", "prodcutname","storename",
                                       "productcode","productid","storeid","serialno","expirationdate",
                                       "buyno","buydate","saleno","saledate",
                                       "returnbuyno","returnbuydate","returnsaleno","returnsaledate"
               };
           }
       }

       /// <summary>
       /// Parallel to Fields by index: the header at position i labels the field at position i.
       /// </summary>
       public string[] FieldsHeaders
       {
           get
           {
               return new string[] { "ردیف", "شماره","کالا","انبار",
                                        "کد کالا","شناسه کالا","شناسه انبار","شماره سریال","تاریخ انقضا",
                                        "فاکتور خرید","تاریخ خرید","فاکتور فروش","تاریخ فروش",
                                        "فاکتور مرجوعی خرید","تاریخ مرجوعی خرید","فاکتور مرجوعی فروش","تاریخ مرجوعی فروش"
               };
           }

       }
     

       public Type DataType
       {
           get { return totalOnly ? null : typeof(clTransaction); }
       }

       public string SelectQuery
       {
           get
           {
               StringBuilder SQL = new StringBuilder();

               // The INNER JOINs keep only serials that have a store, a product and a purchase
               // item with its transaction. The sale and return joins are LEFT OUTER, so those
               // columns come back NULL when the serial was never sold or returned. The row column
               // is an empty placeholder that the display-text handler fills. WHERE 1=1 lets every
               // later filter begin with AND.
               SQL.Append(@"SELECT '' row, ser.id as id, prod.Name prodcutname, store.Name storename, prod.Code productcode, ser.ProductionId productid, ser.StoreId storeid, ser.SerialNo as serialno, ser.ExpirationDate as expirationdate,
buy.ExternalDocNo buyno, buy.[Date] buydate, sale.ExternalDocNo saleno, sale.[Date] saledate, 
returnBuy.ExternalDocNo returnbuyno, returnBuy.[Date] returnbuydate, returnSale.ExternalDocNo returnsaleno, returnSale.[Date] returnsaledate
FROM dbo.DBSerial ser INNER JOIN
                         dbo.DBProduct prod ON ser.ProductionId = prod.id INNER JOIN
                         dbo.dbAccount store ON ser.StoreId = store.id INNER JOIN

                         dbo.dbTransactionItems buyItem ON ser.BuyId = buyItem.id
                         INNER JOIN dbo.dbTransactions buy ON buyItem.transId = buy.id LEFT OUTER JOIN

                         dbo.dbTransactionItems sellItem ON ser.SaleId = sellItem.id
                         LEFT OUTER JOIN dbo.dbTransactions sale ON sellItem.transId = sale.id LEFT OUTER JOIN

                         dbo.dbTransactionItems returnBuyItem ON ser.ReturnBuyId = returnBuyItem.id
                         LEFT OUTER JOIN dbo.dbTransactions returnBuy ON returnBuyItem.transId = returnBuy.id LEFT OUTER JOIN

                         dbo.dbTransactionItems returnSaleItem ON ser.ReturnSaleId = returnSaleItem.id
                         LEFT OUTER JOIN dbo.dbTransactions returnSale ON returnSaleItem.transId = returnSale.id
                         WHERE 1=1 ");

               // Product and store ids are appended only when a positive id is selected; 0 leaves
               // the query unfiltered on that field.
               if (cmbProd.SelectedValue > 0)
                   SQL.AppendFormat(" AND ser.ProductionId = {0} ", cmbProd.SelectedValue);
               if (cmbStore.SelectedValue > 0)
                   SQL.AppendFormat(" AND ser.StoreId = {0} ", cmbStore.SelectedValue);

               // Years at or below 2000/2001 and at or above 2100 act as open ends. From-year ≤
               // 2001 with to-year ≥ 2100 adds no date filter. Otherwise a from-year ≤ 2000 keeps
               // only the upper bound, and a to-year ≥ 2100 keeps only the lower bound. The upper
               // bound is the day after the end date, compared with <, so the whole end day is
               // included: an end of March 10 becomes buy.[date] < March 11.
               if ((cFromDate.Date.date.Year <= 2001) && (cToDate.Date.date.Year >= 2100)) { } //all date
               else if (cFromDate.Date.date.Year <= 2000) //before date
                   SQL.AppendFormat(" AND (buy.[date] < '{0}') ", DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));
               else if (cToDate.Date.date.Year >= 2100) //after date
                   SQL.AppendFormat(" AND (buy.[date] >= '{0}') ", DBPublicRepository.GetDateSting(cFromDate.Date.date, false));
               else //between date
                   SQL.AppendFormat(" AND (buy.[date] >= '{0}' and buy.[date] < '{1}') ", DBPublicRepository.GetDateSting(cFromDate.Date.date, false), DBPublicRepository.GetDateSting(cToDate.Date.date.AddDays(1), false));

               return SQL.ToString();
           }
       }

       public string Filter
       {
           get
           {
               string s = "";
               // An empty filter string adds no extra condition from this form; all filtering is
               // in SelectQuery.
               return s;
           }
       }

       public SqlParameter[] FilterParams
       {
           get
           {
               return null;
           }
       }

       public NSReportFormHelperPro Helper
       {
           get { return helper; }
       }

       /// <summary>
       /// Explicit implementation for INSReportFormPro; like the public FilterParams it supplies no
       /// parameters, because the filter values are written into the SQL text.
       /// </summary>
       SqlParameter[] INSReportFormPro.FilterParams
       {
           get
           {
               return null;
           }
       }

       void SetTitle()
         {
             // Mirrors the branches of SelectQuery so the printed header describes exactly the
             // filters applied. Store and product names come from the selected objects, and the ?.
             // operator yields an empty name when the object is not of the expected type.
             StringBuilder headerTitle = new StringBuilder(" گزارش سریال کالاها ");
             if (cmbStore.SelectedValue > 0)
                 headerTitle.AppendFormat(" انبار: {0} ", (cmbStore.SelectedObject as clAccStore)?.Name);
             if (cmbProd.SelectedValue > 0)
                 headerTitle.AppendFormat(" کالا: {0} ", (cmbProd.SelectedObject as clProduct)?.Name);
             if ((cFromDate.Date.date.Year <= 2001) && (cToDate.Date.date.Year >= 2100)) { } //all date
             else if (cFromDate.Date.date.Year <= 2000) //before date
                 headerTitle.AppendFormat(" تا: {0} ", GlobalVars.ConvertShortDateReverse(cToDate.Date.date));
             else if (cToDate.Date.date.Year >= 2100) //after date
                 headerTitle.AppendFormat(" از: {0} ", GlobalVars.ConvertShortDateReverse(cFromDate.Date.date));
             else //between date
                 headerTitle.AppendFormat(" از: {0} تا: {1} ", GlobalVars.ConvertShortDateReverse(cFromDate.Date.date), GlobalVars.ConvertShortDateReverse(cToDate.Date.date));
             
             this.HeaderFilters = headerTitle.ToString();
         }

       /// <summary>
       /// The helper loads first, then SetTitle refreshes HeaderFilters from the current controls
       /// before base.FillForm runs.
       /// </summary>
       protected override void FillForm()
       {
            helper.FillForm();
            SetTitle();
           base.FillForm();
       }

       /// <summary>
       /// One worker is reused across data-source changes unless it is still busy when a new run is
       /// needed.
       /// </summary>
       System.ComponentModel.BackgroundWorker bw = null;
        decimal[] runningTotal = null;
        decimal[] runningProfit = null;

        void SetRunningTotal(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            decimal valueSum = 0;
            decimal profitSum = 0;

            // e.Argument is the grid's DataSource passed by RunWorkerAsync; DefaultView makes the
            // count follow any row filter or sort on the table.
            System.Data.DataView dataView = (e.Argument as System.Data.DataTable).DefaultView;

            for (int i = 0; i < dataView.Count; i++)
            {
                // The loop only checks the flag, and the result carries a sum of zero.
                if ((sender as System.ComponentModel.BackgroundWorker).CancellationPending) { e.Cancel = true; return; }
            }

            e.Result = new RunningTotalResult()
            {
                valueSum = valueSum
            };
        }
        /// <summary>
        /// Carries the sum from the worker thread to CallBack through e.Result.
        /// </summary>
        private class RunningTotalResult
        {
            public decimal valueSum = 0;
        }
        void CallBack(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On cancellation e.Result must not be read, because RunWorkerCompletedEventArgs
            // throws when Result is accessed on a cancelled run.
            if (e.Cancelled) return;
            RunningTotalResult result = e.Result as RunningTotalResult;
            // A run that leaves no result gets an empty one in its place.
            if (result == null)
                result = new RunningTotalResult();
        }

        void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // Cancellation is only requested here; the old worker stops when it next checks
            // CancellationPending inside its loop.
            if (bw != null && bw.IsBusy)
                bw.CancelAsync();

            // A worker still busy after CancelAsync cannot be restarted (RunWorkerAsync throws on
            // a busy worker), so a new one is created and wired to the same handlers.
            if (bw == null || bw.IsBusy)
            {
                bw = new System.ComponentModel.BackgroundWorker();
                bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.CallBack);
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SetRunningTotal);
            }

            if (runningTotal == null || runningTotal.Length / 2 < (gridControl1.DataSource as System.Data.DataTable).Rows.Count)
            {
                runningTotal = new decimal[((gridControl1.DataSource as System.Data.DataTable).Rows.Count)];
            }

            // The DataSource is handed over as e.Argument and is expected to be a DataTable, as
            // the casts above and in SetRunningTotal assume.
            bw.RunWorkerAsync(gridControl1.DataSource);
        }

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.dataGridView1_DataSourceChanged(null, null);
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView grdView1 = gridControl1.MainView as DevExpress.XtraGrid.Views.Grid.GridView;

                // Skips formatting when the view is empty or the row is not a data row, e.g. a
                // group row with a negative list-source index.
                if (grdView1.RowCount <= 0 || e.ListSourceRowIndex < 0)
                    return;

                string fieldName = e.Column.FieldName.ToLower().Trim();
                switch (fieldName)
                {
                    case "row":
                        // Numbers rows by data-source position, so index 0 displays as 1.
                        // Filtering on this column then uses the shown number rather than the
                        // empty query value.
                        e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "returnsaledate":
                    case "returnbuydate":
                    case "saledate":
                    case "buydate":
                    case "expirationdate":
                        {
                            string s = MyConverter.GetString(e.Value, "");
                            // An empty value or one whose text is "2000/1/1" shows as blank; other
                            // values are cast to DateTime and shown in the short date form.
                            e.DisplayText = string.IsNullOrEmpty(s) || s.Equals("2000/1/1") ? "" : GlobalVars.ConvertShortDate((DateTime)e.Value);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }

        }

        #region dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container before the base form releases its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion dispose

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Besides layout, this wires gridControl1.DataSourceChanged to start the background worker
        /// and gridView1.CustomColumnDisplayText to the row and date formatter.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRepSerialNoPro));
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            CyneVex.NSDate nsDate2 = new CyneVex.NSDate();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbStore = new ccACCSelect();
            this.cmbProd = new ccACCSelect();
            this.expando1 = new XPExplorerBar.Expando();
            this.cRowCount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).BeginInit();
            this.systemTaskPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando10)).BeginInit();
            this.expando10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).BeginInit();
            this.expando2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).BeginInit();
            this.expando1.SuspendLayout();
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
            this.detailsToolStripMenuItem.Image = Img16.info;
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
            this.refreshToolStripMenuItem.Image = Img16.refresh;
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
            this.gridControl1.Location = new System.Drawing.Point(272, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(718, 562);
            this.gridControl1.TabIndex = 214;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DataSourceChanged += new System.EventHandler(this.dataGridView1_DataSourceChanged);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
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
            this.systemTaskPane.Size = new System.Drawing.Size(275, 562);
            this.systemTaskPane.TabIndex = 213;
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
            this.expando10.ExpandedHeight = 145;
            this.expando10.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando10.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cDetails,
            this.cRefresh,
            this.cSearch,
            this.cClose});
            this.expando10.Location = new System.Drawing.Point(12, 12);
            this.expando10.Name = "expando10";
            this.expando10.Size = new System.Drawing.Size(230, 145);
            this.expando10.SpecialGroup = true;
            this.expando10.TabIndex = 1;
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
            this.cDetails.Size = new System.Drawing.Size(204, 20);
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
            this.cRefresh.Location = new System.Drawing.Point(12, 66);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.Size = new System.Drawing.Size(204, 20);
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
            this.cSearch.Location = new System.Drawing.Point(12, 90);
            this.cSearch.Name = "cSearch";
            this.cSearch.Size = new System.Drawing.Size(204, 20);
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
            this.cClose.Location = new System.Drawing.Point(12, 114);
            this.cClose.Name = "cClose";
            this.cClose.Size = new System.Drawing.Size(204, 20);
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
            this.expando2.ExpandedHeight = 300;
            this.expando2.Font = SyreVan.Properties.Settings.Default.AccFont;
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
            this.label6,
            this.label4,
            this.cmbStore,
            this.cmbProd});
            this.expando2.Location = new System.Drawing.Point(12, 169);
            this.expando2.Name = "expando2";
            this.expando2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expando2.Size = new System.Drawing.Size(230, 300);
            this.expando2.TabIndex = 2;
            this.expando2.Text = "گزینه ها";
            this.expando2.TitleImage = Img24.process_accept;
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = Img16.refresh;
            this.cApplyFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cApplyFilter.Location = new System.Drawing.Point(15, 181);
            this.cApplyFilter.Name = "cApplyFilter";
            this.cApplyFilter.Size = new System.Drawing.Size(165, 29);
            this.cApplyFilter.TabIndex = 6;
            this.cApplyFilter.Text = "بازخوانی";
            this.cApplyFilter.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(206, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 18);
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
            this.cFromDate.Location = new System.Drawing.Point(20, 112);
            this.cFromDate.Name = "cFromDate";
            this.cFromDate.PrimaryDateType = CyneVex.NSDateType.Persian;
            this.cFromDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cFromDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cFromDate.ShortDayNames = false;
            this.cFromDate.ShortMonthNames = false;
            this.cFromDate.ShortYear = false;
            this.cFromDate.ShowCalendarSelector = true;
            this.cFromDate.Size = new System.Drawing.Size(190, 24);
            this.cFromDate.TabIndex = 4;
            this.cFromDate.UseGlobalSettings = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(206, 152);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 18);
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
            this.cToDate.Location = new System.Drawing.Point(20, 151);
            this.cToDate.Name = "cToDate";
            this.cToDate.PrimaryDateType = CyneVex.NSDateType.Persian;
            this.cToDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cToDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cToDate.ShortDayNames = false;
            this.cToDate.ShortMonthNames = false;
            this.cToDate.ShortYear = false;
            this.cToDate.ShowCalendarSelector = true;
            this.cToDate.Size = new System.Drawing.Size(190, 24);
            this.cToDate.TabIndex = 5;
            this.cToDate.UseGlobalSettings = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(185, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 18);
            this.label6.TabIndex = 85;
            this.label6.Text = "کالا :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(185, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 18);
            this.label4.TabIndex = 215;
            this.label4.Text = "انبار :";
            // 
            // cmbStore
            // 
            this.cmbStore.AllowCreate = false;
            this.cmbStore.AllowMisc = false;
            this.cmbStore.Location = new System.Drawing.Point(14, 49);
            this.cmbStore.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cmbStore.MultiSelect = false;
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.ParentAccount = 0;
            this.cmbStore.SelectDataType = ccAccSelectTypes.AccStore;
            this.cmbStore.Size = new System.Drawing.Size(166, 26);
            this.cmbStore.TabIndex = 219;
            // 
            // cmbProd
            // 
            this.cmbProd.AllowCreate = false;
            this.cmbProd.AllowMisc = false;
            this.cmbProd.Location = new System.Drawing.Point(14, 81);
            this.cmbProd.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cmbProd.MultiSelect = false;
            this.cmbProd.Name = "cmbProd";
            this.cmbProd.ParentAccount = 0;
            this.cmbProd.SelectDataType = ccAccSelectTypes.Product;
            this.cmbProd.Size = new System.Drawing.Size(166, 26);
            this.cmbProd.TabIndex = 222;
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
            this.expando1.ExpandedHeight = 129;
            this.expando1.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.cRowCount,
            this.label5});
            this.expando1.Location = new System.Drawing.Point(12, 481);
            this.expando1.Name = "expando1";
            this.expando1.Size = new System.Drawing.Size(230, 129);
            this.expando1.TabIndex = 3;
            this.expando1.Text = "اطلاعات";
            this.expando1.TitleImage = Img24.info;
            // 
            // cRowCount
            // 
            this.cRowCount.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cRowCount.Location = new System.Drawing.Point(14, 40);
            this.cRowCount.Name = "cRowCount";
            this.cRowCount.Size = new System.Drawing.Size(127, 29);
            this.cRowCount.TabIndex = 3;
            this.cRowCount.Text = "0";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(41, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(173, 29);
            this.label5.TabIndex = 0;
            this.label5.Text = "تعداد ردیفها:";
            // 
            // FrmRepSerialNoPro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(988, 562);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.systemTaskPane);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "FrmRepSerialNoPro";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "گزارش شماره سریال ها";
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemTaskPane)).EndInit();
            this.systemTaskPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expando10)).EndInit();
            this.expando10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expando2)).EndInit();
            this.expando2.ResumeLayout(false);
            this.expando2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expando1)).EndInit();
            this.expando1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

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
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Store picker restricted to store accounts; its SelectedValue feeds ser.StoreId in the
        /// query.
        /// </summary>
        private ccACCSelect cmbStore;
        private XPExplorerBar.Expando expando1;
        private System.Windows.Forms.Label cRowCount;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Product picker; its SelectedValue feeds ser.ProductionId in the query.
        /// </summary>
        private ccACCSelect cmbProd;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
