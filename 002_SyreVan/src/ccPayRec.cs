/*
 * Shows the items of the transaction that belong to Batch in a read-only grid. The list shown is
 * kept alongside the grid, so a row index maps straight to its item. Items are added through the
 * add panel's buttons, which call AddNew, edited by a double click, and deleted by the Delete key
 * or the delete column. Each of these ends in OnChange, which rebuilds shown and the grid and
 * raises Change. Edits happen on the transaction's own Items list, and the windows from
 * FormFactory edit the fields. Files are kept apart in FilePath and listed in cFiles, where
 * choosing one opens it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CyneVex;
using SyreVan.Model;

namespace SyreVan
{
    /// <summary>
    /// The items of a transaction (one Batch of them) in a grid: what each does, its details and
    /// amount. The add panel makes a new item of a kind and opens its window; a double click
    /// edits an item, Delete removes it. Change is raised whenever the items change.
    /// </summary>
    public class ccPayRec : UserControl
    {
        protected DataGridView grid;
        private FlowLayoutPanel cAddPanel;
        private FlowLayoutPanel cFilesPanel;
        private Button cAttach;
        private ComboBox cFiles;
        private DataGridViewButtonColumn colDelete;
        private clTransaction transaction;
        /// <summary>
        /// Holds the items now in the grid, in row order; ReLoad refills it and the rows together
        /// so that ItemAt stays valid.
        /// </summary>
        private List<clTransactionItem> shown = new List<clTransactionItem>();
        private bool showPersonRequired = false;

        public event EventHandler Change;

        /// <summary>Item kinds offered by the add panel; the second group needs a person on the transaction.</summary>
        static readonly TransactionItemTypes[] addTypes = { TransactionItemTypes.Cash,
            TransactionItemTypes.CheckRec, TransactionItemTypes.CheckPay, TransactionItemTypes.CheckRecPay,
            TransactionItemTypes.DebitCard, TransactionItemTypes.IncomeExpense, TransactionItemTypes.Discount,
            TransactionItemTypes.Other };
        static readonly TransactionItemTypes[] personTypes = { TransactionItemTypes.OnAccount };

        public ccPayRec()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grid = new DataGridView();
            this.cAddPanel = new FlowLayoutPanel();
            this.colDelete = new DataGridViewButtonColumn();
            this.SuspendLayout();
            this.cAddPanel.Dock = DockStyle.Top;
            this.cAddPanel.AutoSize = true;
            this.cAddPanel.Name = "cAddPanel";
            this.cFilesPanel = new FlowLayoutPanel();
            this.cFilesPanel.Dock = DockStyle.Bottom;
            this.cFilesPanel.AutoSize = true;
            this.cFilesPanel.Visible = false;
            this.cAttach = new Button();
            this.cAttach.AutoSize = true;
            this.cAttach.Name = "cAttach";
            this.cAttach.Text = "پیوست فایل";
            this.cAttach.Click += new EventHandler(this.cAttach_Click);
            this.cFiles = new ComboBox();
            this.cFiles.Name = "cFiles";
            this.cFiles.Width = 250;
            this.cFiles.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cFiles.SelectionChangeCommitted += new EventHandler(this.cFiles_SelectionChangeCommitted);
            this.cFilesPanel.Controls.Add(this.cAttach);
            this.cFilesPanel.Controls.Add(this.cFiles);
            this.grid.Dock = DockStyle.Fill;
            this.grid.Name = "grid";
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.MultiSelect = false;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.Columns.Add("cAction", "عملیات");
            this.grid.Columns.Add("cDetails", "جزئیات");
            this.grid.Columns.Add("cAmount", "مبلغ");
            this.grid.Columns.Add("cComment", "توضیحات");
            this.colDelete.Name = "cDelete";
            this.colDelete.HeaderText = "";
            this.colDelete.Text = "حذف";
            this.colDelete.UseColumnTextForButtonValue = true;
            this.colDelete.Visible = false;
            this.grid.Columns.Add(this.colDelete);
            this.grid.CellDoubleClick += new DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.CellContentClick += new DataGridViewCellEventHandler(this.grid_CellContentClick);
            this.grid.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.cAddPanel);
            this.Controls.Add(this.cFilesPanel);
            this.Name = "ccPayRec";
            this.Size = new Size(500, 200);
            this.ResumeLayout(false);
            this.PerformLayout();
            FillAddPanel();
        }

        private void FillAddPanel()
        {
            cAddPanel.Controls.Clear();
            // Uses the virtual AddTypes so a derived grid offers its own kinds. Because this runs
            // from InitializeComponent, the override is read during construction.
            List<TransactionItemTypes> types = new List<TransactionItemTypes>(AddTypes);
            if (showPersonRequired) types.AddRange(personTypes);
            foreach (TransactionItemTypes t in types)
            {
                Button b = new Button();
                b.AutoSize = true;
                b.Text = clEnumNames.Name(t);
                b.Tag = t;
                // The kind comes back from the clicked button's Tag, not from the loop variable.
                b.Click += delegate(object s, EventArgs e) { AddNew((TransactionItemTypes)((Button)s).Tag, null); };
                cAddPanel.Controls.Add(b);
            }
        }

        /// <summary>Item kinds the add panel offers (money lines; the goods grid ccBuySell offers goods).</summary>
        protected virtual TransactionItemTypes[] AddTypes
        {
            get { return addTypes; }
        }

        public clTransaction Transaction
        {
            get { return transaction; }
            // Setting the transaction redraws the grid at once without raising Change.
            set { transaction = value; ReLoad(); }
        }

        /// <summary>Which batch of the transaction's items this control shows and adds to.</summary>
        public short Batch { get; set; }
        public bool ShowAutoGenerated { get; set; }

        public bool ShowPersonRequiredTransactionTypes
        {
            get { return showPersonRequired; }
            set { showPersonRequired = value; FillAddPanel(); }
        }

        public bool ShowAddPanel
        {
            get { return cAddPanel.Visible; }
            set { cAddPanel.Visible = value; }
        }

        public bool ShowEditColumns
        {
            get { return colDelete.Visible; }
            set { colDelete.Visible = value; }
        }

        private bool readOnly;
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; cAddPanel.Enabled = cAttach.Enabled = !value; }
        }

        private List<DBTransactionFile> filePath = new List<DBTransactionFile>();
        /// <summary>Files attached to the transaction (saved with it), listed by full path in
        /// cFiles, which the windows that save them show by setting this. A saved file's FileLink
        /// is its full path (GetTransactionFiles), a new one's its name under ImagePath.</summary>
        public List<DBTransactionFile> FilePath
        {
            get { return filePath; }
            // Replaces the list and refills cFiles from each FileLink; it also shows the files
            // panel, which starts hidden.
            set { filePath = value; cFilesPanel.Visible = true; cFiles.Items.Clear(); filePath.ForEach(f => cFiles.Items.Add(f.FileLink)); }
        }

        public void ClearFiles()
        {
            FilePath = new List<DBTransactionFile>();
        }

        /// <summary>Copies the file into the ImagePath folder under a name of its own and adds it to FilePath.</summary>
        public void AttachFile(string file)
        {
            // A new GUID in its 32-digit form plus the original extension, so each copy gets a
            // name distinct from earlier ones.
            string name = Guid.NewGuid().ToString("N") + System.IO.Path.GetExtension(file);
            System.IO.Directory.CreateDirectory(clAppSettings.AppSettings.ImagePath);
            // ImagePath is joined by plain concatenation, so it must already end with a separator.
            System.IO.File.Copy(file, clAppSettings.AppSettings.ImagePath + name);
            // Only the name is stored, while the combo shows the full path; adding a file does not
            // raise Change.
            filePath.Add(new DBTransactionFile { FileLink = name });
            cFiles.Items.Add(clAppSettings.AppSettings.ImagePath + name);
        }

        private void cAttach_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog d = new OpenFileDialog())
                if (d.ShowDialog() == DialogResult.OK)
                    AttachFile(d.FileName);
        }

        private void cFiles_SelectionChangeCommitted(object sender, EventArgs e)
        {
            clSystemTools.OpenLink((string)cFiles.SelectedItem);
        }

        /// <summary>Sum of the amounts of the items shown.</summary>
        public decimal TotalVisible
        {
            get
            {
                decimal t = 0;
                // Sums shown, so the total reflects the items as of the last ReLoad.
                foreach (clTransactionItem i in shown) t += i.Amount;
                return t;
            }
        }

        /// <summary>The items of this control's batch (auto-generated ones only when ShowAutoGenerated).</summary>
        protected List<clTransactionItem> Items
        {
            get
            {
                List<clTransactionItem> list = new List<clTransactionItem>();
                if (transaction != null)
                    foreach (clTransactionItem i in transaction.Items)
                        if (i.batch == Batch && (ShowAutoGenerated || !i.AutoGeneratedItem))
                            list.Add(i);
                return list;
            }
        }

        /// <summary>Shows the transaction's items again.</summary>
        public void ReLoad()
        {
            shown = Items;
            grid.Rows.Clear();
            foreach (clTransactionItem i in shown)
                grid.Rows.Add(i.ActionString, i.DetailsString, i.Amount.ToString(GlobalVars.MoneyFormat), i.Comment);
        }

        private void OnChange()
        {
            // Redraws before raising Change so that handlers reading TotalVisible see the new
            // items.
            ReLoad();
            if (Change != null) Change(this, EventArgs.Empty);
        }

        /// <summary>Adds an item made elsewhere to the transaction, in this control's batch.</summary>
        public void AddTransactionItem(clTransactionItem item)
        {
            if (item == null || transaction == null) return;
            item.ParentTransaction = transaction;
            item.batch = Batch;
            // The Contains check keeps an item already in the transaction from being added twice;
            // the item is still moved to this batch.
            if (!transaction.Items.Contains(item)) transaction.Items.Add(item);
            OnChange();
        }

        /// <summary>Adds an income/expense item of the given amount (e.g. the interest of late payments) and opens it.</summary>
        public void ClickExpense(decimal amount)
        {
            AddNew(TransactionItemTypes.IncomeExpense, amount);
        }

        private void AddNew(TransactionItemTypes type, decimal? amount)
        {
            // Nothing is added without a transaction or when the control is read-only.
            if (transaction == null || readOnly) return;
            // The batch is set on the transaction first, because AddItem takes only the kind.
            transaction.ItemBatch = Batch;
            clTransactionItem item = transaction.AddItem(type);
            if (amount.HasValue) item.Amount = amount.Value;
            Form f = FormFactory.PropForm(item);
            // A kind with no window, or a cancelled window, removes the new item again, so only
            // confirmed items remain. The grid is redrawn either way.
            if (f == null || f.ShowDialog() != DialogResult.OK)
                transaction.Items.Remove(item);
            OnChange();
        }

        private clTransactionItem ItemAt(int row)
        {
            // Header rows (-1) and out-of-range rows give null, which every caller treats as
            // nothing to do.
            return row >= 0 && row < shown.Count ? shown[row] : null;
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            clTransactionItem item = ItemAt(e.RowIndex);
            if (item == null) return;
            // State is saved before the window opens so that a cancel can roll back edits the
            // window made directly on the item.
            item.SaveCurrentState();
            Form f = FormFactory.PropForm(item);
            // Without a window nothing is edited and Change is not raised.
            if (f == null) return;
            if (f.ShowDialog() != DialogResult.OK)
                item.RestorePrevState();
            OnChange();
        }

        private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only on clicks in the delete button column, which is visible only when
            // ShowEditColumns is set.
            if (e.ColumnIndex == colDelete.Index)
                DeleteItem(ItemAt(e.RowIndex));
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && grid.CurrentRow != null)
                DeleteItem(ItemAt(grid.CurrentRow.Index));
        }

        private void DeleteItem(clTransactionItem item)
        {
            // In read-only mode nothing is removed, nor is an item whose CanDelete is false; the
            // user must also confirm.
            if (item == null || readOnly || !item.CanDelete()) return;
            if (NSMessageBox.Show("این سطر حذف شود؟", "پرسش", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            transaction.Items.Remove(item);
            OnChange();
        }
    }
}
