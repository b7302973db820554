/*
 * Shows a grid report of product serial numbers, one row per serial with its store, product,
 * person, operation type, unit price and transaction date. The form is a singleton reached through
 * Instance. Its constructor builds the controls and hands the grid and task items to an
 * NSReportFormHelperPro, which reads SelectQuery, Fields and FieldsHeaders through the report
 * interfaces. Refresh and FillForm both reset the header title. Grid events format the row, date
 * and price cells, open the owning transaction on double-click, and start a background worker
 * whenever the data source changes.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SyreVan.Controls;
using SyreVan.PublicFunctions;
using SyreVan.Repositories;
using SyreVan.UI.ReportsPro;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using XPExplorerBar;

namespace SyreVan.UI.ReportsPro
{
	public class FrmRepSerialPro : clFormBase, INSReportFormPro, IReportFormPro
	{
		private static FrmRepSerialPro instance;

		public static FrmRepSerialPro Instance
		{
			get
			{
				// Builds a new form once the old one has been closed and disposed, so callers
				// never get a dead window; the report type enum value becomes the ReportId.
				if (instance == null || instance.IsDisposed)
					instance = new FrmRepSerialPro(Convert.ToInt32(ReportLayoutRepository.ReportType.سریال_جدید));
				return instance;
			}
		}

		#region INSReportFormPro Members

		private NSReportFormHelperPro helper = null;

		private TaskPane systemTaskPane;
		private Expando expando10;
		private TaskItem cDetails;
		private TaskItem cRefresh;
		private TaskItem cSearch;
		private TaskItem cClose;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem detailsToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem refreshToolStripMenuItem;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private Expando expando2;
		private System.Windows.Forms.Label label12;
		internal ccYearSelect cYear;
		public int ReportId { get; set; }

		private FrmRepSerialPro(int ReportId)
		{
			this.ReportId = ReportId;
			FrmRepSerialProConst(true);
		}

		#endregion

		private void FrmRepSerialProConst(bool isSingleton)
		{
			InitializeComponent();
			// InitializeComponent must run first, or the grid and the refresh, search and close
			// task items passed here would still be null.
			helper = new NSReportFormHelperPro(this, ReportId, this, gridControl1, null, cRefresh, cSearch, cClose,
				null, null, isSingleton);
			helper.OnRefresh = OnRefresh;
		}

		public bool HasPermission() { return true; }

		public string HeaderFilters { get; private set; }

		public string FooterLeftSummery { get { return ""; } }
		public string FooterRightSummery { get { return ""; } }

		public int[] FieldsWidths { get { return null; } }

		/// <summary>
		/// Matches FieldsHeaders by position: both have twelve entries, and index i of one labels
		/// index i of the other, so edit them together. The names match the column aliases in
		/// SelectQuery.
		/// </summary>
		public string[] Fields { get { return new string[] { "row", "id", "storename", "productname", "personname", "barcode", "type", "serialno", "transactionid", "unitprice", "serialno", "date" }; } }

		public string[] FieldsHeaders { get { return new string[] { "ردیف", "شماره", "انبار", "نام کالا", "شخص", "بارکد", "نوع عملیات", "شماره سریال", "ردیف تراکنش", "قیمت واحد", "شماره سریال", "تاریخ" }; } }

		public Type DataType { get { return typeof(clTransaction); } }

		public string SelectQuery
		{
			get
			{
				StringBuilder query = new StringBuilder();
				// The inner joins drop any serial that lacks its transaction item, store, product,
				// parent transaction or sale properties. The person join is a left join, so a
				// transaction without a person still shows with an empty name. The CASE turns type
				// codes 5 to 8 into text labels and yields NULL for any other code. The row column
				// is an empty placeholder that the grid numbers on display.
				query.Append(@"select '' as row,
				               Serials.Id as id,
				               dbAccount.Name as  storename, 
				               DBProduct.Name as productname,
							   RTRIM(LTRIM(ISNULL(DBPerson.firstName, '') + ' ' + (ISNULL(DBPerson.lastName, '')))) as personname,
 				               DBProduct.Code as barcode,
				               CASE Serials.[Type] WHEN 5 THEN N'خرید' WHEN 6 THEN N'فروش' WHEN 7 THEN N'بازگشت از خرید' WHEN 8 THEN N'بازگشت از فروش' END as type,
				               SerialNo as serialno,
							   dbSaleProp.UnitPrice as unitprice,
				               TransactionId as transactionid,
				               dbTransactions.Date as date
				               from Serials
							   inner join dbTransactionItems on dbTransactionItems.id = TransactionId
	                           inner join dbAccount on dbAccount.id = StoreId
	                           inner join DBProduct on DBProduct.id = ProductId
	                           inner join dbTransactions on dbTransactions.id = (select TOP(1) transId from dbTransactionItems where dbTransactionItems.id= Serials.TransactionId)
							   inner join dbSaleProp on dbSaleProp.id = dbTransactionItems.detailsId
							   left join DBPerson on DBPerson.id = dbTransactions.PersonId
							   ORDER BY Serials.Id ASC");
				return query.ToString();
			}
		}

		public string Filter { get { return ""; } }
		public SqlParameter[] FilterParams { get { return null; } }

		public NSReportFormHelperPro Helper { get { return helper; } }

		#region INSReportFormPro Members

		SqlParameter[] INSReportFormPro.FilterParams { get { return null; } }

		#endregion

		private void OnRefresh(object sender, EventArgs e)
		{
			SetTitle();
		}

		private void SetTitle()
		{
			StringBuilder headerFilter = new StringBuilder(" گزارش سریال کالاها ");
			this.HeaderFilters = headerFilter.ToString();
		}

		/// <summary>
		/// Lets the helper fill the grid first, then sets the title, then runs the base form's
		/// fill.
		/// </summary>
		protected override void FillForm()
		{
			helper.FillForm();
			SetTitle();
			base.FillForm();
		}


		BackgroundWorker bw = null;
		decimal[] runningTotal = null;
		decimal[] runningProfit = null;
		private System.ComponentModel.IContainer components = null;
		private class RunningTotalResult
		{
			public decimal valueSum = 0;

			public RunningTotalResult() { }
		}
		void SetRunningTotal(object sender, DoWorkEventArgs e)
		{
			decimal valueSum = 0;
			decimal profitSum = 0;
			DataTable dt = e.Argument as DataTable;
			DataView dv = (e.Argument as DataTable).DefaultView;
			decimal sum = 0;
			decimal sumP = 0;

			for (int i = 0; i < dv.Count; i++)
			{
				// Stops early when CancelAsync has been requested for this worker.
				if ((sender as BackgroundWorker).CancellationPending) return;
			}
			e.Result = new RunningTotalResult()
			{
				valueSum = valueSum
			};
		}
		void CallBack(object sender, RunWorkerCompletedEventArgs e)
		{
			RunningTotalResult r = e.Result as RunningTotalResult;
			if (r == null)
				r = new RunningTotalResult();
		}

		private void gridControl1_DataSourceChanged(object sender, EventArgs e)
		{
			// A busy worker cannot be started again, so it is told to cancel and, if still busy,
			// is replaced by a new one below; an idle worker is reused.
			if (bw != null && bw.IsBusy)
				bw.CancelAsync();

			if (bw == null || bw.IsBusy)
			{
				bw = new BackgroundWorker();
				bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(CallBack);
				bw.WorkerSupportsCancellation = true;
				bw.DoWork += new DoWorkEventHandler(SetRunningTotal);
			}

			// Reallocates only when half the array length is below the row count: with length 10
			// and 6 rows, 5 < 6 gives a new 6-slot array, while 4 rows keep the old one.
			if (runningTotal == null || runningTotal.Length / 2 < (gridControl1.DataSource as DataTable).Rows.Count)
			{
				runningTotal = new decimal[(gridControl1.DataSource as DataTable).Rows.Count];
			}
			bw.RunWorkerAsync(gridControl1.DataSource);
		}

		private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// Any exception while formatting leaves the cell with its default display text.
			try
			{
				GridView gv = gridControl1.MainView as GridView;
				// Skips empty grids and rows with no list source index.
				if (gv.RowCount <= 0 || e.ListSourceRowIndex < 0)
					return;
                switch (e.Column.FieldName.ToLower().Trim())
				{
					case "row":
						// Numbers rows from 1 by their position in the data source; DisplayText
						// filter mode makes filtering match this shown number rather than the
						// empty stored value.
						e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                        e.Column.FilterMode = ColumnFilterMode.DisplayText;
						break;
					case "date":
						string dt = MyConverter.GetString(e.Value);
						// An empty value or the text 2000/1/1 shows as blank; any other value is
						// cast to DateTime.
						e.DisplayText = (string.IsNullOrEmpty(dt) || dt.Equals("2000/1/1")) ?
							"" : GlobalVars.ConvertShortDate((DateTime)e.Value);
						break;
					case "unitprice":
						decimal j = (decimal)e.Value;
						e.DisplayText = j.ToString(GlobalVars.MoneyFormat);
						break;
				}
			}
			catch { }
		}

		private void gridView1_DoubleClick(object sender, EventArgs e)
		{
			GridView gv = gridControl1.MainView as GridView;
			if (gv.SelectedRowsCount < 1)
				return;

			// The transactionid column holds a transaction item id, so the item is loaded to reach
			// its parent transaction id. Only the first selected row is used.
			int transItemId = clTransactionItem.LoadInstance((int)gv.GetRowCellValue(gv.GetSelectedRows()[0], "transactionid")).transId;
			clTransaction trans = clTransaction.LoadTransaction(transItemId, false);
			Form form;
			Type objectType = trans.GetType();
			NSCommon.NSCDBClass2 dataObject = Activator.CreateInstance(DataType) as NSCommon.NSCDBClass2;
			// The property form is chosen by the loaded transaction's runtime type and opened for
			// the parent transaction id.
			form = FormFactory.PropForm(objectType, transItemId, true);
			FormFactory.MakeVisible(form);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Docks the task pane on the left with the command and options groups and places the grid
		/// to its right. It also wires the grid's DataSourceChanged, CustomColumnDisplayText and
		/// DoubleClick handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRepSerialPro));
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
			this.label12 = new System.Windows.Forms.Label();
			this.cYear = new ccYearSelect();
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
			this.gridControl1.DataSourceChanged += new System.EventHandler(this.gridControl1_DataSourceChanged);
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
			this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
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
				this.expando2});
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
			this.expando10.Size = new System.Drawing.Size(251, 145);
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
			this.cDetails.Size = new System.Drawing.Size(225, 20);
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
			this.cRefresh.Size = new System.Drawing.Size(225, 20);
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
			this.cSearch.Size = new System.Drawing.Size(225, 20);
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
			this.cClose.Size = new System.Drawing.Size(225, 20);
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
				this.label12,
				this.cYear});
			this.expando2.Location = new System.Drawing.Point(12, 163);
			this.expando2.Name = "expando2";
			this.expando2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.expando2.Size = new System.Drawing.Size(251, 300);
			this.expando2.TabIndex = 3;
			this.expando2.Text = "گزینه ها";
			this.expando2.TitleImage = Img24.process_accept;
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Location = new System.Drawing.Point(143, 50);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(81, 19);
			this.label12.TabIndex = 224;
			this.label12.Text = "سال مالی:";
			// 
			// cYear
			// 
			this.cYear.Location = new System.Drawing.Point(22, 47);
			this.cYear.Name = "cYear";
			this.cYear.Size = new System.Drawing.Size(120, 22);
			this.cYear.TabIndex = 223;
			// 
			// FrmRepSerialPro
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(988, 562);
			this.Controls.Add(this.gridControl1);
			this.Controls.Add(this.systemTaskPane);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.Name = "FrmRepSerialPro";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.Text = "گزارش شماره سریال ها";
			this.Controls.SetChildIndex(this.systemTaskPane, 0);
			this.Controls.SetChildIndex(this.gridControl1, 0);
			this.Controls.SetChildIndex(this.translator, 0);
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
			this.ResumeLayout(false);
		}

		#endregion

	}
}
