/*
 * Lists the records of one kind in either a drop-down or a checked list and lets the user pick
 * them by id. SelectDataType chooses the kind. ListQuery turns it into SQL: fixed text for
 * persons, products, groups, users, departments, checks and the plain account lists, and otherwise
 * the account record class's SelectQuery. FillList runs that SQL and puts the same (id, name)
 * items into both lists. Until the first FillList, the loaded flag stays false and any id the
 * caller sets waits in pendingValue; FillList then selects it. SelectedObject and SelectedObjects
 * create the RecordType class for each id and load it from the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using NSCommon;

namespace SyreVan
{
    /// <summary>What a ccACCSelect lists: a kind of account, persons, products, checks...</summary>
    public enum ccAccSelectTypes
    {
        Account,
        AccountsWithParent,
        AccBank,
        AccCash,
        AccStore,
        AccSalary,
        AccDrawing,
        AccDiscount,
        AccCapital,
        AccIncomeExpense,
        AccNotesRec,
        AccNotesPay,
        /// <summary>
        /// Person, Marketer, Employee and ShareHolder all read the same DBPerson rows and load as
        /// clPerson.
        /// </summary>
        Person,
        Marketer,
        Employee,
        ShareHolder,
        PersonGroup,
        User,
        Product,
        ProductGroup,
        Department,
        /// <summary>
        /// The _Available and _Paid variants filter the same check tables on Status (and on
        /// Returned for receivables).
        /// </summary>
        ChecksReceivable,
        ChecksReceivable_Available,
        ChecksPayable,
        ChecksPayable_Available,
        ChecksPayable_Paid
    }

    /// <summary>
    /// Picker of one record (or several, MultiSelect) of the kind SelectDataType names. The rows
    /// come from the database: accounts through the record classes' SelectQuery, the other kinds
    /// from their tables. Values are the records' ids; SelectedObject loads the record.
    /// </summary>
    public class ccACCSelect : UserControl
    {
        private ComboBox cCombo;
        private CheckedListBox cList;
        private ccAccSelectTypes selectDataType = ccAccSelectTypes.Account;
        private bool multiSelect = false;
        /// <summary>
        /// Becomes true in FillList; until then ids set by the caller are kept in pendingValue
        /// instead of being selected.
        /// </summary>
        private bool loaded = false;
        /// <summary>
        /// An id asked for before the rows were read; 0 means none is waiting.
        /// </summary>
        private int pendingValue = 0;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedItemsChanged;

        public ccACCSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both lists fill the whole control, and MultiSelect decides which one is visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.cCombo = new ComboBox();
            this.cList = new CheckedListBox();
            this.SuspendLayout();
            this.cCombo.Dock = DockStyle.Fill;
            this.cCombo.DropDownStyle = ComboBoxStyle.DropDown;
            this.cCombo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cCombo.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cCombo.Name = "cCombo";
            this.cCombo.SelectedIndexChanged += new EventHandler(this.cCombo_SelectedIndexChanged);
            this.cList.Dock = DockStyle.Fill;
            this.cList.CheckOnClick = true;
            this.cList.Name = "cList";
            this.cList.Visible = false;
            this.cList.ItemCheck += new ItemCheckEventHandler(this.cList_ItemCheck);
            this.Controls.Add(this.cCombo);
            this.Controls.Add(this.cList);
            this.Name = "ccACCSelect";
            this.Size = new Size(200, 21);
            this.ResumeLayout(false);
        }

        public ccAccSelectTypes SelectDataType
        {
            get { return selectDataType; }
            set
            {
                // After the first load, changing the kind rereads the rows at once; before it,
                // OnLoad reads them.
                selectDataType = value;
                if (loaded) FillList();
            }
        }

        /// <summary>Parent whose members are listed (AccountsWithParent, or any account kind when above 0).</summary>
        public int ParentAccount { get; set; }
        /// <summary>Allows typing a new name (the caller creates the record).</summary>
        public bool AllowCreate { get; set; }
        /// <summary>Offers the "miscellaneous" row (id 0).</summary>
        public bool AllowMisc { get; set; }
        public bool CacheDataSource { get; set; } = true;

        public bool MultiSelect
        {
            get { return multiSelect; }
            set
            {
                // Both lists hold the same items, but SelectedValue reads the combo while
                // Selectedvalues reads the checked list.
                multiSelect = value;
                cList.Visible = value;
                cCombo.Visible = !value;
            }
        }

        /// <summary>The record class of the listed rows.</summary>
        public Type DataType
        {
            // Null for PersonGroup, so SelectedObject gives null for that kind.
            get { return RecordType(selectDataType); }
        }

        /// <summary>Rows of this kind as (id, name), in the order shown.</summary>
        public string Query
        {
            get { return ListQuery(selectDataType, ParentAccount); }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skipped when SetValue or another setter has already read the rows.
            if (!DesignMode && !loaded)
                FillList();
        }

        /// <summary>(Re)reads the rows from the database.</summary>
        public void FillList()
        {
            // Set before SetValue below, so that SetValue selects directly instead of calling
            // FillList again.
            loaded = true;
            // A waiting id wins over the current selection: SetValue(42) before the handle exists
            // stores 42, and this fill then reselects 42.
            int keep = pendingValue != 0 ? pendingValue : SelectedValue;
            List<ListItem> items = new List<ListItem>();
            // The miscellaneous row always comes first, ahead of the query's rows.
            if (AllowMisc)
                items.Add(new ListItem(0, "متفرقه"));
            // Every query receives @parent; of the fixed queries, only AccountsWithParent's text
            // refers to it.
            DataTable dt = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, Query,
                new[] { new SqlParameter("@parent", ParentAccount) }).Tables[0];
            foreach (DataRow r in dt.Rows)
                items.Add(new ListItem(Convert.ToInt32(r[0]), Convert.ToString(r[1])));
            cCombo.Items.Clear();
            cList.Items.Clear();
            // The same ListItem objects go into both lists.
            cCombo.Items.AddRange(items.ToArray());
            cList.Items.AddRange(items.ToArray());
            // Cleared before SetValue, so a later fill keeps the current selection instead of the
            // old request.
            pendingValue = 0;
            SetValue(keep);
        }

        /// <summary>Adds a row that the list does not hold (e.g. a check already used by this transaction).</summary>
        public void InsertItem(int id, object text, int index = 0)
        {
            ListItem item = new ListItem(id, Convert.ToString(text));
            // An out-of-range index appends the row: index 5 with 3 rows inserts at 3.
            if (index < 0 || index > cCombo.Items.Count) index = cCombo.Items.Count;
            cCombo.Items.Insert(index, item);
            cList.Items.Insert(Math.Min(index, cList.Items.Count), item);
        }

        /// <summary>Ids of the listed rows, in order.</summary>
        internal List<int> ItemIds
        {
            get
            {
                List<int> ids = new List<int>();
                // Read from the combo; the checked list holds the same items in the same order.
                foreach (ListItem item in cCombo.Items) ids.Add(item.Id);
                return ids;
            }
        }

        public void SetValue(int id)
        {
            SetValue(id, false);
        }

        /// <summary>Selects the row with the given id; reload rereads the rows first.</summary>
        public void SetValue(int id, bool reload)
        {
            if (!loaded || reload)
            {
                // In design mode, or before the handle exists without a forced reload, the id only
                // waits for the first FillList.
                if (DesignMode || !IsHandleCreated && !reload) { pendingValue = id; return; }
                pendingValue = id;
                // FillList takes pendingValue as the id to keep and selects it once the rows are
                // in.
                FillList();
                return;
            }
            int index = -1;
            // Linear search by id; when no row has the id, index stays -1.
            for (int i = 0; i < cCombo.Items.Count; i++)
                if (((ListItem)cCombo.Items[i]).Id == id) { index = i; break; }
            cCombo.SelectedIndex = index;
            // Clears any typed text left after a failed match, so the combo shows nothing.
            if (index < 0) cCombo.Text = "";
        }

        public int SelectedValue
        {
            get
            {
                // Before the rows are read, the waiting id stands in for the selection.
                if (!loaded) return pendingValue;
                ListItem item = cCombo.SelectedItem as ListItem;
                // Typed text that matches no row gives 0, the same value as the miscellaneous row.
                return item == null ? 0 : item.Id;
            }
            set { SetValue(value); }
        }

        public int SelectedIndex
        {
            get { return cCombo.SelectedIndex; }
            set
            {
                // The rows are read first so the index refers to real items.
                if (!loaded && !DesignMode) FillList();
                // Callers pick the first item without asking whether the list has one.
                cCombo.SelectedIndex = value < cCombo.Items.Count ? value : -1;
            }
        }

        public string SelectedText
        {
            // The selected row's name; empty when nothing is selected.
            get { ListItem item = cCombo.SelectedItem as ListItem; return item == null ? "" : item.Name; }
        }

        public override string Text
        {
            // In MultiSelect, the names of the checked rows joined with ", ", taken from
            // ListItem.ToString.
            get { return multiSelect ? string.Join(", ", System.Linq.Enumerable.Cast<object>(cList.CheckedItems)) : cCombo.Text; }
            set { cCombo.Text = value; }
        }

        /// <summary>The selected record, loaded from the database (null when none is selected).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public NSCDBClass2 SelectedObject
        {
            // Each read queries the database again through LoadRecord.
            get { return LoadRecord(SelectedValue); }
        }

        /// <summary>Ids of the checked rows (MultiSelect).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<int> Selectedvalues
        {
            get
            {
                List<int> ids = new List<int>();
                foreach (ListItem item in cList.CheckedItems)
                    ids.Add(item.Id);
                return ids;
            }
            set
            {
                if (!loaded && !DesignMode) FillList();
                // Ids not in the list are ignored; a null list unchecks every row.
                for (int i = 0; i < cList.Items.Count; i++)
                    cList.SetItemChecked(i, value != null && value.Contains(((ListItem)cList.Items[i]).Id));
            }
        }

        /// <summary>The checked records (MultiSelect); setting checks the rows of the given records.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<object> SelectedObjects
        {
            get
            {
                List<object> list = new List<object>();
                // One database load per checked id; an id whose load fails adds null.
                foreach (int id in Selectedvalues)
                    list.Add(LoadRecord(id));
                return list;
            }
            set
            {
                List<int> ids = new List<int>();
                if (value != null)
                    foreach (object o in value)
                    {
                        // Reads a public field named "id" by reflection; objects without such a
                        // field are skipped.
                        System.Reflection.FieldInfo f = o == null ? null : o.GetType().GetField("id");
                        if (f != null) ids.Add((int)f.GetValue(o));
                    }
                Selectedvalues = ids;
            }
        }

        private NSCDBClass2 LoadRecord(int id)
        {
            // The miscellaneous row (0) and negative ids load nothing.
            if (id <= 0) return null;
            Type t = DataType;
            if (t == null) return null;
            NSCDBClass2 o = Activator.CreateInstance(t) as NSCDBClass2;
            // A record whose Load returns false gives null rather than an empty object.
            if (o == null || !o.Load(id)) return null;
            return o;
        }

        private void cCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, e);
        }

        private void cList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck comes before the check state changes: report once it has.
            BeginInvokeIfCreated(delegate
            {
                if (SelectedItemsChanged != null)
                    SelectedItemsChanged(this, EventArgs.Empty);
            });
        }

        private void BeginInvokeIfCreated(MethodInvoker m)
        {
            // Without a handle there is no message loop to post to, so the handler runs at once,
            // before the check state changes.
            if (IsHandleCreated) BeginInvoke(m); else m();
        }

        /// <summary>Record class of each kind (named, so a kind's class is found once it is in the build).</summary>
        public static Type RecordType(ccAccSelectTypes type)
        {
            // Kinds not listed in this switch fall to clAccount, including Account,
            // AccountsWithParent, AccIncomeExpense, AccNotesRec and AccNotesPay.
            string name;
            switch (type)
            {
                case ccAccSelectTypes.AccBank: name = "clAccBank"; break;
                case ccAccSelectTypes.AccCash: name = "clAccCash"; break;
                case ccAccSelectTypes.AccStore: name = "clAccStore"; break;
                case ccAccSelectTypes.AccSalary: name = "clAccSalary"; break;
                case ccAccSelectTypes.AccDrawing: name = "clAccDrawing"; break;
                case ccAccSelectTypes.AccDiscount: name = "clAccDiscount"; break;
                case ccAccSelectTypes.AccCapital: name = "clAccCapital"; break;
                case ccAccSelectTypes.Person:
                case ccAccSelectTypes.Marketer:
                case ccAccSelectTypes.Employee:
                case ccAccSelectTypes.ShareHolder: name = "clPerson"; break;
                case ccAccSelectTypes.User: name = "clUser"; break;
                case ccAccSelectTypes.Product: name = "clProduct"; break;
                case ccAccSelectTypes.ProductGroup: name = "clPrdGroup"; break;
                case ccAccSelectTypes.Department: name = "clDepartment"; break;
                case ccAccSelectTypes.ChecksReceivable:
                case ccAccSelectTypes.ChecksReceivable_Available: name = "clCheckRec"; break;
                case ccAccSelectTypes.ChecksPayable:
                case ccAccSelectTypes.ChecksPayable_Available:
                case ccAccSelectTypes.ChecksPayable_Paid: name = "clCheckPay"; break;
                case ccAccSelectTypes.PersonGroup: return null;
                default: name = "clAccount"; break;
            }
            // The name is looked up in this assembly; if no class has that name, clAccount is
            // used.
            return typeof(ccACCSelect).Assembly.GetType("SyreVan." + name) ?? typeof(clAccount);
        }

        /// <summary>
        /// The (id, name) query of a kind. Accounts come from the account classes' SelectQuery
        /// (a class's own override, e.g. the user's store only, applies); @parent is the parent
        /// account of AccountsWithParent.
        /// </summary>
        public static string ListQuery(ccAccSelectTypes type, int parentAccount)
        {
            // Passed to the account classes' SelectQuery as the two columns FillList reads.
            string[] fields = { "id", "name" };
            switch (type)
            {
                case ccAccSelectTypes.Account:
                    // Lists accounts whose dataType is not 0 and whose id is above 0.
                    return "select id, name from dbAccount where dataType != 0 and id > 0 order by name";
                case ccAccSelectTypes.AccountsWithParent:
                    // The parent itself is left out even if its row points to itself.
                    return "select id, name from dbAccount where parentid = @parent and id <> parentid order by name";
                case ccAccSelectTypes.Person:
                case ccAccSelectTypes.Marketer:
                case ccAccSelectTypes.Employee:
                case ccAccSelectTypes.ShareHolder:
                    // Builds a trimmed full name and adds the company only when it is not empty.
                    return "select id, ltrim(rtrim(firstName + N' ' + lastName + case when company <> N'' then N' ' + company else N'' end)) as name from DBPerson where id > 0 order by lastName, firstName";
                case ccAccSelectTypes.PersonGroup:
                    return "select Id, name from DBGroup order by name";
                case ccAccSelectTypes.User:
                    return "select PersonId, Username from DBUsers order by Username";
                case ccAccSelectTypes.Product:
                    return "select id, Name from DBProduct order by Name";
                case ccAccSelectTypes.ProductGroup:
                    return "select Id, name from DBPrdGroup order by name";
                case ccAccSelectTypes.Department:
                    return "select id, Name from dbDepartment order by Name";
                case ccAccSelectTypes.ChecksReceivable:
                    return "select id, CheckNo from dbCheckRec order by DueDate";
                case ccAccSelectTypes.ChecksReceivable_Available:
                    return "select id, CheckNo from dbCheckRec where Status = 0 and Returned = 0 order by DueDate";
                case ccAccSelectTypes.ChecksPayable:
                    return "select id, CheckNo from dbCheckPay order by DueDate";
                case ccAccSelectTypes.ChecksPayable_Available:
                    return "select id, CheckNo from dbCheckPay where Status = 0 order by DueDate";
                case ccAccSelectTypes.ChecksPayable_Paid:
                    return "select id, CheckNo from dbCheckPay where Status = 1 order by DueDate";
            }
            // Only account kinds reach here. For example, AccBank creates clAccBank (or clAccount
            // if that class is missing), sets its type to Bank and takes its SelectQuery ordered
            // by name.
            Type t = RecordType(type);
            clAccount acc = (clAccount)Activator.CreateInstance(t);
            // Sets the type on the instance, because a clAccount built for AccIncomeExpense,
            // AccNotesRec or AccNotesPay knows its kind only from this field.
            acc.accAccountType = AccountType(type);
            return acc.SelectQuery(fields, "name");
        }

        private static AccAccountTypes AccountType(ccAccSelectTypes type)
        {
            switch (type)
            {
                case ccAccSelectTypes.AccBank: return AccAccountTypes.Bank;
                case ccAccSelectTypes.AccCash: return AccAccountTypes.Cash;
                case ccAccSelectTypes.AccStore: return AccAccountTypes.Store;
                case ccAccSelectTypes.AccSalary: return AccAccountTypes.Salary;
                case ccAccSelectTypes.AccDrawing: return AccAccountTypes.Drawing;
                case ccAccSelectTypes.AccDiscount: return AccAccountTypes.Discount;
                case ccAccSelectTypes.AccCapital: return AccAccountTypes.Capital;
                case ccAccSelectTypes.AccIncomeExpense: return AccAccountTypes.IncomeExpense;
                case ccAccSelectTypes.AccNotesRec: return AccAccountTypes.NotesRec;
                case ccAccSelectTypes.AccNotesPay: return AccAccountTypes.NotesPay;
            }
            // Every kind other than the listed account kinds maps to Other.
            return AccAccountTypes.Other;
        }

        private class ListItem
        {
            public int Id;
            public string Name;
            public ListItem(int id, string name) { Id = id; Name = name; }
            /// <summary>
            /// The combo and the checked list show an item by its ToString, so this is the text the
            /// user sees.
            /// </summary>
            public override string ToString() { return Name; }
        }
    }
}
