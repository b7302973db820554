/*
 * A balance-sheet report form that loads account balances for one fiscal year up to a chosen date
 * and shows them as two trees side by side. Reload checks permissions, runs one SQL query into the
 * shared DataTable source, and then builds both trees with AddNodes. AddNodes rolls each child's
 * balance up into its parent row as it recurses. The asset total is compared with liabilities plus
 * equity to decide the balanced state. For print, save, email and fax, the expanded nodes of both
 * trees are first copied into a hidden two-column grid, and the helper then works from that grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using SyreVan.Enums;

namespace SyreVan
{
    public class fBalanceSheetPro : clFormBase, INSReportForm
    {
        /// <summary>
        /// Shared form instance handed out by Instance, which creates a new one when the field is
        /// null or the old form has been disposed.
        /// </summary>
        private static fBalanceSheetPro instance;
        private NSReportFormHelper helper;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private XPExplorerBar.TaskPane systemTaskPane;
        private ToolStripMenuItem detailsToolStripMenuItem;
        private XPExplorerBar.Expando expando1;
        private Label cAsset;
        private Label label5;
        private Label cEquity;
        private Label cLiabilities;
        private Label label8;
        private Label label9;
        private XPExplorerBar.Expando expando2;
        private Button cApplyFilter;
        private Label label2;
        private CyneVex.NSDatePicker cDate;
        private XPExplorerBar.Expando expando10;
        private XPExplorerBar.TaskItem cLedger;
        private XPExplorerBar.TaskItem cRefresh;
        private XPExplorerBar.TaskItem cAccountRep;
        private XPExplorerBar.TaskItem cClose;
        private Label cBalance;
        private TreeView cRightTree;
        private TreeView cLeftTree;
        private CheckBox cShowCode;
        private ToolStripMenuItem گزارشزیرحسابهاToolStripMenuItem;
        private XPExplorerBar.TaskItem cPrint;
        private XPExplorerBar.TaskItem cSave;
        private XPExplorerBar.TaskItem cSendEmail;
        private XPExplorerBar.TaskItem cSendFax;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private Label label1;
        private ccYearSelect cYear;
        private NSCommon.NSComboBox cmbProfit;
        private Label label3;

        /// <summary>
        /// Set by the first FillForm so the automatic load runs once; later reloads come from the
        /// refresh button, the refresh menu item or the refresh task item.
        /// </summary>
        private bool filled = false;
        /// <summary>
        /// Result of the last query. AddNodes overwrites each row's balance with its rolled-up
        /// total, so the table is only valid for one tree build, and Reload queries it again every
        /// time.
        /// </summary>
        private DataTable source = null;
        private IContainer components = null;

        public static fBalanceSheetPro Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                    instance = new fBalanceSheetPro();
                return instance;
            }
        }

        public int ReportId { get; set; }

        public string HeaderFilters { get; private set; }

        /// <summary>
        /// Needs all eight report permissions at the selected date, and the &amp;&amp; chain stops
        /// at the first refusal. Reload returns silently when this is false, which leaves the
        /// previous trees and totals on screen.
        /// </summary>
        public bool HasPermission()
        {
            DateTime date = cDate.Date.date;
            return GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepFinancial, date, false, true, true, false, 0L, Array.Empty<int>())
                && GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepPerson, date, true, true, true, false, 0L, Array.Empty<int>())
                && GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepBank, date, true, true, true, false, 0L, new int[1])
                && GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepCash, date, true, true, true, false, 0L, new int[1])
                && GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepIncome, date, true, true, true, false, 0L, Array.Empty<int>())
                && GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepCheckPay, date, true, true, true, false, 0L, Array.Empty<int>())
                && GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepCheckRec, date, false, true, true, false, 0L, Array.Empty<int>())
                && GlobalVars.ActiveUser.HasPermision(PermissionTypes.RepStore, date, true, true, true, false, 0L, new int[1]);
        }

        /// <summary>
        /// Built from the summary labels, so it shows whatever the last successful Reload wrote
        /// there.
        /// </summary>
        public string FooterLeftSummery
        {
            get { return label8.Text + " " + cLiabilities.Text + "\r\n" + label9.Text + " " + cEquity.Text + "\r\n"; }
        }

        public string FooterRightSummery
        {
            get { return label5.Text + " " + cAsset.Text; }
        }

        public string[] Fields
        {
            get { return null; }
        }

        public string[] FieldsHeaders
        {
            get { return null; }
        }

        public int[] FieldsWidths
        {
            get { return null; }
        }

        public Type DataType
        {
            get { return null; }
        }

        public string SelectQuery
        {
            get { return ""; }
        }

        /// <summary>
        /// Reading this getter also sets HeaderFilters from the date label, the selected date and
        /// the balance status text, so HeaderFilters is only current after Filter has been read.
        /// The filter itself is always empty.
        /// </summary>
        public string Filter
        {
            get
            {
                HeaderFilters = label2.Text + " " + GlobalVars.ConvertShortDateReverse(cDate.Date.date) + " - " + cBalance.Text;
                return "";
            }
        }

        public SqlParameter[] FilterParams
        {
            get { return null; }
        }

        public NSReportFormHelper Helper
        {
            get { return helper; }
        }

        /// <summary>
        /// Defaults the date to today and hands dataGridView1 to the helper, which makes that grid
        /// the source for print and export. The profit combo is filled in Enum.GetValues order, and
        /// Reload casts its SelectedIndex back to ProfitTypes, so an index only maps back to the
        /// right member when the enum values run 0, 1, 2 and so on. Selecting index 1 needs at
        /// least two values.
        /// </summary>
        private fBalanceSheetPro()
        {
            InitializeComponent();
            cDate.Date = new CyneVex.NSDate(DateTime.Today);
            helper = new NSReportFormHelper(this, dataGridView1, null, null, null, null, null, null, null, true);
            foreach (object profitType in Enum.GetValues(typeof(ProfitTypes)))
                cmbProfit.Items.Add(clEnumNames.Name((ProfitTypes)profitType));
            cmbProfit.SelectedIndex = 1;
        }

        protected override void FillForm()
        {
            if (!filled)
            {
                filled = true;
                Reload();
            }
        }

        private void Reload()
        {
            if (!HasPermission())
                return;

            // Runs before the query, using the profit method picked in the combo box.
            clProduct.CalculateSalesProfit((ProfitTypes)cmbProfit.SelectedIndex);
            this.Text = cYear.SelectedDisplayName + "ترازنامه در تاریخ: " + GlobalVars.ConvertShortDate(cDate.Date.date);

            // The first branch sums item amounts plus any matching sale profit for every account
            // except the two default accounts. The second gives the sale-profit account the
            // negated total of all matching profits; its 1=1 join puts every item under it. The
            // last two branches group the person default account by personid. Positive person
            // balances are summed into one row under the account's own parent. Negative ones are
            // summed into a row whose parentid is -2. The outer select adds each remaining account
            // with a null balance so that every account has a row.
            string queryTemplate = @"
with acc as (
SELECT a.id, a.name,a.number, a.numberpre, a.parentid, a.accaccounttype, a.datatype, sum(ti.amount + isnull(s.Profit, 0)) balance 
from dbAccount a  WITH (NOLOCK)
left join dbTransactionItems ti  WITH (NOLOCK)
on a.id = ti.accid
left join dbtransactions t  WITH (NOLOCK)
on  ti.transid = t.id
left join dbSaleProp s  WITH (NOLOCK)
on ti.DetailsType = 6 and ti.detailsId = s.id and ti.accid >= 100
where ([date] is null or [date]<'{0}') and a.id <> {1} and a.id <> {2}
group by a.id, a.name,a.number, a.numberpre, a.parentid, a.accaccounttype, a.datatype

union


SELECT a.id, a.name,a.number, a.numberpre, a.parentid, a.accaccounttype, a.datatype, -sum(s.Profit) balance 
from dbAccount a  WITH (NOLOCK)
inner join dbTransactionItems ti  WITH (NOLOCK)
on 1=1
inner join dbtransactions t  WITH (NOLOCK)
on  ti.transid = t.id
inner join dbSaleProp s  WITH (NOLOCK)
on ti.DetailsType = 6 and ti.detailsId = s.id and ti.accid >= 100
where ([date] is null or [date]<'{0}') and a.id = {1}  and a.id <> {2}
group by a.id, a.name,a.number, a.numberpre, a.parentid, a.accaccounttype, a.datatype

union

select t1.id, N'بدهکاران' name,t1.number, t1.numberpre, t1.parentid, t1.accaccounttype, t1.datatype, sum(t1.balance1) balance  from (
SELECT a.id, a.name,a.number, a.numberpre, a.parentid, a.accaccounttype, a.datatype, sum(ti.amount + isnull(s.Profit, 0)) balance1 
from dbAccount a  WITH (NOLOCK)
left join dbTransactionItems ti  WITH (NOLOCK)
on a.id = ti.accid
left join dbtransactions t  WITH (NOLOCK)
on  ti.transid = t.id
left join dbSaleProp s  WITH (NOLOCK)
on ti.DetailsType = 6 and ti.detailsId = s.id and ti.accid >= 100
where ([date] is null or [date]<'{0}') and a.id <> {1}  and a.id = {2}
group by a.id, a.name,a.number, a.numberpre, a.parentid, a.accaccounttype, a.datatype, ti.personid
having sum(ti.amount + isnull(s.Profit, 0)) > 0  ) t1
group by t1.id, t1.name,t1.number, t1.numberpre, t1.parentid, t1.accaccounttype, t1.datatype

union 

select t1.id, N'بستانکاران' name,t1.number, t1.numberpre, -2 parentid, t1.accaccounttype, t1.datatype, sum(t1.balance1) balance  from (
SELECT a.id, a.name,a.number, a.numberpre, a.parentid, a.accaccounttype, a.datatype, sum(ti.amount + isnull(s.Profit, 0)) balance1 
from dbAccount a  WITH (NOLOCK)
left join dbTransactionItems ti  WITH (NOLOCK)
on a.id = ti.accid
left join dbtransactions t  WITH (NOLOCK)
on  ti.transid = t.id
left join dbSaleProp s  WITH (NOLOCK)
on ti.DetailsType = 6 and ti.detailsId = s.id and ti.accid >= 100
where ([date] is null or [date]<'{0}') and a.id <> {1}  and a.id = {2}
group by a.id, a.name,a.number, a.numberpre, a.parentid, a.accaccounttype, a.datatype, ti.personid
having sum(ti.amount + isnull(s.Profit, 0)) < 0  ) t1
group by t1.id, t1.name,t1.number, t1.numberpre, t1.parentid, t1.accaccounttype, t1.datatype

) 
(select acc.* from acc
union 
select a.id, a.name,a.number, a.numberpre, a.parentid, a.accaccounttype, a.datatype, null balance 
from dbaccount a 
left join acc
on a.id = acc.id 
where acc.id is null)
order by parentid, number

";
            try
            {
                // The cut-off is the day after the picked date and the query uses "<", so items
                // dated on the picked day itself are included. For a pick of day D the condition
                // is [date] < D+1.
                string query = string.Format(queryTemplate,
                    SyreVan.Repositories.DBPublicRepository.GetDateSting(cDate.Date.date.AddDays(1d), false),
                    clProduct.DefaultSaleProfitAccountId,
                    clPerson.DefaultAccountId);
                DataSet dataSet = NSCommon.NSCCommon.RunSqlQuery(cYear.SelectedConnectionString, query);
                source = dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null;

                cRightTree.Nodes.Clear();
                cLeftTree.Nodes.Clear();
                // Roots are the rows with id -1, -2 and -3, and each AddNodes call returns the
                // total of one subtree. The two left-side totals are negated, so a root sum of
                // -500 shows as 500.
                decimal assets = AddNodes(cRightTree, null, source.Select("id = -1"));
                decimal liabilities = -AddNodes(cLeftTree, null, source.Select("id = -2"));
                // An empty node placed between the two left-side sections, so they appear as
                // separate blocks.
                cLeftTree.Nodes.Add("");
                decimal equity = -AddNodes(cLeftTree, null, source.Select("id = -3"));

                // Allows a difference below 1 unit. For example, assets 1000, liabilities 600 and
                // equity 399.5 give a difference of 0.5, which counts as balanced.
                bool balanced = Math.Abs(assets - liabilities - equity) < 1m;
                Color sumColor = balanced ? GlobalVars.BGColors.Green : GlobalVars.BGColors.Red;
                AddSumNode(cRightTree, assets, "کل دارایی", sumColor);
                AddSumNode(cLeftTree, liabilities + equity, "کل بدهی و سرمایه", sumColor);
                cRightTree.ExpandAll();
                cLeftTree.ExpandAll();

                cAsset.Text = assets.ToString(GlobalVars.MoneyFormat);
                cLiabilities.Text = liabilities.ToString(GlobalVars.MoneyFormat);
                cEquity.Text = equity.ToString(GlobalVars.MoneyFormat);
                cBalance.Text = balanced ? "تراز است" : "تراز نیست";
                cBalance.BackColor = balanced ? GlobalVars.Colors.Green : GlobalVars.Colors.Red;
            }
            catch (Exception ex)
            {
                // Any failure in the query or the tree build ends up here, so the trees may be
                // left partly filled.
                CyneVex.NSMessageBox.Show(ex.Message, "خطا");
            }
        }

        private void cApplyFilter_Click(object sender, EventArgs e)
        {
            Reload();
        }

        public void AddSumNode(TreeView tree, decimal total, string text, Color color)
        {
            TreeNode node = new TreeNode(string.Format("         {0}: {1}           ", text, total.ToString(GlobalVars.MoneyFormat)));
            node.NodeFont = new Font(this.Font, FontStyle.Bold);
            node.BackColor = color;
            tree.Nodes.Add(node);
        }

        /// <summary>
        /// Nodes for negative ids, which are the synthetic roots, never show an account code. Tag
        /// keeps the DataRow, which the ledger and account-report actions read back later. Group
        /// rows are drawn bold and blue here, and AddNodes later colours the other rows by sign.
        /// </summary>
        public TreeNode AddNode(TreeView tree, TreeNode parent, DataRow dr)
        {
            bool showCode = (int)dr["id"] >= 0 && cShowCode.Checked;
            TreeNode node = new TreeNode(showCode ? string.Format("{0} ({1})", dr["Name"], dr["Number"]) : dr["Name"].ToString());
            node.Name = "cAccNode" + dr["id"].ToString();
            node.ToolTipText = dr["numberpre"] + "-" + dr["number"];
            node.Tag = dr;
            if ((DataTypes)dr["datatype"] == DataTypes.Group)
            {
                node.NodeFont = new Font(this.Font, FontStyle.Bold);
                node.ForeColor = GlobalVars.Colors.Blue;
            }
            node.ContextMenuStrip = contextMenuStrip1;
            if (parent == null)
                tree.Nodes.Add(node);
            else
                parent.Nodes.Add(node);
            return node;
        }

        /// <summary>
        /// Depth-first: each row gets its node, then its children are added under that node, and
        /// their total is added to the row's own balance. A null balance counts as 0. For example,
        /// a parent with no balance and children of 300 and -100 shows 200. The "id &lt;&gt; {0}"
        /// condition keeps a row whose parentid equals its own id from recursing into itself.
        /// </summary>
        private decimal AddNodes(TreeView tree, TreeNode root, DataRow[] rows)
        {
            decimal sum = 0m;
            foreach (DataRow row in rows)
            {
                TreeNode node = AddNode(tree, root, row);
                DataRow[] children = source.Select(string.Format("parentid = {0} and id <> {0}", row["id"]));
                decimal ownBalance = row["balance"] is DBNull ? 0m : (decimal)row["balance"];
                // The total is written back into the row so that the node text and the parent's
                // sum both use it.
                row["balance"] = ownBalance + AddNodes(tree, node, children);

                decimal balance = (decimal)row["balance"];
                if ((int)row["id"] >= 0 && cShowCode.Checked)
                    node.Text = string.Format("{0} ({1}): {2}   ", row["Name"], row["Number"], balance.ToString(GlobalVars.MoneyFormat));
                else
                    node.Text = string.Format("{0}: {1}    ", row["Name"], balance.ToString(GlobalVars.MoneyFormat));

                if ((DataTypes)row["datatype"] != DataTypes.Group)
                    node.ForeColor = balance < 0m ? GlobalVars.Colors.Red : GlobalVars.Colors.Green;
                sum += balance;
            }
            return sum;
        }

        /// <summary>
        /// Shared by both trees. Clearing the other tree's selection keeps only one node selected
        /// across the two trees, which the "right ?? left" lookups in cLedger_Click and
        /// cAccountRep_Click depend on.
        /// </summary>
        private void cRightTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeView otherTree = sender == cRightTree ? cLeftTree : cRightTree;
            otherTree.SelectedNode = null;
        }

        private void fBalanceSheet_SizeChanged(object sender, EventArgs e)
        {
            // Splits the width after the task pane evenly between the trees. For example, (777 -
            // 254) / 2 = 261 each, with the left tree placed right after the right one.
            int width = (ClientSize.Width - cRightTree.Left) / 2;
            cRightTree.Width = width;
            cLeftTree.Width = width;
            cLeftTree.Left = cRightTree.Right;
        }

        private void cClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cLedger_Click(object sender, EventArgs e)
        {
            TreeNode node = cRightTree.SelectedNode ?? cLeftTree.SelectedNode;
            if (node == null || node.Tag == null)
            {
                CyneVex.NSMessageBox.Show("ابتدا باید یک حساب را انتخاب کنید.", "خطا");
                return;
            }
            fRepLedgerPro ledger = new fRepLedgerPro((int)((DataRow)node.Tag)["id"], (int)Repositories.ReportLayoutRepository.ReportType.دفتر_کل);
            ledger.Show(GlobalVars.MainForm);
        }

        private void cAccountRep_Click(object sender, EventArgs e)
        {
            TreeNode node = cRightTree.SelectedNode ?? cLeftTree.SelectedNode;
            if (node == null || node.Tag == null)
            {
                CyneVex.NSMessageBox.Show("ابتدا باید یک حساب را انتخاب کنید.", "خطا");
                return;
            }
            DataRow row = node.Tag as DataRow;
            // A group account opens the sub-account report on itself, and any other account opens
            // it on its parent.
            fRepAccountsPro report = new fRepAccountsPro((int)row[(DataTypes)row["datatype"] == DataTypes.Group ? "id" : "parentid"], (int)Repositories.ReportLayoutRepository.ReportType.گزارش_حسابها);
            report.Show(GlobalVars.MainForm);
        }

        private void cRightTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Selects the node on any mouse button, so that the context menu acts on the node
            // under the cursor.
            e.Node.TreeView.SelectedNode = e.Node;
        }

        private void fBalanceSheet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F10)
            {
                cPrint_Click(null, e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Flattens only the nodes the user can see, because the children of collapsed nodes are
        /// skipped. Nodes below the root level get a "┤" prefix, or "┘" when they are the last
        /// sibling. The prefix for the next level adds "│" while more siblings follow at a non-root
        /// level, and an em space otherwise, which keeps the box-drawing lines aligned.
        /// </summary>
        private void addVisibleNodes(TreeNodeCollection nodes, string pre, List<gridViewCellItem> items)
        {
            if (nodes == null)
                return;
            foreach (TreeNode node in nodes)
            {
                string text = "";
                if (node.Level != 0)
                    text = pre + (node.NextNode == null ? "┘" : "┤");
                text = text + "  " + node.Text;
                items.Add(new gridViewCellItem { text = text, color = node.ForeColor });
                if (node.IsExpanded)
                {
                    string linePrefix = node.NextNode != null && node.Level != 0 ? "│" : "\u2003";
                    addVisibleNodes(node.Nodes, linePrefix + pre, items);
                }
            }
        }

        /// <summary>
        /// The right tree fills column 0 and the left tree fills column 1. The shorter side is
        /// padded with en spaces up to the longer one's row count, and each cell keeps its node's
        /// text colour.
        /// </summary>
        private void getGridView()
        {
            List<gridViewCellItem> leftItems = new List<gridViewCellItem>();
            List<gridViewCellItem> rightItems = new List<gridViewCellItem>();
            addVisibleNodes(cLeftTree.Nodes, "", leftItems);
            addVisibleNodes(cRightTree.Nodes, "", rightItems);
            dataGridView1.Rows.Clear();
            int rowCount = Math.Max(leftItems.Count, rightItems.Count);
            for (int i = 0; i < rowCount; i++)
            {
                dataGridView1.Rows.Add(i < rightItems.Count ? rightItems[i].text : "\u2002", i < leftItems.Count ? leftItems[i].text : "\u2002");
                if (i < rightItems.Count)
                    dataGridView1.Rows[i].Cells[0].Style.ForeColor = rightItems[i].color;
                if (i < leftItems.Count)
                    dataGridView1.Rows[i].Cells[1].Style.ForeColor = leftItems[i].color;
            }
        }

        private void cPrint_Click(object sender, EventArgs e)
        {
            getGridView();
            helper.cPrint_Click(null, null);
        }

        private void cSendFax_Click(object sender, EventArgs e)
        {
            getGridView();
            // Uses the same save routine as cSave_Click, but passes the fax item as sender instead
            // of null.
            helper.cSave_Click(cSendFax, null);
        }

        private void cSendEmail_Click(object sender, EventArgs e)
        {
            getGridView();
            helper.cEmail_Click(null, null);
        }

        private void cSave_Click(object sender, EventArgs e)
        {
            getGridView();
            helper.cSave_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The sample nodes added to both trees here are removed by the first Reload. Both trees
        /// share the same selection and click handlers. The grid stays hidden because it only
        /// serves as the print and export source. The refresh menu item, the refresh task item and
        /// the apply button all call cApplyFilter_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fBalanceSheetPro));
            CyneVex.NSDate nsDate1 = new CyneVex.NSDate();
            TreeNode treeNode1 = new TreeNode("نمونه ---- 5000");
            TreeNode treeNode2 = new TreeNode("Node1");
            TreeNode treeNode3 = new TreeNode("نمونه ---- 5000");
            TreeNode treeNode4 = new TreeNode("Node1");
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.detailsToolStripMenuItem = new ToolStripMenuItem();
            this.گزارشزیرحسابهاToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.refreshToolStripMenuItem = new ToolStripMenuItem();
            this.systemTaskPane = new XPExplorerBar.TaskPane();
            this.expando10 = new XPExplorerBar.Expando();
            this.cPrint = new XPExplorerBar.TaskItem();
            this.cSave = new XPExplorerBar.TaskItem();
            this.cSendEmail = new XPExplorerBar.TaskItem();
            this.cSendFax = new XPExplorerBar.TaskItem();
            this.cLedger = new XPExplorerBar.TaskItem();
            this.cAccountRep = new XPExplorerBar.TaskItem();
            this.cRefresh = new XPExplorerBar.TaskItem();
            this.cClose = new XPExplorerBar.TaskItem();
            this.expando2 = new XPExplorerBar.Expando();
            this.cApplyFilter = new Button();
            this.label2 = new Label();
            this.cDate = new CyneVex.NSDatePicker();
            this.cShowCode = new CheckBox();
            this.label1 = new Label();
            this.cYear = new ccYearSelect();
            this.cmbProfit = new NSCommon.NSComboBox();
            this.label3 = new Label();
            this.expando1 = new XPExplorerBar.Expando();
            this.cAsset = new Label();
            this.label5 = new Label();
            this.cEquity = new Label();
            this.cLiabilities = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.cBalance = new Label();
            this.cRightTree = new TreeView();
            this.cLeftTree = new TreeView();
            this.dataGridView1 = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)this.systemTaskPane).BeginInit();
            this.systemTaskPane.SuspendLayout();
            ((ISupportInitialize)this.expando10).BeginInit();
            this.expando10.SuspendLayout();
            ((ISupportInitialize)this.expando2).BeginInit();
            this.expando2.SuspendLayout();
            ((ISupportInitialize)this.expando1).BeginInit();
            this.expando1.SuspendLayout();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            this.SuspendLayout();
            // 
            // listviewTypeImageList
            // 
            this.listviewTypeImageList.ImageStream = (ImageListStreamer)resources.GetObject("listviewTypeImageList.ImageStream");
            this.listviewTypeImageList.Images.SetKeyName(0, "sortaz2.bmp");
            this.listviewTypeImageList.Images.SetKeyName(1, "sortza2.bmp");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.detailsToolStripMenuItem,
                this.گزارشزیرحسابهاToolStripMenuItem,
                this.toolStripMenuItem2,
                this.refreshToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            this.contextMenuStrip1.Size = new Size(192, 88);
            this.contextMenuStrip1.Text = "-";
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Image = (Image)resources.GetObject("detailsToolStripMenuItem.Image");
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.Size = new Size(191, 26);
            this.detailsToolStripMenuItem.Text = "دفتر کل / معین";
            this.detailsToolStripMenuItem.Click += new EventHandler(this.cLedger_Click);
            // 
            // گزارشزیرحسابهاToolStripMenuItem
            // 
            this.گزارشزیرحسابهاToolStripMenuItem.Image = (Image)resources.GetObject("گزارشزیرحسابهاToolStripMenuItem.Image");
            this.گزارشزیرحسابهاToolStripMenuItem.Name = "گزارشزیرحسابهاToolStripMenuItem";
            this.گزارشزیرحسابهاToolStripMenuItem.Size = new Size(191, 26);
            this.گزارشزیرحسابهاToolStripMenuItem.Text = "گزارش زیر حسابها";
            this.گزارشزیرحسابهاToolStripMenuItem.Click += new EventHandler(this.cAccountRep_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(188, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = Img16.refresh;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.ShortcutKeys = Keys.F5;
            this.refreshToolStripMenuItem.Size = new Size(191, 26);
            this.refreshToolStripMenuItem.Text = "بازخوانی";
            this.refreshToolStripMenuItem.Click += new EventHandler(this.cApplyFilter_Click);
            // 
            // systemTaskPane
            // 
            this.systemTaskPane.AutoScroll = true;
            this.systemTaskPane.AutoScrollMargin = new Size(12, 12);
            this.systemTaskPane.BackgroundImageLayout = ImageLayout.Stretch;
            this.systemTaskPane.CustomSettings.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.systemTaskPane.CustomSettings.Watermark = Img.SelectBackground;
            this.systemTaskPane.CustomSettings.WatermarkAlignment = ContentAlignment.TopRight;
            this.systemTaskPane.Dock = DockStyle.Left;
            this.systemTaskPane.Expandos.AddRange(new XPExplorerBar.Expando[] {
                this.expando10,
                this.expando2,
                this.expando1});
            this.systemTaskPane.Location = new Point(0, 0);
            this.systemTaskPane.Name = "systemTaskPane";
            this.systemTaskPane.Size = new Size(260, 465);
            this.systemTaskPane.TabIndex = 2;
            // 
            // expando10
            // 
            this.expando10.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.expando10.Animate = true;
            this.expando10.AutoLayout = true;
            this.expando10.CanCollapse = false;
            this.expando10.CustomHeaderSettings.NormalGradientEndColor = Color.FromArgb(247, 203, 51);
            this.expando10.CustomHeaderSettings.NormalGradientStartColor = Color.White;
            this.expando10.CustomHeaderSettings.NormalTitleColor = Color.Black;
            this.expando10.CustomHeaderSettings.SpecialGradientEndColor = Color.FromArgb(247, 203, 51);
            this.expando10.CustomHeaderSettings.SpecialGradientStartColor = Color.FromArgb(211, 165, 6);
            this.expando10.CustomHeaderSettings.SpecialTitleColor = Color.Navy;
            this.expando10.CustomHeaderSettings.TitleGradient = true;
            this.expando10.CustomSettings.NormalBackColor = Color.FromArgb(249, 234, 186);
            this.expando10.CustomSettings.SpecialBackColor = Color.FromArgb(247, 243, 225);
            this.expando10.ExpandedHeight = 241;
            this.expando10.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando10.Items.AddRange(new Control[] {
                this.cPrint,
                this.cSave,
                this.cSendEmail,
                this.cSendFax,
                this.cLedger,
                this.cAccountRep,
                this.cRefresh,
                this.cClose});
            this.expando10.Location = new Point(12, 12);
            this.expando10.Name = "expando10";
            this.expando10.Size = new Size(215, 241);
            this.expando10.SpecialGroup = true;
            this.expando10.TabIndex = 0;
            this.expando10.Text = "ترازنامه";
            this.expando10.TitleImage = Img24.sales_report_icon32;
            // 
            // cPrint
            // 
            this.cPrint.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cPrint.BackColor = Color.Transparent;
            this.cPrint.Image = Img16.print;
            this.cPrint.Location = new Point(12, 42);
            this.cPrint.Name = "cPrint";
            this.cPrint.Size = new Size(189, 20);
            this.cPrint.TabIndex = 7;
            this.cPrint.Text = "چاپ F10";
            this.cPrint.TextAlign = ContentAlignment.TopLeft;
            this.cPrint.UseVisualStyleBackColor = false;
            this.cPrint.Click += new EventHandler(this.cPrint_Click);
            // 
            // cSave
            // 
            this.cSave.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cSave.BackColor = Color.Transparent;
            this.cSave.Image = Img16.save1;
            this.cSave.Location = new Point(12, 66);
            this.cSave.Name = "cSave";
            this.cSave.Size = new Size(189, 20);
            this.cSave.TabIndex = 8;
            this.cSave.Text = "ضبط گزارش";
            this.cSave.TextAlign = ContentAlignment.TopLeft;
            this.cSave.UseVisualStyleBackColor = false;
            this.cSave.Click += new EventHandler(this.cSave_Click);
            // 
            // cSendEmail
            // 
            this.cSendEmail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cSendEmail.BackColor = Color.Transparent;
            this.cSendEmail.Image = Img16.email;
            this.cSendEmail.Location = new Point(12, 90);
            this.cSendEmail.Name = "cSendEmail";
            this.cSendEmail.Size = new Size(189, 20);
            this.cSendEmail.TabIndex = 9;
            this.cSendEmail.Text = "ارسال ایمیل";
            this.cSendEmail.TextAlign = ContentAlignment.TopLeft;
            this.cSendEmail.UseVisualStyleBackColor = false;
            this.cSendEmail.Click += new EventHandler(this.cSendEmail_Click);
            // 
            // cSendFax
            // 
            this.cSendFax.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cSendFax.BackColor = Color.Transparent;
            this.cSendFax.Image = (Image)resources.GetObject("cSendFax.Image");
            this.cSendFax.Location = new Point(12, 114);
            this.cSendFax.Name = "cSendFax";
            this.cSendFax.Size = new Size(189, 20);
            this.cSendFax.TabIndex = 10;
            this.cSendFax.Text = "ارسال فاکس";
            this.cSendFax.TextAlign = ContentAlignment.TopLeft;
            this.cSendFax.UseVisualStyleBackColor = false;
            this.cSendFax.Click += new EventHandler(this.cSendFax_Click);
            // 
            // cLedger
            // 
            this.cLedger.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cLedger.BackColor = Color.Transparent;
            this.cLedger.Image = Img16.application;
            this.cLedger.Location = new Point(12, 138);
            this.cLedger.Name = "cLedger";
            this.cLedger.Size = new Size(189, 20);
            this.cLedger.TabIndex = 2;
            this.cLedger.Text = "دفتر کل / معین";
            this.cLedger.TextAlign = ContentAlignment.TopLeft;
            this.cLedger.UseVisualStyleBackColor = false;
            this.cLedger.Click += new EventHandler(this.cLedger_Click);
            // 
            // cAccountRep
            // 
            this.cAccountRep.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cAccountRep.BackColor = Color.Transparent;
            this.cAccountRep.Image = Img16.application;
            this.cAccountRep.Location = new Point(12, 162);
            this.cAccountRep.Name = "cAccountRep";
            this.cAccountRep.Size = new Size(189, 20);
            this.cAccountRep.TabIndex = 6;
            this.cAccountRep.Text = "گزارش زیر حسابها";
            this.cAccountRep.TextAlign = ContentAlignment.TopLeft;
            this.cAccountRep.UseVisualStyleBackColor = false;
            this.cAccountRep.Click += new EventHandler(this.cAccountRep_Click);
            // 
            // cRefresh
            // 
            this.cRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cRefresh.BackColor = Color.Transparent;
            this.cRefresh.Image = (Image)resources.GetObject("cRefresh.Image");
            this.cRefresh.Location = new Point(12, 186);
            this.cRefresh.Name = "cRefresh";
            this.cRefresh.Size = new Size(189, 20);
            this.cRefresh.TabIndex = 4;
            this.cRefresh.Text = "بازخوانی (F5)";
            this.cRefresh.TextAlign = ContentAlignment.TopLeft;
            this.cRefresh.UseVisualStyleBackColor = false;
            this.cRefresh.Click += new EventHandler(this.cApplyFilter_Click);
            // 
            // cClose
            // 
            this.cClose.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cClose.BackColor = Color.Transparent;
            this.cClose.Image = Img16.delete;
            this.cClose.Location = new Point(12, 210);
            this.cClose.Name = "cClose";
            this.cClose.Size = new Size(189, 20);
            this.cClose.TabIndex = 5;
            this.cClose.Text = "بستن (Esc)";
            this.cClose.TextAlign = ContentAlignment.TopLeft;
            this.cClose.UseVisualStyleBackColor = false;
            this.cClose.Click += new EventHandler(this.cClose_Click);
            // 
            // expando2
            // 
            this.expando2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.expando2.Animate = true;
            this.expando2.CanCollapse = false;
            this.expando2.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border(15, 0, 0, 0);
            this.expando2.CustomHeaderSettings.NormalGradientEndColor = Color.FromArgb(247, 203, 51);
            this.expando2.CustomHeaderSettings.NormalGradientStartColor = Color.White;
            this.expando2.CustomHeaderSettings.NormalTitleColor = Color.Black;
            this.expando2.CustomHeaderSettings.SpecialGradientEndColor = Color.FromArgb(247, 203, 51);
            this.expando2.CustomHeaderSettings.SpecialGradientStartColor = Color.FromArgb(211, 165, 6);
            this.expando2.CustomHeaderSettings.TitleGradient = true;
            this.expando2.CustomSettings.NormalBackColor = Color.FromArgb(249, 234, 186);
            this.expando2.CustomSettings.SpecialBackColor = Color.FromArgb(249, 234, 186);
            this.expando2.ExpandedHeight = 250;
            this.expando2.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando2.Items.AddRange(new Control[] {
                this.cApplyFilter,
                this.label2,
                this.cDate,
                this.cShowCode,
                this.label1,
                this.cYear,
                this.cmbProfit,
                this.label3});
            this.expando2.Location = new Point(12, 265);
            this.expando2.Name = "expando2";
            this.expando2.RightToLeft = RightToLeft.Yes;
            this.expando2.Size = new Size(215, 250);
            this.expando2.TabIndex = 1;
            this.expando2.Text = "گزینه ها";
            this.expando2.TitleImage = Img24.process_accept;
            // 
            // cApplyFilter
            // 
            this.cApplyFilter.Image = Img16.refresh;
            this.cApplyFilter.ImageAlign = ContentAlignment.MiddleRight;
            this.cApplyFilter.Location = new Point(69, 214);
            this.cApplyFilter.Name = "cApplyFilter";
            this.cApplyFilter.Size = new Size(99, 26);
            this.cApplyFilter.TabIndex = 4;
            this.cApplyFilter.Text = "بازخوانی";
            this.cApplyFilter.UseVisualStyleBackColor = true;
            this.cApplyFilter.Click += new EventHandler(this.cApplyFilter_Click);
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(80, 151);
            this.label2.Name = "label2";
            this.label2.Size = new Size(126, 19);
            this.label2.TabIndex = 2;
            this.label2.Text = "مربوط به تاریخ:";
            // 
            // cDate
            // 
            this.cDate.Anchor = AnchorStyles.Top;
            this.cDate.CalendarDateFormat = "dddd, MM/dd/yyyy";
            this.cDate.Date = nsDate1;
            this.cDate.DefaultMinYear = 2000;
            this.cDate.FirstDayOfWeek = CyneVex.WeekDay.Saturday;
            this.cDate.Format = CyneVex.CyneVexFormat.Long;
            this.cDate.Location = new Point(8, 173);
            this.cDate.Name = "cDate";
            this.cDate.PrimaryDateType = CyneVex.NSDateType.Persian;
            this.cDate.SecondaryDateType = CyneVex.NSDateType.Gregorian;
            this.cDate.SecondaryFormat = "dddd, MM/dd/yyyy";
            this.cDate.ShortDayNames = false;
            this.cDate.ShortMonthNames = false;
            this.cDate.ShortYear = false;
            this.cDate.ShowCalendarSelector = true;
            this.cDate.Size = new Size(195, 24);
            this.cDate.TabIndex = 3;
            this.cDate.UseGlobalSettings = true;
            // 
            // cShowCode
            // 
            this.cShowCode.AutoSize = true;
            this.cShowCode.Checked = true;
            this.cShowCode.CheckState = CheckState.Checked;
            this.cShowCode.Location = new Point(69, 126);
            this.cShowCode.Name = "cShowCode";
            this.cShowCode.Size = new Size(137, 22);
            this.cShowCode.TabIndex = 1;
            this.cShowCode.Text = "نمایش کد حساب";
            this.cShowCode.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(124, 46);
            this.label1.Name = "label1";
            this.label1.Size = new Size(81, 19);
            this.label1.TabIndex = 15;
            this.label1.Text = "سال مالی:";
            // 
            // cYear
            // 
            this.cYear.Location = new Point(12, 43);
            this.cYear.Name = "cYear";
            this.cYear.Size = new Size(111, 22);
            this.cYear.TabIndex = 0;
            // 
            // cmbProfit
            // 
            this.cmbProfit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbProfit.Enabled = false;
            this.cmbProfit.FormattingEnabled = true;
            this.cmbProfit.Location = new Point(12, 90);
            this.cmbProfit.Name = "cmbProfit";
            this.cmbProfit.Size = new Size(199, 26);
            this.cmbProfit.TabIndex = 108;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Enabled = false;
            this.label3.Location = new Point(68, 68);
            this.label3.Name = "label3";
            this.label3.Size = new Size(137, 19);
            this.label3.TabIndex = 107;
            this.label3.Text = "روش محاسبه سود :";
            // 
            // expando1
            // 
            this.expando1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.expando1.Animate = true;
            this.expando1.CustomHeaderSettings.NormalBorder = new XPExplorerBar.Border(15, 0, 0, 0);
            this.expando1.CustomHeaderSettings.NormalGradientEndColor = Color.FromArgb(247, 203, 51);
            this.expando1.CustomHeaderSettings.NormalGradientStartColor = Color.White;
            this.expando1.CustomHeaderSettings.NormalTitleColor = Color.Black;
            this.expando1.CustomHeaderSettings.SpecialGradientEndColor = Color.FromArgb(247, 203, 51);
            this.expando1.CustomHeaderSettings.SpecialGradientStartColor = Color.FromArgb(211, 165, 6);
            this.expando1.CustomHeaderSettings.TitleGradient = true;
            this.expando1.CustomSettings.NormalBackColor = Color.FromArgb(249, 234, 186);
            this.expando1.CustomSettings.SpecialBackColor = Color.FromArgb(249, 234, 186);
            this.expando1.ExpandedHeight = 130;
            this.expando1.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.expando1.Items.AddRange(new Control[] {
                this.cAsset,
                this.label5,
                this.cEquity,
                this.cLiabilities,
                this.label8,
                this.label9,
                this.cBalance});
            this.expando1.Location = new Point(12, 527);
            this.expando1.Name = "expando1";
            this.expando1.Size = new Size(215, 130);
            this.expando1.TabIndex = 2;
            this.expando1.Text = "اطلاعات";
            this.expando1.TitleImage = Img24.info;
            // 
            // cAsset
            // 
            this.cAsset.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cAsset.Location = new Point(13, 32);
            this.cAsset.Name = "cAsset";
            this.cAsset.Size = new Size(120, 23);
            this.cAsset.TabIndex = 3;
            this.cAsset.Text = "0";
            // 
            // label5
            // 
            this.label5.Location = new Point(138, 32);
            this.label5.Name = "label5";
            this.label5.Size = new Size(76, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "جمع دارایی:";
            // 
            // cEquity
            // 
            this.cEquity.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cEquity.Location = new Point(13, 78);
            this.cEquity.Name = "cEquity";
            this.cEquity.Size = new Size(120, 23);
            this.cEquity.TabIndex = 8;
            this.cEquity.Text = "0";
            // 
            // cLiabilities
            // 
            this.cLiabilities.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cLiabilities.Location = new Point(13, 55);
            this.cLiabilities.Name = "cLiabilities";
            this.cLiabilities.Size = new Size(120, 23);
            this.cLiabilities.TabIndex = 7;
            this.cLiabilities.Text = "0";
            // 
            // label8
            // 
            this.label8.Location = new Point(139, 55);
            this.label8.Name = "label8";
            this.label8.Size = new Size(76, 23);
            this.label8.TabIndex = 5;
            this.label8.Text = "جمع بدهی:";
            // 
            // label9
            // 
            this.label9.Location = new Point(124, 78);
            this.label9.Name = "label9";
            this.label9.Size = new Size(91, 23);
            this.label9.TabIndex = 6;
            this.label9.Text = "جمع سرمایه:";
            // 
            // cBalance
            // 
            this.cBalance.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.cBalance.ForeColor = Color.White;
            this.cBalance.Location = new Point(13, 101);
            this.cBalance.Name = "cBalance";
            this.cBalance.Size = new Size(192, 23);
            this.cBalance.TabIndex = 10;
            this.cBalance.Text = "0";
            this.cBalance.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cRightTree
            // 
            this.cRightTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.cRightTree.HideSelection = false;
            this.cRightTree.Indent = 25;
            this.cRightTree.ItemHeight = 22;
            this.cRightTree.Location = new Point(254, 0);
            this.cRightTree.Name = "cRightTree";
            treeNode1.Checked = true;
            treeNode1.Name = "Node0";
            treeNode1.Text = "نمونه ---- 5000";
            treeNode2.Name = "Node1";
            treeNode2.Text = "Node1";
            this.cRightTree.Nodes.AddRange(new TreeNode[] {
                treeNode1,
                treeNode2});
            this.cRightTree.RightToLeftLayout = true;
            this.cRightTree.ShowNodeToolTips = true;
            this.cRightTree.ShowRootLines = false;
            this.cRightTree.Size = new Size(255, 465);
            this.cRightTree.TabIndex = 0;
            this.cRightTree.AfterSelect += new TreeViewEventHandler(this.cRightTree_AfterSelect);
            this.cRightTree.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.cRightTree_NodeMouseClick);
            // 
            // cLeftTree
            // 
            this.cLeftTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.cLeftTree.HideSelection = false;
            this.cLeftTree.Indent = 25;
            this.cLeftTree.ItemHeight = 22;
            this.cLeftTree.Location = new Point(507, 0);
            this.cLeftTree.Name = "cLeftTree";
            treeNode3.Checked = true;
            treeNode3.Name = "Node0";
            treeNode3.Text = "نمونه ---- 5000";
            treeNode4.Name = "Node1";
            treeNode4.Text = "Node1";
            this.cLeftTree.Nodes.AddRange(new TreeNode[] {
                treeNode3,
                treeNode4});
            this.cLeftTree.RightToLeftLayout = true;
            this.cLeftTree.ShowNodeToolTips = true;
            this.cLeftTree.ShowRootLines = false;
            this.cLeftTree.Size = new Size(273, 465);
            this.cLeftTree.TabIndex = 1;
            this.cLeftTree.AfterSelect += new TreeViewEventHandler(this.cRightTree_AfterSelect);
            this.cLeftTree.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.cRightTree_NodeMouseClick);
            // 
            // dataGridView1
            // 
            alternatingCellStyle.BackColor = Color.FromArgb(248, 243, 198);
            this.dataGridView1.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.Column1,
                this.Column2});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Location = new Point(266, 74);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 51;
            rowsCellStyle.BackColor = Color.FromArgb(248, 227, 179);
            this.dataGridView1.RowsDefaultCellStyle = rowsCellStyle;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowCellErrors = false;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.ShowRowErrors = false;
            this.dataGridView1.Size = new Size(262, 224);
            this.dataGridView1.TabIndex = 11;
            this.dataGridView1.Visible = false;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "ستون راست";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.Width = 125;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "ستون چپ";
            this.Column2.MinimumWidth = 6;
            this.Column2.Name = "Column2";
            this.Column2.Width = 125;
            // 
            // fBalanceSheetPro
            // 
            this.AutoScaleDimensions = new SizeF(8F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(777, 465);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.cLeftTree);
            this.Controls.Add(this.systemTaskPane);
            this.Controls.Add(this.cRightTree);
            this.Font = SyreVan.Properties.Settings.Default.AccFont;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new Size(656, 329);
            this.Name = "fBalanceSheetPro";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ترازنامه";
            this.SizeChanged += new EventHandler(this.fBalanceSheet_SizeChanged);
            this.KeyDown += new KeyEventHandler(this.fBalanceSheet_KeyDown);
            this.Controls.SetChildIndex(this.cRightTree, 0);
            this.Controls.SetChildIndex(this.systemTaskPane, 0);
            this.Controls.SetChildIndex(this.translator, 0);
            this.Controls.SetChildIndex(this.cLeftTree, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            ((ISupportInitialize)this.errorProvider).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)this.systemTaskPane).EndInit();
            this.systemTaskPane.ResumeLayout(false);
            ((ISupportInitialize)this.expando10).EndInit();
            this.expando10.ResumeLayout(false);
            ((ISupportInitialize)this.expando2).EndInit();
            this.expando2.ResumeLayout(false);
            this.expando2.PerformLayout();
            ((ISupportInitialize)this.expando1).EndInit();
            this.expando1.ResumeLayout(false);
            ((ISupportInitialize)this.dataGridView1).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One flattened tree line for the print grid, holding its indented text and its colour.
        /// </summary>
        private class gridViewCellItem
        {
            public string text;
            public Color color;
        }
    }
}
