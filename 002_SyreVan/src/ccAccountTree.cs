/*
 * Reads the accounts from dbAccount once on load, filtered by TreeMode, Account and
 * BalanceSheetType, and shows them in a TreeView whose node Tags hold account ids. The selection
 * is kept in pendingValue, both before the tree is filled and after each choice the user makes.
 * That lets SelectedValue be set early and lets the selection survive FillTree rebuilding the
 * nodes. SelectedAccount loads the chosen account only when it is asked for.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using NSCommon;

namespace SyreVan
{
    public enum ccAccountTreeMode
    {
        ShowAllAcoounts,
        /// <summary>
        /// FillTree then keeps only rows whose DataType is 0.
        /// </summary>
        ShowGroupsOnly
    }

    /// <summary>
    /// The chart of accounts as a tree (roots are the accounts that are their own parent), read
    /// from dbAccount. Account and BalanceSheetType narrow it to one kind of account or one side
    /// of the balance sheet (Other / General: all); SelectedValue is the selected account's id.
    /// </summary>
    public class ccAccountTree : UserControl
    {
        private TreeView cTree;
        /// <summary>
        /// Stays false until FillTree runs; until then SelectedValue reads and writes only
        /// pendingValue.
        /// </summary>
        private bool loaded = false;
        /// <summary>
        /// Holds the selection to apply when the tree is built or rebuilt; cTree_AfterSelect keeps
        /// it in step with the user's choice.
        /// </summary>
        private int pendingValue = 0;

        public event EventHandler SelectedIndexChanged;

        public ccAccountTree()
        {
            this.cTree = new TreeView();
            this.SuspendLayout();
            this.cTree.Dock = DockStyle.Fill;
            this.cTree.HideSelection = false;
            this.cTree.Name = "cTree";
            this.cTree.AfterSelect += new TreeViewEventHandler(this.cTree_AfterSelect);
            this.Controls.Add(this.cTree);
            this.Name = "ccAccountTree";
            this.Size = new Size(200, 200);
            this.ResumeLayout(false);
        }

        public ccAccountTreeMode TreeMode { get; set; }
        public AccountBalanceSheetType BalanceSheetType { get; set; }
        public AccAccountTypes Account { get; set; }
        public bool AlwaysShowTree { get; set; }
        public bool ReadOnly { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer never queries the database, and if the host has already called FillTree
            // the tree is not read a second time.
            if (!DesignMode && !loaded) FillTree();
        }

        /// <summary>Reads the accounts and builds the tree.</summary>
        public void FillTree()
        {
            loaded = true;
            // Taken before the nodes are cleared so the current selection can be restored
            // afterwards.
            int keep = pendingValue;
            string q = "select id, name, parentid, AccAccountType, DataType, AccBalanceSheetType from dbAccount";
            List<string> where = new List<string>();
            if (TreeMode == ccAccountTreeMode.ShowGroupsOnly) where.Add("DataType = 0");
            // Rows with DataType 0 pass this filter whatever their AccAccountType.
            if (Account != AccAccountTypes.Other) where.Add("(AccAccountType = @type or DataType = 0)");
            if (BalanceSheetType != AccountBalanceSheetType.General) where.Add("AccBalanceSheetType = @side");
            // For example, ShowGroupsOnly with a BalanceSheetType other than General gives "where
            // DataType = 0 and AccBalanceSheetType = @side". Both parameters are always passed,
            // whether the clause uses them or not.
            if (where.Count > 0) q += " where " + string.Join(" and ", where.ToArray());
            DataTable dt = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, q + " order by number",
                new[] { new SqlParameter("@type", (int)Account), new SqlParameter("@side", (int)BalanceSheetType) }).Tables[0];

            // Every node is made in a first pass so that a child read before its parent (rows come
            // in number order) can still be attached.
            Dictionary<int, TreeNode> nodes = new Dictionary<int, TreeNode>();
            foreach (DataRow r in dt.Rows)
                nodes[(int)r["id"]] = new TreeNode(Convert.ToString(r["name"])) { Tag = (int)r["id"] };
            cTree.BeginUpdate();
            cTree.Nodes.Clear();
            foreach (DataRow r in dt.Rows)
            {
                int id = (int)r["id"], parent = (int)r["parentid"];
                TreeNode p;
                // A row that is its own parent, or whose parent was filtered out of the query,
                // becomes a root.
                if (parent != id && nodes.TryGetValue(parent, out p)) p.Nodes.Add(nodes[id]);
                else cTree.Nodes.Add(nodes[id]);
            }
            cTree.EndUpdate();
            // Reselects the kept id; if that id is no longer in the tree, the selection is
            // cleared.
            SelectedValue = keep;
        }

        public int SelectedValue
        {
            get
            {
                if (!loaded) return pendingValue;
                return cTree.SelectedNode == null ? 0 : (int)cTree.SelectedNode.Tag;
            }
            set
            {
                pendingValue = value;
                if (!loaded) return;
                // An id with no node, such as 0, sets SelectedNode to null and so clears the
                // selection.
                TreeNode n = Find(cTree.Nodes, value);
                cTree.SelectedNode = n;
                if (n != null) n.EnsureVisible();
            }
        }

        /// <summary>The selected account, loaded (null when none).</summary>
        public clAccount SelectedAccount
        {
            get
            {
                int id = SelectedValue;
                if (id == 0) return null;
                clAccount a = new clAccount();
                return a.Load(id) ? a : null;
            }
        }

        private static TreeNode Find(TreeNodeCollection nodes, int id)
        {
            foreach (TreeNode n in nodes)
            {
                // Depth-first search: each node is checked before its children, and the first
                // match wins.
                if ((int)n.Tag == id) return n;
                TreeNode c = Find(n.Nodes, id);
                if (c != null) return c;
            }
            return null;
        }

        private void cTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Records the choice so that a later FillTree reselects it.
            pendingValue = SelectedValue;
            if (SelectedIndexChanged != null) SelectedIndexChanged(this, e);
        }
    }
}
