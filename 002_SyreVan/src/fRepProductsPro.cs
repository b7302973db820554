/*
 * Builds and shows a stock report of products. The filter controls (year, value method, group,
 * store, date and stock limits) are turned into one SQL text by SelectQuery. The form passes
 * itself to an NSReportFormHelperPro together with the grid and the action buttons, and hooks
 * OnRefresh into it. After each refresh, OnRefresh updates the title and row count and starts a
 * BackgroundWorker. That worker sums the value and count columns of the grid's DataTable away from
 * the UI thread, and CallBack writes the sums into the info labels. Two grid event handlers format
 * and colour the cells, and Instance keeps one reusable form open.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using SyreVan.Repositories;
using CyneVex;
using SyreVan.Controls;
using SyreVan.Enums;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace SyreVan
{
    public partial class fRepProductsPro : clFormBase, INSReportFormPro, IReportFormPro
    {
        /// <summary>
        /// Backing field for Instance. It is replaced whenever it is null or the form has been
        /// disposed, so closing the form lets the next call build a fresh one.
        /// </summary>
        private static fRepProductsPro instance;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private XPExplorerBar.TaskPane systemTaskPane;
        private ToolStripMenuItem detailsToolStripMenuItem;
        private XPExplorerBar.Expando expando1;
        private Label cRowCount;
        private Label label5;
        private XPExplorerBar.Expando expando2;
        private Button cApplyFilter;
        private Label label2;
        private NSDatePicker cDate;
        private XPExplorerBar.Expando expando10;
        private XPExplorerBar.TaskItem cProductPropertiesRep;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cSearch;
        private XPExplorerBar.TaskItem cClose;
        private Label label1;
        private ccACCSelect cStore;
        private CheckBox cEachStore;
        private XPExplorerBar.TaskItem cProductSaleRep;
        private Label label3;
        private ccACCSelect cProductGroup;
        private ComboBox cMinMax;
        private ccNumber cMaxAvail;
        private Label label13;
        private ccNumber cMinAvail;
        private Label label12;
        private Label label4;
        private Label cValueSum;
        private Label cCountSum;
        private Label label7;
        private Label label6;
        internal ccYearSelect cYear;
        private NSCommon.NSComboBox cmbProfit;
        private Label label8;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridView1;
        public static fRepProductsPro Instance
        {
            get
            {
                // A null account id sends the constructor down the singleton path,
                // fRepProductsConst(true), with no store preselected.
                if (instance == null || instance.IsDisposed) instance = new fRepProductsPro(null, Convert.ToInt32(Repositories.ReportLayoutRepository.ReportType.موجودی_کالاها));

                return instance;
            }
        }

        /// <summary>
        /// Set by the constructor before fRepProductsConst runs, because that method hands
        /// this.ReportId to the helper.
        /// </summary>
        public int ReportId { get; set; }

        public bool HasPermission()
        {
            // Checks the RepStore permission for the chosen date and store. Whether no store is
            // selected (SelectedIndex == -1) is passed as its own argument.
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepStore, cDate.Date.date, cStore.SelectedIndex == -1, true, true, false, 0, cStore.SelectedValue);
        }

        /// <summary>
        /// Has no setter logic of its own; it is filled as a side effect each time the Filter
        /// getter is read.
        /// </summary>
        public string HeaderFilters { get; private set; }

        public string FooterLeftSummery { get { return ""; } }

        public string FooterRightSummery
        {
            // Built from the label texts that OnRefresh and CallBack keep current: row count,
            // value sum and count sum.
            get { return label5.Text + " " + cRowCount.Text + " - " + label4.Text + " " + cValueSum.Text + (label7.Text + " " + cCountSum.Text); }
        }

        public string[] Fields
        {
            // Parallel to FieldsHeaders. Both arrays have 17 entries in the same order, so adding
            // or moving a field means changing both.
            get { return new[] { "id", "row", "code", "name", "nickname", "brand", "storename", "count", "countunit", "value", "minavail", "maxavail", "buyprice", "sellprice", "lastbuyprice", "lastsellprice", "comment" }; }
        }

        public string[] FieldsHeaders
        {
            get { return new[] { "شماره", "ردیف", "کد", "نام", "نام اختصاری", "برند", "انبار", "موجودی", "موجودی با واحد", "ارزش ریالی", "حداقل موجودی", "حداکثر موجودی", "ق خرید", "ق فروش", "آخرین ق خ", "آخرین ق ف", "توضیحات" }; }
        }

        public int[] FieldsWidths
        {
            // No fixed column widths are supplied.
            get { return null; }
        }

        /// <summary>
        /// Created in fRepProductsConst and null until then, so Helper returns null if read
        /// earlier.
        /// </summary>
        private NSReportFormHelperPro helper = null;
        /// <summary>
        ///     زمان بندی فراخوانی ارزش ریالی و مقدار کل محصولات
        /// </summary>
        BackgroundWorker bw = null;

        public System.Type DataType
        {
            // The report rows are typed as clProduct.
            get { return typeof(clProduct); }
        }

        public string SelectQuery
        {
            get
            {
                // The getter can change the UI. If a value method is chosen but the user lacks
                // RepIncome permission for the date, the combo is forced back to index 1.
                if (cmbProfit.SelectedIndex > 0 && !GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepIncome, cDate.Date.date))
                    cmbProfit.SelectedIndex = 1;

                // The combo index is cast straight to ProfitTypes, so this relies on the item
                // position matching the enum value, as fRepProductsConst fills the items in
                // Enum.GetValues order.
                if (cmbProfit.SelectedIndex > 0)
                    clProduct.CalculateSalesProfit((ProfitTypes)cmbProfit.SelectedIndex);

                // Template for string.Format with placeholders {0} to {7}. For lastbuyprice and
                // lastsellprice, each row builds a flag character, then the date in style 20 (19
                // characters), then the net unit price. MAX therefore prefers flagged rows first
                // and the latest date second, and STUFF(...,1,20,'') strips those first 20
                // characters. For example, '1' + a 19-character date + '1250.00' leaves '1250.00'.
                // isnull turns "no rows" into 0. The date test keeps rows with a null date so that
                // products with no transactions still appear.
                string query = @"
select p.id as id, 0 row, p.Name as name, p.NickName as nickname, ProductBrands.Name as brand, p.minAvail as minavail, p.maxAvail as maxavail, p.Comment as comment, (case p.isservice when 1 then 0 else SUM(isnull(sp.[count],0)) end) [count], {6} [value], {0} storename, p.code, {7}, p.sellprice, '' countunit, p.unit as unit, p.bigunit as bigunit, p.ConvertionRatio
 as convertionratio,isnull(Convert(decimal(18,4), Stuff(Max((case when t.transactionsubtype != 6 then '1' else '0' end)+ Convert(Varchar, t.date, 20) + Convert(Varchar, convert(decimal(18,2),unitprice - discount/abs([count])))), 1, 20, '')),0)  lastbuyprice
,isnull(Convert(decimal(18,4), Stuff(Max((case when t.transactionsubtype = 6 then '1' else '0' end)+ Convert(Varchar, t.date, 20) + Convert(Varchar, convert(decimal(18,2),unitprice - discount/abs([count])))), 1, 20, '')),0)  lastsellprice
from DBProduct p  WITH (NOLOCK)
left join ProductInBrands on p.id = ProductInBrands.ProductId
left join ProductBrands on ProductBrands.id = ProductInBrands.BrandId

left join dbTransactionItems ti WITH (NOLOCK)
on ti.DetailsType IN (6,10) and ti.PersonId = p.id
left join dbTransactions t WITH (NOLOCK)
on ti.transId = t.id
left join dbSaleProp sp WITH (NOLOCK)
on ti.detailsId = sp.id
left join dbAccount a WITH (NOLOCK)
on ti.AccId = a.id
{4}
where p.hidden != 1 AND (t.[date] is null or t.[date] < '{3}') {2}
group by p.id, p.Name, p.NickName, p.IsService, p.minAvail, p.maxAvail, p.code, p.buyprice, p.sellprice, p.unit, p.bigunit, p.Comment, p.ConvertionRatio {1} , ProductBrands.Name 
{5}";

                // Opens a HAVING clause with an unclosed parenthesis; each branch below adds the
                // comparison and the closing parenthesis.
                string cond = @" having ((case p.isservice when 1 then 0 else SUM(isnull(sp.[count],0)) end) ";

                if (cMinMax.SelectedIndex == 0)
                {
                    // Index 0 is the empty first item, which applies no stock filter. Index -1,
                    // with nothing selected, falls to the final else and also gives no filter.
                    cond = "";
                }
                else if (cMinMax.SelectedIndex == 1)
                {
                    // Compares each product against its own minAvail and maxAvail. A maxAvail of 0
                    // skips the upper test.
                    cond += @" < p.minAvail or (p.maxAvail != 0 and (case p.isservice when 1 then 0 else SUM(sp.[count]) end) > p.maxAvail)) ";
                }
                else if (cMinMax.SelectedIndex == 2)
                {
                    // Uses the typed limits. For example, with min 5 and max 100 the clause
                    // becomes "< 5 or (100 != 0 and ... > 100))". A max of 0 disables the upper
                    // bound, as it does in index 1.
                    cond = string.Format("{0} < {1} or ({2} != 0 and (case p.isservice when 1 then 0 else SUM(sp.[count]) end) > {3})) ", cond, cMinAvail.Value, cMaxAvail.Value, cMaxAvail.Value);
                }
                else if (cMinMax.SelectedIndex == 3)
                {
                    // Index 3 keeps products whose summed count is exactly zero; services always
                    // count as 0.
                    cond = cond + " = 0 )";
                }
                else if (cMinMax.SelectedIndex == 4)
                {
                    // Index 4 keeps products with a positive summed count.
                    cond = cond + " > 0 )";
                }
                else if (cMinMax.SelectedIndex == 5)
                {
                    // Index 5 keeps products with a negative summed count.
                    cond = cond + " < 0 )";
                }
                else
                    cond = "";

                // A store column and store grouping appear when "each store" is ticked or a store
                // is chosen; otherwise a constant label is used. The end date is the chosen day
                // plus one with a strict "<", so the whole chosen day is included. A group choice
                // becomes an inner join that limits products to that group. The value column is
                // the sum of amount plus profit only when a value method is chosen, and the buy
                // price is masked without SeeBuyPrice permission.
                query = string.Format(query,
                     (cEachStore.Checked || cStore.SelectedValue > 0) ? "a.Name" : "N'همه'",//{0}
                     (cEachStore.Checked || cStore.SelectedValue > 0) ? ",a.name" : "",//{1}
                   cStore.SelectedValue > 0 ? "and ti.accid = " + cStore.SelectedValue : "",//{2}
                   DBPublicRepository.GetDateSting(cDate.Date.date.AddDays(1), false),//{3}
                   cProductGroup.SelectedValue > 0 ? "inner join DBProductGroup pg on pg.ProductID = p.id and pg.GroupId = " + cProductGroup.SelectedValue : "",//{4}
                   cond,//{5}
                   (cmbProfit.SelectedIndex > 0) ? " Sum(ti.amount + sp.profit) " : " 0.0 ",//{6}
                  (GlobalVars.ActiveUser.HasPermision(PermissionTypes.SeeBuyPrice)) ? "p.buyprice" : " '*****' buyPrice"//{7}
                 );

                #region محاسبات ارزش دفتری على رغم تيک تفکيک انبار لحاظ نمی شود در اسناد  فروش و خريد
                // Index 2 replaces the whole formatted query with a T-SQL IF. None of the date,
                // group, stock-limit or each-store inputs are used in the replacement text. The
                // value is V_ItemsAvgPrice.Expr1 * V_ItemsRemain.Remain, and the inner join to
                // V_ItemsRemain keeps only products present in that view.
                if (cmbProfit.SelectedIndex == 2)
                {
                    // -2 is the sentinel for "no store". The IF inside the SQL compares against it
                    // to choose between the all-stores SELECT and the single-store SELECT.
                    string accId = "-2";
                    if (cStore.SelectedValue > 0)
                        accId = cStore.SelectedValue.ToString();
                    query = "if " + accId + @" = -2
SELECT     DBProduct.id as id, 0 as row, DBProduct.Name as name, DBProduct.NickName as nickname, ProductBrands.Name as brand,  DBProduct.minAvail as minavail, DBProduct.maxAvail as maxavail, DBProduct.Comment as comment, 
                      (CASE DBProduct.isservice WHEN 1 THEN 0 ELSE SUM(isnull(dbSaleProp.[count], 0)) END) AS count, DBProduct.Code as code, DBProduct.BuyPrice as buyprice, DBProduct.SellPrice as sellprice, 
                      '' AS countunit, DBProduct.Unit as unit, DBProduct.BigUnit as bigunit, DBProduct.ConvertionRatio as convertionratio, ISNULL(CONVERT(decimal(18, 4), 
                      STUFF(MAX((CASE WHEN dbTransactions.transactionsubtype != 6 THEN '1' ELSE '0' END) + CONVERT(Varchar, dbTransactions.Date, 20) + CONVERT(Varchar, 
                      CONVERT(decimal(18, 2), dbSaleProp.UnitPrice - dbSaleProp.Discount / ABS(dbSaleProp.Count)))), 1, 20, '')), 0) AS lastbuyprice, ISNULL(CONVERT(decimal(18, 4), 
                      STUFF(MAX((CASE WHEN dbTransactions.transactionsubtype = 6 THEN '1' ELSE '0' END) + CONVERT(Varchar, dbTransactions.Date, 20) + CONVERT(Varchar, 
                      CONVERT(decimal(18, 2), dbSaleProp.UnitPrice - dbSaleProp.Discount / ABS(dbSaleProp.Count)))), 1, 20, '')), 0) AS lastsellprice, 
                      V_ItemsAvgPrice.Expr1 * V_ItemsRemain.Remain AS value
FROM         DBProduct WITH (NOLOCK)

left join ProductInBrands on DBProduct.id = ProductInBrands.ProductId
left join ProductBrands on ProductBrands.id = ProductInBrands.BrandId

INNER JOIN
                      V_ItemsRemain ON DBProduct.id = V_ItemsRemain.id LEFT OUTER JOIN
                      V_ItemsAvgPrice ON DBProduct.id = V_ItemsAvgPrice.PersonId LEFT OUTER JOIN
                      dbTransactionItems WITH (NOLOCK) ON dbTransactionItems.DetailsType IN (6, 10) AND dbTransactionItems.PersonId = DBProduct.id LEFT OUTER JOIN
                      dbTransactions WITH (NOLOCK) ON dbTransactionItems.transId = dbTransactions.id LEFT OUTER JOIN
                      dbSaleProp WITH (NOLOCK) ON dbTransactionItems.detailsId = dbSaleProp.id
WHERE     (DBProduct.hidden <> 1)
GROUP BY DBProduct.id, DBProduct.Name, DBProduct.NickName, DBProduct.IsService, DBProduct.minAvail, DBProduct.maxAvail, DBProduct.Code, DBProduct.BuyPrice, 
                      DBProduct.SellPrice, DBProduct.Unit, DBProduct.BigUnit, DBProduct.Comment, DBProduct.ConvertionRatio, V_ItemsAvgPrice.Expr1 * V_ItemsRemain.Remain, ProductBrands.Name
                      else
SELECT        DBProduct.id, 0 AS row, DBProduct.Name as name, DBProduct.NickName as nickname, ProductBrands.Name as brand, DBProduct.minAvail as minavail, DBProduct.maxAvail as maxavail, DBProduct.Comment as comment, (CASE DBProduct.isservice WHEN 1 THEN 0 ELSE SUM(isnull(dbSaleProp.[count], 0)) END) 
                         AS count, a.Name AS storename, DBProduct.Code as code, DBProduct.BuyPrice as buyprice, DBProduct.SellPrice as sellprice, '' AS countunit , DBProduct.Unit as unit, DBProduct.BigUnit as bigunit, DBProduct.ConvertionRatio as convertionratio, ISNULL(CONVERT(decimal(18, 4),
                         STUFF(MAX((CASE WHEN dbTransactions.transactionsubtype != 6 THEN '1' ELSE '0' END) + CONVERT(Varchar, dbTransactions.Date, 20) + CONVERT(Varchar, CONVERT(decimal(18, 2),
                         dbSaleProp.UnitPrice - dbSaleProp.Discount / ABS(dbSaleProp.Count)))), 1, 20, '')), 0) AS lastbuyprice, ISNULL(CONVERT(decimal(18, 4), STUFF(MAX((CASE WHEN dbTransactions.transactionsubtype = 6 THEN '1' ELSE '0' END)
                         + CONVERT(Varchar, dbTransactions.Date, 20) + CONVERT(Varchar, CONVERT(decimal(18, 2), dbSaleProp.UnitPrice - dbSaleProp.Discount / ABS(dbSaleProp.Count)))), 1, 20, '')), 0) AS lastsellprice,
                         V_ItemsAvgPrice.Expr1* V_ItemsRemain.Remain as value
FROM DBProduct WITH(NOLOCK) 
left join ProductInBrands on DBProduct.id = ProductInBrands.ProductId
left join ProductBrands on ProductBrands.id = ProductInBrands.BrandId

INNER JOIN
                         V_ItemsRemain ON DBProduct.id = V_ItemsRemain.id LEFT OUTER JOIN
                         V_ItemsAvgPrice ON DBProduct.id = V_ItemsAvgPrice.PersonId LEFT OUTER JOIN
                         dbTransactionItems WITH(NOLOCK) ON dbTransactionItems.DetailsType IN(6, 10) AND dbTransactionItems.PersonId = DBProduct.id LEFT OUTER JOIN
                       dbTransactions WITH(NOLOCK) ON dbTransactionItems.transId = dbTransactions.id LEFT OUTER JOIN
                      dbSaleProp WITH(NOLOCK) ON dbTransactionItems.detailsId = dbSaleProp.id LEFT OUTER JOIN
                     dbAccount AS a WITH(NOLOCK) ON dbTransactionItems.AccId = a.id
WHERE(DBProduct.hidden <> 1)  AND(dbTransactionItems.AccId = '" + accId + @"')
GROUP BY DBProduct.id, DBProduct.Name, DBProduct.NickName, DBProduct.IsService, DBProduct.minAvail, DBProduct.maxAvail, DBProduct.Code, DBProduct.BuyPrice, DBProduct.SellPrice, DBProduct.Unit, DBProduct.BigUnit, 
                         DBProduct.Comment, DBProduct.ConvertionRatio, a.Name, V_ItemsAvgPrice.Expr1* V_ItemsRemain.Remain, ProductBrands.Name";

                }
                #endregion

                // Index 4 also replaces the query. Here the value is
                // dbo.FN_ItemsLastPrice(product) times the remaining quantity, and the all-stores
                // branch labels storename with a constant.
                if (cmbProfit.SelectedIndex == 4)  ///ارزش ريالي آخرين قيمت
                {
                    string accId = "-2";
                    if (cStore.SelectedValue > 0)
                        accId = cStore.SelectedValue.ToString();
                    query = "if " + accId + @" = -2
SELECT        DBProduct.id as id, 0 AS row, DBProduct.Name as name, DBProduct.NickName as nickname, ProductBrands.Name as brand , DBProduct.minAvail as minavail, DBProduct.maxAvail as maxavail, DBProduct.Comment as comment, (CASE DBProduct.isservice WHEN 1 THEN 0 ELSE SUM(isnull(dbSaleProp.[count], 0)) END) 
                         AS count, N'همه' AS storename, DBProduct.Code as code, DBProduct.BuyPrice as buyprice, DBProduct.SellPrice as sellprice, '' AS countunit, DBProduct.Unit as unit, DBProduct.BigUnit as bigunit, DBProduct.ConvertionRatio as convertionratio, ISNULL(CONVERT(decimal(18, 4), 
                         STUFF(MAX((CASE WHEN dbTransactions.transactionsubtype != 6 THEN '1' ELSE '0' END) + CONVERT(Varchar, dbTransactions.Date, 20) + CONVERT(Varchar, CONVERT(decimal(18, 2), 
                         dbSaleProp.UnitPrice - dbSaleProp.Discount / ABS(dbSaleProp.Count)))), 1, 20, '')), 0) AS lastbuyprice, ISNULL(CONVERT(decimal(18, 4), STUFF(MAX((CASE WHEN dbTransactions.transactionsubtype = 6 THEN '1' ELSE '0' END) 
                         + CONVERT(Varchar, dbTransactions.Date, 20) + CONVERT(Varchar, CONVERT(decimal(18, 2), dbSaleProp.UnitPrice - dbSaleProp.Discount / ABS(dbSaleProp.Count)))), 1, 20, '')), 0) AS lastsellprice, 
                         dbo.FN_ItemsLastPrice(DBProduct.id) * V_ItemsRemain.Remain AS value
FROM            DBProduct WITH (NOLOCK) 
left join ProductInBrands on DBProduct.id = ProductInBrands.ProductId
left join ProductBrands on ProductBrands.id = ProductInBrands.BrandId

INNER JOIN
                         V_ItemsRemain ON DBProduct.id = V_ItemsRemain.id LEFT OUTER JOIN
                         dbTransactionItems WITH (NOLOCK) ON dbTransactionItems.DetailsType IN (6, 10) AND dbTransactionItems.PersonId = DBProduct.id LEFT OUTER JOIN
                         dbTransactions WITH (NOLOCK) ON dbTransactionItems.transId = dbTransactions.id LEFT OUTER JOIN
                         dbSaleProp WITH (NOLOCK) ON dbTransactionItems.detailsId = dbSaleProp.id LEFT OUTER JOIN
                         dbAccount AS a WITH (NOLOCK) ON dbTransactionItems.AccId = a.id
WHERE        (DBProduct.hidden <> 1) 
GROUP BY DBProduct.id, DBProduct.Name, DBProduct.NickName, DBProduct.IsService, DBProduct.minAvail, DBProduct.maxAvail, DBProduct.Code, DBProduct.BuyPrice, DBProduct.SellPrice, DBProduct.Unit, DBProduct.BigUnit, 
                         DBProduct.Comment, DBProduct.ConvertionRatio, V_ItemsRemain.Remain, ProductBrands.Name
						 else 
						 SELECT        DBProduct.id, 0 AS row, DBProduct.Name as name, DBProduct.NickName as nickname, ProductBrands.Name as brand, DBProduct.minAvail as minavail, DBProduct.maxAvail as maxavail, DBProduct.Comment as comment, (CASE DBProduct.isservice WHEN 1 THEN 0 ELSE SUM(isnull(dbSaleProp.[count], 0)) END) 
                         AS count, a.Name AS storename, DBProduct.Code as code, DBProduct.BuyPrice as buyprice, DBProduct.SellPrice as sellprice, '' AS countunit, DBProduct.Unit as unit, DBProduct.BigUnit as bigunit, DBProduct.ConvertionRatio as convertionratio, ISNULL(CONVERT(decimal(18, 4), 
                         STUFF(MAX((CASE WHEN dbTransactions.transactionsubtype != 6 THEN '1' ELSE '0' END) + CONVERT(Varchar, dbTransactions.Date, 20) + CONVERT(Varchar, CONVERT(decimal(18, 2), 
                         dbSaleProp.UnitPrice - dbSaleProp.Discount / ABS(dbSaleProp.Count)))), 1, 20, '')), 0) AS lastbuyprice, ISNULL(CONVERT(decimal(18, 4), STUFF(MAX((CASE WHEN dbTransactions.transactionsubtype = 6 THEN '1' ELSE '0' END) 
                         + CONVERT(Varchar, dbTransactions.Date, 20) + CONVERT(Varchar, CONVERT(decimal(18, 2), dbSaleProp.UnitPrice - dbSaleProp.Discount / ABS(dbSaleProp.Count)))), 1, 20, '')), 0) AS lastsellprice, 
                         dbo.FN_ItemsLastPrice(DBProduct.id) * V_ItemsRemain.Remain AS value
FROM            DBProduct WITH (NOLOCK)
left join ProductInBrands on DBProduct.id = ProductInBrands.ProductId
left join ProductBrands on ProductBrands.id = ProductInBrands.BrandId

INNER JOIN
                         V_ItemsRemain ON DBProduct.id = V_ItemsRemain.id LEFT OUTER JOIN
                         dbTransactionItems WITH (NOLOCK) ON dbTransactionItems.DetailsType IN (6, 10) AND dbTransactionItems.PersonId = DBProduct.id LEFT OUTER JOIN
                         dbTransactions WITH (NOLOCK) ON dbTransactionItems.transId = dbTransactions.id LEFT OUTER JOIN
                         dbSaleProp WITH (NOLOCK) ON dbTransactionItems.detailsId = dbSaleProp.id LEFT OUTER JOIN
                         dbAccount AS a WITH (NOLOCK) ON dbTransactionItems.AccId = a.id
WHERE        (DBProduct.hidden <> 1) AND (dbTransactionItems.AccId =" + accId + @")
GROUP BY DBProduct.id, DBProduct.Name, DBProduct.NickName, DBProduct.IsService, DBProduct.minAvail, DBProduct.maxAvail, DBProduct.Code, DBProduct.BuyPrice, DBProduct.SellPrice, DBProduct.Unit, DBProduct.BigUnit, 
                         DBProduct.Comment, DBProduct.ConvertionRatio, a.Name, V_ItemsRemain.Remain, ProductBrands.Name";
                }
                // Whichever query was built last is returned. Index 2 and index 4 cannot both
                // apply, so at most one replacement happens.
                return query;
            }
        }

        public string Filter
        {
            // Always returns an empty filter, because the group restriction is already inside
            // SelectQuery. Its only effect is to record the group label and name in HeaderFilters,
            // or an empty string when no group is chosen.
            get { HeaderFilters = cProductGroup.SelectedValue > 0 ? label3.Text + " " + cProductGroup.Text : ""; return ""; }
        }

        public SqlParameter[] FilterParams
        {
            // No SQL parameters are supplied; every filter value is written into the query text.
            get { return null; }
        }

        public NSReportFormHelperPro Helper
        {
            get
            {
                return helper;
            }
        }

        private void fRepProductsConst(bool isSingleton)
        {
            // Must run first so that the controls passed to the helper, and the combos filled
            // below, already exist.
            InitializeComponent();

            // The helper receives the grid, the refresh, search, close and apply buttons, and
            // cProductSaleRep_Click as an extra handler. The singleton flag is passed through
            // unchanged.
            helper = new NSReportFormHelperPro(this, this.ReportId, this,
                this.gridControl1, null, this.cRefresh, this.cSearch, this.cClose, this.cApplyFilter,
                new EventHandler(cProductSaleRep_Click),
                isSingleton
                );
            // The helper calls OnRefresh after each reload, and that is what starts the background
            // totals.
            helper.OnRefresh = new EventHandler(OnRefresh);
            // Called directly to set the initial enabled state. With no item selected the index is
            // -1, so the limit inputs start disabled.
            cMinMax_SelectedIndexChanged(null, null);

            // Fills the value-method combo in enum order; SelectQuery depends on this order
            // through its index cast.
            foreach (var a in Enum.GetValues(typeof(ProfitTypes)))
                cmbProfit.Items.Add(clEnumNames.Name((ProfitTypes)a));
        }

        public fRepProductsPro(int? accountId, int ReporId)
        {
            ReportId = ReporId;
            // A given account means a non-singleton form opened for one store. The store is
            // preselected after construction, so the controls already exist.
            if (accountId.HasValue)
            {
                fRepProductsConst(false);
                cStore.SetValue(accountId.Value, false);
            }
            else
                fRepProductsConst(true);
        }

        void OnRefresh(object sender, EventArgs e)
        {
            SetTitle();
            // Taken from the grid's main view at refresh time. The sums below are computed
            // separately from the DataTable.
            cRowCount.Text = gridControl1.MainView.RowCount.ToString();
            // A still-running total from an earlier refresh is asked to stop. It then ends with a
            // null Result, which CallBack ignores.
            if (bw != null && bw.IsBusy)
                bw.CancelAsync();

            // A busy worker cannot be started again, so a new one is created. A finished worker is
            // reused with its handlers already attached.
            if (bw == null || bw.IsBusy)
            {
                bw = new BackgroundWorker();
                bw.RunWorkerCompleted += CallBack;
                bw.WorkerSupportsCancellation = true;
                bw.DoWork += SetRunningTotal;
            }
            // The grid's DataSource is handed over as the argument, and SetRunningTotal expects it
            // to be a DataTable.
            bw.RunWorkerAsync(gridControl1.DataSource);
        }

        void SetRunningTotal(object sender, DoWorkEventArgs e)
        {

            // Runs on a worker thread and only reads the table. The labels are updated later, in
            // CallBack.
            var recordList = e.Argument as DataTable;
            var dt = (e.Argument as DataTable).DefaultView;
            // IndexOf returns -1 when a column is missing. Indexing with -1 then throws, the
            // exception reaches CallBack as e.Error, and the labels stay unchanged.
            int valueCol = recordList.Columns.IndexOf("value");
            int countCol = recordList.Columns.IndexOf("count");
            decimal valueSum = 0;
            decimal countSum = 0;
            // Iterates the table's DefaultView, so any RowFilter or sort on that view decides
            // which rows are summed.
            for (int i = 0; i < dt.Count; i++)
            {
                // Checked on every row. Returning early leaves e.Result null instead of setting
                // e.Cancel, and CallBack treats the null as "do nothing".
                if ((sender as BackgroundWorker).CancellationPending)
                    return;

                DataRow dr = dt[i].Row;
                // DBNull counts as 0; other values must be decimal. For example, values 1200.5,
                // DBNull and 300 give 1500.5.
                valueSum += dr[valueCol] is DBNull ? 0 : (decimal)dr[valueCol];
                countSum += dr[countCol] is DBNull ? 0 : (decimal)dr[countCol];
            }

            // Both sums travel back together in one object for CallBack.
            e.Result = new RunningTotalResult { valueSum = valueSum, countSum = countSum };
        }

        void CallBack(object sender, RunWorkerCompletedEventArgs e)
        {
            // Errors, cancellations and early exits all leave the previous sums on screen.
            if (e.Error != null || e.Cancelled || e.Result == null)
                return;
            // Runs on the UI thread when the worker was started from the UI, so the labels can be
            // set directly.
            cValueSum.Text = (e.Result as RunningTotalResult).valueSum.ToString(GlobalVars.MoneyFormat);
            cCountSum.Text = (e.Result as RunningTotalResult).countSum.ToString(GlobalVars.NumberFormat);
        }

        private void SetTitle()
        {
            // cStore.SelectedObject is expected to be a clAccount when a store is chosen. Anything
            // else gives the all-stores title.
            var acc = cStore.SelectedObject as clAccount;
            if (acc != null)
                Text = cYear.SelectedDisplayName + "گزارش موجودی  " + acc.Name;
            else
                Text = cYear.SelectedDisplayName + "گزارش موجودی همه انبارها";
        }

        protected override void FillForm()
        {
            // The helper fills the report first, then the title is refreshed from the current year
            // and store, and then the base form runs its own fill.
            helper.FillForm();
            SetTitle();
            base.FillForm();
        }

        private void cProductPropertiesRep_Click(object sender, EventArgs e)
        {
            // SelectedProduct returns 0 after showing a message, so nothing opens when no row is
            // selected.
            int id = SelectedProduct();
            if (id > 0)
                new fRepProductPropertiesPro(id, Convert.ToInt32(ReportLayoutRepository.ReportType.تفکیکی_موجودی_کالا)).Show(GlobalVars.MainForm);
        }

        private void cProductSaleRep_Click(object sender, EventArgs e)
        {
            int id = SelectedProduct();
            if (id > 0)
            {
                // The sales report is opened for the selected product, and its year is synced
                // below by index through its internal cYear.
                fRepProductSalesPro frm = new fRepProductSalesPro(id, Convert.ToInt32(ReportLayoutRepository.ReportType.خریده_ها_و_فروخته_ها));
                frm.cYear.SelectedIndex = cYear.SelectedIndex;
                frm.Show(GlobalVars.MainForm);
            }
        }

        /// <summary>The product of the first selected row; 0, after telling the user, when none is selected.</summary>
        private int SelectedProduct()
        {
            // The main view is assumed to be a GridView, as it is in the designer.
            var gridView = gridControl1.MainView as GridView;
            // The product's reports need a selected row. Only the first selected row is used.
            if (gridView.SelectedRowsCount <= 0)
            {
                NSMessageBox.Show("ابتدا يك سطر را انتخاب كنيد!", "خطا", GlobalVars.Translator);
                gridView.Focus();
                return 0;
            }
            // Takes the row handle of the first selected row, reads its "id" cell and converts it
            // to an int.
            return Convert.ToInt32(gridView.GetRowCellValue(gridView.GetSelectedRows()[0], "id"));
        }

        private void cMinMax_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 2, the user-entered limits, enables the two number boxes and their
            // labels.
            cMinAvail.Enabled = (cMinMax.SelectedIndex == 2);
            cMaxAvail.Enabled = (cMinMax.SelectedIndex == 2);
            label12.Enabled = (cMinMax.SelectedIndex == 2);
            label13.Enabled = (cMinMax.SelectedIndex == 2);
        }

        /// <summary>
        /// Hooked to Load by the designer; all setup happens in the constructor.
        /// </summary>
        private void fRepProducts_Load(object sender, EventArgs e)
        {

        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                var gridView = gridControl1.MainView as GridView;
                // Skips formatting when the view is empty or the row has no data-source index.
                if (gridView.RowCount <= 0 || e.ListSourceRowIndex < 0)
                    return;

                switch (e.Column.FieldName.ToLower().Trim())
                {
                    case "row":
                        // Numbers rows by their data-source position plus one, not by their sorted
                        // position. Filter mode DisplayText makes filtering match the shown
                        // numbers.
                        e.DisplayText = (e.ListSourceRowIndex + 1).ToString();
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                    case "count":
                    case "minavail":
                    case "maxavail":
                        // DBNull is shown as 0, and other values must be decimal or the catch
                        // below keeps the default text.
                        var count1 = e.Value is DBNull ? 0 : (decimal)e.Value;
                        e.DisplayText = count1.ToString(GlobalVars.NumberFormat);
                        break;
                    case "buyprice":
                    case "sellprice":
                    case "value":
                    case "lastbuyprice":
                    case "lastsellprice":
                        // Money columns use GlobalVars.MoneyFormat, and DBNull is shown as 0.
                        var value = e.Value is DBNull ? 0 : (decimal)e.Value;
                        e.DisplayText = value.ToString(GlobalVars.MoneyFormat);
                        break;
                    case "countunit":
                        // Reads count, ratio and unit columns straight from the DataTable by
                        // data-source row. A null or wrongly typed value throws and is swallowed
                        // by the catch.
                        decimal count = (decimal)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["count"];
                        decimal convertion = (decimal)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["convertionratio"];
                        string unit = (string)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["unit"];
                        string bigUnit = (string)(gridControl1.DataSource as DataTable).Rows[e.ListSourceRowIndex]["bigunit"];
                        // The second argument says whether count has a fraction. For example, 2.5
                        // gives true and 3 gives false.
                        e.DisplayText = clProduct.CountStringWithUnit(convertion, Math.Floor(count) != count, unit, bigUnit, count);
                        e.Column.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
                        break;
                }

            }
            catch { }
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                var gridView = gridControl1.MainView as GridView;
                // Group and special rows have negative handles and are left unstyled.
                if (e.RowHandle < 0 || gridView.RowCount <= 0)
                    return;

                switch (e.Column.FieldName.ToLower().Trim())
                {
                    case "count":
                        decimal count = e.CellValue is DBNull ? 0 : (decimal)e.CellValue;
                        // Negative stock is shown in red; zero and positive stock are shown in
                        // green.
                        e.Appearance.ForeColor = count < 0 ? GlobalVars.Colors.Red : GlobalVars.Colors.Green;
                        break;
                }

            }
            catch { }
        }

        /// <summary>
        /// Carries the two sums from SetRunningTotal to CallBack through e.Result.
        /// </summary>
        private class RunningTotalResult
        {
            public decimal valueSum = 0;
            public decimal countSum = 0;
        }
    }
}
