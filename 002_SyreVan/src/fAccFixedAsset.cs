/*
 * Shows fixed asset types in a grid for listing, editing and selection, and hands most of the work
 * to an NSSelectFormHelper built in the constructor. The helper gets this form's controls and two
 * callbacks, and reads the query, field list, filter clause and filter parameters through this
 * form's members. getInfo computes the balance of the selected ids in the background and
 * infoComplete writes it into the balance link. A selection change resets the count and balance
 * display. The report actions open one ledger report for each chosen id.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using CyneVex;

namespace SyreVan
{
    public partial class fAccFixedAsset : clFormBase, INSSelectForm
    {
        /// <summary>
        /// Shared instance; the constructor is private, so the form is reached only through
        /// Instance.
        /// </summary>
        static fAccFixedAsset instance;

        /// <summary>
        /// بدست آوردن نمونه جاری و یا ایجاد نمونه جدید
        /// </summary>
        public static fAccFixedAsset Instance
        {
            get
            {
                // A closed form is disposed, so a new one is created rather than returning the
                // dead instance.
                if (instance == null || instance.IsDisposed) instance = new fAccFixedAsset();
                return instance;
            }
        }

        NSSelectFormHelper helper = null;
        AccFormSelectMode selectMode = AccFormSelectMode.Multi;

        // سازنده کلاس
        // ---------------
        private fAccFixedAsset()
        {
            InitializeComponent();
            // The helper must be created after InitializeComponent, because every control passed
            // in is created there.
            helper = new NSSelectFormHelper(this, dataGridView1, cNew, cEdit, cView, cDelete, cRefresh, cSearch, cClose, cSelectExpando, cSelect, cSelectChecked, cApplyFilter, contextMenuStrip1, getInfo, infoComplete);
        }

        /// <summary>
        /// نام فیلدهائی که باید در جدول نمایش داده شوند
        /// </summary>
        public string[] Fields { get { return new string[] { "id", "Name", "NickName", "number", "Comment" }; } }
        /// <summary>
        /// سرعناوین ستونهای جدول جهت نمایش
        /// </summary>
        public string[] FieldsHeaders { get { return new string[] { "شماره", "نام", "نام اختصاری", "کد", "توضیحات" }; } }
        /// <summary>
        /// عرض ستونها در حالت عدم نمایش فیلد کد
        /// </summary>
        public int[] FieldsWidths { get { return null; } }
        /// <summary>
        /// حالت نمایش فرم
        /// </summary>
        public AccFormSelectMode SelectMode
        {
            get { return selectMode; }
            // The helper is told about each mode change so it can adjust the form to the new mode.
            set { selectMode = value; helper.SelectModeChanged(selectMode); }
        }

        public Type DataType { get { return typeof(clAccFixedAsset); } }
        public bool DeleteObject(int id)
        {
            clAccFixedAsset t = new clAccFixedAsset(id);
            // Rows that fail IsDeletable are reported as not deleted, and Delete is never
            // attempted for them.
            if (!t.IsDeletable(true)) return false;
            return t.Delete();
        }

        /// <summary>
        /// رشته دستوری جستجو
        /// </summary>
        public string SelectQuery
        {
            get
            {
                clAccFixedAsset obj = new clAccFixedAsset();
                // The query covers the same columns that Fields lists, so the grid and
                // FieldsHeaders stay in step.
                return obj.SelectQuery(Fields, "NickName");
            }
        }

        /// <summary>
        /// شرط فیلتر
        /// </summary>
        public string Filter
        {
            get
            {
                // The clause starts with " and " so it can be appended to an existing condition;
                // whitespace-only input adds no filter.
                if (cName.Text.Trim() != string.Empty)
                    return " and (name like @Name or NickName Like @Name) ";
                else return string.Empty;
            }
        }

        /// <summary>
        /// پارامترهای فیلتر
        /// </summary>
        public SqlParameter[] FilterParams
        {
            get
            {
                // The parameter exists only when Filter has a clause, and it uses the untrimmed
                // text: "car" becomes "%car%" and matches any name or NickName containing it.
                if (Filter != "")
                    return new SqlParameter[] { new SqlParameter("Name", string.Format("%{0}%", cName.Text)) };
                else return null;
            }
        }

        public int[] SelectedItems
        {
            get
            {
                // Valid only when Result holds an int array; any other content, including null,
                // throws.
                if (!(result is int[]))
                    throw new Exception("SelectedItems is only available in MultiSelect mode!");
                return (int[])result;
            }
        }

        public int SelectedItem
        {
            get
            {
                // Valid only when Result holds a single int; otherwise it throws.
                if (!(result is int))
                    throw new Exception("SelectedItem is only available in UniSelect mode!");
                return (int)result;
            }
        }

        public object Result { get { return result; } set { result = value; } }

        public NSSelectFormHelper Helper
        {
            get { return helper; }
        }

        public void SetDialogResult(DialogResult r)
        {
            DialogResult = r;
        }

        protected override void FillForm()
        {
            // The helper fills the grid before the base class does its own filling.
            helper.FillForm();
            base.FillForm();
        }

        private void cClear_Click(object sender, EventArgs e)
        {
            // Clearing the name first means the refresh runs with an empty Filter and FilterParams
            // set to null.
            cName.Text = ""; Helper.cRefresh_Click(sender, e);
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            cItemsSelected.Text = dataGridView1.SelectedRows.Count.ToString();
            // "..." stands in for the balance until infoComplete writes the new total.
            cItemsSelectedBalance.Text = "...";
        }

        public void getInfo(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            e.Result = clAccount.Balance(Helper.SelectedIds);
        }

        public void infoComplete(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The result is the decimal from getInfo, formatted with the shared money format.
            cItemsSelectedBalance.Text = ((decimal)e.Result).ToString(GlobalVars.MoneyFormat);
        }

        private void cReport_Click(object sender, EventArgs e)
        {
            #region سطر انتخاب نشده باشد
            // With no rows selected, only a message is shown.
            if (Helper.SelectedIds.Length == 0)
            {
                NSMessageBox.Show("ابتدا باید یک سطر را انتخاب کنید.", "خطا");
                return;
            }
            #endregion
            // گزارش یک سطر
            #region یک سطر انتخاب شده باشد، گزارش آن را باز می کند
            if (Helper.SelectedIds.Length == 1)
            {
                fRepLedgerPro f = new fRepLedgerPro(Helper.SelectedIds[0], (int)Repositories.ReportLayoutRepository.ReportType.دفتر_کل);
                f.Show(GlobalVars.MainForm);
                return;
            }
            // #تعداد سطر انتخاب شده شد
            System.Windows.Forms.DialogResult answer = NSMessageBox.Show(
                string.Format("{0} سطر انتخاب شده اند. آیا برای هر سطر یک گزارش باز شود؟", Helper.SelectedIds.Length),
                "پرسش", MessageBoxButtons.YesNoCancel);
            // Cancel opens nothing. No opens only the first selected id. Yes opens one report for
            // each id, so three selected rows open three forms.
            switch (answer)
            {
                case System.Windows.Forms.DialogResult.Cancel:
                    break;
                case System.Windows.Forms.DialogResult.No:
                    fRepLedgerPro f = new fRepLedgerPro(Helper.SelectedIds[0], (int)Repositories.ReportLayoutRepository.ReportType.دفتر_کل);
                    f.Show(GlobalVars.MainForm);
                    break;
                case System.Windows.Forms.DialogResult.Yes:
                    foreach (int currentid in Helper.SelectedIds)
                    {
                        fRepLedgerPro f1 = new fRepLedgerPro(currentid, (int)Repositories.ReportLayoutRepository.ReportType.دفتر_کل);
                        f1.Show(GlobalVars.MainForm);
                    }
                    break;
            }
            #endregion
        }
        private void cItemsSelectedBalance_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Passing null as the event argument is fine, because cReport_Click reads only the
            // helper's selected ids.
            cReport_Click(sender, null);
        }
    }
}
