/*
 * A generic selection list: a subclass passes a record type, title, column names and headers, and
 * the form hands its grid, buttons and two balance callbacks to NSSelectFormHelper. The helper
 * reads SelectQuery, Filter and FilterParams to load rows and calls DeleteObject for removals. The
 * chosen rows end up in Result, which SelectedItem or SelectedItems read back depending on the
 * mode. The selected accounts' balance is computed off the UI thread through getInfo and
 * infoComplete, and ImportFile creates records from a delimited text file by reflection.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using CyneVex;
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// فرم پایه فهرستهای انتخاب (مانند fAccFixedAsset): جدول، جدید/اصلاح/حذف و فیلتر نام.
    /// هر فهرست نوع رکورد، ستونها و پرس و جوی خود را می دهد.
    /// </summary>
    public partial class fSelectList : clFormBase, INSSelectForm
    {
        /// <summary>
        /// Stays null unless the four-argument constructor runs, and both SelectMode's setter and
        /// FillForm dereference it.
        /// </summary>
        NSSelectFormHelper helper = null;
        /// <summary>
        /// Default mode; every later change is forwarded to the helper by the setter.
        /// </summary>
        AccFormSelectMode selectMode = AccFormSelectMode.Multi;
        Type dataType;
        string[] fields, headers;

        protected fSelectList() { InitializeComponent(); }

        protected fSelectList(Type dataType, string title, string[] fields, string[] headers)
        {
            InitializeComponent();
            this.dataType = dataType; this.fields = fields; this.headers = headers;
            Text = title;
            // The report task is shown only for account types, since cReport_Click opens ledger
            // reports by account id.
            cReport.Visible = typeof(clAccount).IsAssignableFrom(dataType);
            // getInfo and infoComplete match the BackgroundWorker DoWork and RunWorkerCompleted
            // signatures and are handed to the helper as the balance lookup's work and completion
            // steps.
            helper = new NSSelectFormHelper(this, dataGridView1, cNew, cEdit, cView, cDelete, cRefresh, cSearch, cClose, cSelectExpando, cSelect, cSelectChecked, cApplyFilter, contextMenuStrip1, getInfo, infoComplete);
        }

        public string[] Fields { get { return fields; } }
        public string[] FieldsHeaders { get { return headers; } }
        public int[] FieldsWidths { get { return null; } }
        public AccFormSelectMode SelectMode
        {
            get { return selectMode; }
            set { selectMode = value; helper.SelectModeChanged(selectMode); }
        }
        public Type DataType { get { return dataType; } protected set { dataType = value; } }

        public virtual bool DeleteObject(int id)
        {
            // dataType must derive from NSCDBClass2 and have a parameterless constructor,
            // otherwise creation or the cast throws.
            NSCDBClass2 t = (NSCDBClass2)Activator.CreateInstance(dataType);
            // Returns false without deleting when the id does not load or the record refuses
            // deletion.
            if (!t.Load(id) || !t.IsDeletable(true)) return false;
            return t.Delete();
        }

        /// <summary>رشته دستوری جستجو: حسابها از SelectQuery خودشان، بقیه از جدول رکورد</summary>
        public virtual string SelectQuery
        {
            get
            {
                // A throwaway instance tests whether the type is an account; otherwise, with
                // Fields {"id","name"} the query is "select id,name from <table> where 1 = 1 order
                // by id", and "where 1 = 1" lets Filter's leading " and" clause be appended.
                clAccount acc = Activator.CreateInstance(dataType) as clAccount;
                if (acc != null) return acc.SelectQuery(Fields, "Name");
                return string.Format("select {0} from {1} where 1 = 1 order by {2}", string.Join(",", Fields), NSCDBClass2.GetTableName(dataType), Fields[0]);
            }
        }

        /// <summary>ستونی که فیلتر نام روی آن اعمال می شود</summary>
        protected virtual string FilterField { get { return "name"; } }

        public virtual string Filter
        {
            get
            {
                // Whitespace-only text counts as empty, so no filter clause is added.
                if (cName.Text.Trim() != string.Empty)
                    return string.Format(" and ({0} like @Name) ", FilterField);
                return string.Empty;
            }
        }

        public SqlParameter[] FilterParams
        {
            get
            {
                // The pattern wraps the untrimmed text, so "ab " becomes "%ab %" even though the
                // emptiness test trims.
                if (Filter != "")
                    return new SqlParameter[] { new SqlParameter("Name", string.Format("%{0}%", cName.Text)) };
                return null;
            }
        }

        public int[] SelectedItems
        {
            get
            {
                // Result holds an int array in multi mode and a single int otherwise; reading the
                // other accessor throws.
                if (!(result is int[])) throw new Exception("SelectedItems is only available in MultiSelect mode!");
                return (int[])result;
            }
        }

        public int SelectedItem
        {
            get
            {
                if (!(result is int)) throw new Exception("SelectedItem is only available in UniSelect mode!");
                return (int)result;
            }
        }

        public object Result { get { return result; } set { result = value; } }
        public NSSelectFormHelper Helper { get { return helper; } }
        public void SetDialogResult(DialogResult r) { DialogResult = r; }

        protected override void FillForm()
        {
            helper.FillForm();
            base.FillForm();
        }

        private void cClear_Click(object sender, EventArgs e)
        {
            // The name is cleared first so that the refresh queries with an empty Filter.
            cName.Text = ""; Helper.cRefresh_Click(sender, e);
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            cItemsSelected.Text = dataGridView1.SelectedRows.Count.ToString();
            // Placeholder until infoComplete writes the computed balance.
            cItemsSelectedBalance.Text = "...";
        }

        public void getInfo(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Non-account types give 0m, which infoComplete still formats as money rather than
            // leaving blank.
            e.Result = typeof(clAccount).IsAssignableFrom(dataType) ? clAccount.Balance(Helper.SelectedIds) : 0m;
        }

        public void infoComplete(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            cItemsSelectedBalance.Text = e.Result is decimal ? ((decimal)e.Result).ToString(GlobalVars.MoneyFormat) : "";
        }

        /// <summary>
        /// ورود لیست: each line of a UTF-8 text file holds one record's values, separated by commas
        /// or tabs, in the order of the list's columns after the id. The lines the record class
        /// accepts are saved; returns their number.
        /// </summary>
        public int ImportFile(string path)
        {
            int count = 0;
            // The first field, the id, is skipped: with fields {"id","name","code"}, the line
            // "Cash,101" sets name to "Cash" and code to "101" converted to code's field type.
            string[] columns = fields.Skip(1).ToArray();
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                // Commas and tabs both split, so a value containing either is spread across
                // columns.
                string[] values = line.Split(',', '\t');
                NSCDBClass2 record = (NSCDBClass2)Activator.CreateInstance(dataType);
                try
                {
                    for (int i = 0; i < columns.Length && i < values.Length; i++)
                    {
                        // Only public fields with the exact column name are set; unmatched names
                        // and blank values leave the record's defaults.
                        FieldInfo field = dataType.GetField(columns[i]);
                        if (field != null && values[i].Trim() != "")
                            field.SetValue(record, Convert.ChangeType(values[i].Trim(), field.FieldType, CultureInfo.InvariantCulture));
                    }
                }
                catch (FormatException)
                {
                    // A value that fails to parse skips the whole line, so no partial record is
                    // saved; other conversion exceptions are not caught here.
                    continue;
                }
                // A line counts only when it both validates and saves.
                if (record.IsValid(false) && record.Save())
                    count++;
            }
            return count;
        }

        /// <summary>The list's grid and its report task item, for lists that put another command there.</summary>
        protected DataGridView Grid { get { return dataGridView1; } }
        protected XPExplorerBar.TaskItem ReportItem { get { return cReport; } }

        protected virtual void cReport_Click(object sender, EventArgs e)
        {
            if (Helper.SelectedIds.Length == 0)
            {
                NSMessageBox.Show("ابتدا باید یک سطر را انتخاب کنید.", "خطا");
                return;
            }
            foreach (int id in Helper.SelectedIds)
                new fRepLedgerPro(id, (int)Repositories.ReportLayoutRepository.ReportType.دفتر_کل).Show(GlobalVars.MainForm);
        }

        private void cItemsSelectedBalance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes null event args; overrides of cReport_Click must therefore not rely on e.
            cReport_Click(sender, null);
        }
    }
}
