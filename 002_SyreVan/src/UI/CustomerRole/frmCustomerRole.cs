/*
 * Lists customer roles in a grid and lets the user add, edit, delete and reload them, and also
 * offers the members a selection helper works with: field names, headers, a select query, filter
 * and a result slot. Loading, refreshing, adding, editing and deleting all end in RefreshData.
 * RefreshData reads every role from the repository, copies it into a private row model and binds
 * that list to the grid. Edit and delete read the role Id from the first cell of the single
 * selected row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


using NSCommon;
using System.Data.SqlClient;
using CyneVex;
using SyreVan.Model;
using SyreVan.UI.CustomerRole;
using SyreVan.Repositories;

namespace SyreVan.UI.CustomerRole
{
    public partial class frmCustomerRole : Form
    {

        private static frmCustomerRole instance;

        /// <summary>
        /// Creates a new form when none exists yet or the previous one has been disposed, as
        /// happens after a non-modal form is closed. Otherwise it returns the same open form.
        /// </summary>
        public static frmCustomerRole Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                    instance = new frmCustomerRole();
                return instance;
            }
        }

        public frmCustomerRole()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Matches FieldsHeaders by index: the header at position i labels the field at position i,
        /// so both arrays must change together.
        /// </summary>
        public string[] Fields
        {
            get { return new string[] { "Id", "Name", "Enabled" }; }
        }
        public string[] FieldsHeaders
        {
            get { return new string[] { "کد", "نام", "فعال" }; }
        }

        public int[] FieldsWidths
        {
            get { return null; }
        }

        NSSelectFormHelper helper = null;

        AccFormSelectMode selectMode = AccFormSelectMode.One;

        public AccFormSelectMode SelectMode
        {
            get { return selectMode; }

            set
            {
                selectMode = value;
                helper.SelectModeChanged(selectMode);
            }
        }

        public Type DataType
        {
            get { return typeof(dbCustomerRole); }
        }

        /// <summary>
        /// Returns false without deleting when the role is still assigned to customers. Unlike
        /// cDelete_Click, it catches no exception thrown by the repository.
        /// </summary>
        public bool DeleteObject(int id)
        {
            if (DbCustomerRoleRepository.HasChildren(id))
                return false;
            else
            {
                DbCustomerRoleRepository.DeleteCustomerRole(id);
                return true;
            }
        }

        public string SelectQuery
        {
            get
            {
                return "SELECT Id, Name, Enabled  " +
                            "FROM dbCustomerRole";
            }
        }

        public string Filter
        {
            get { return string.Empty; }
        }

        public SqlParameter[] FilterParams
        {
            get { return null; }
        }

        /// <summary>
        /// Holds either a single int or an int array. SelectedItem and SelectedItems check which
        /// one it is before casting.
        /// </summary>
        private object result;

        public int[] SelectedItems
        {
            get
            {
                // The is test is false for null, so this throws until a result has been set, in
                // every mode.
                if (!(result is int[]))
                    throw new Exception("SelectedItems is only available in MultiSelect mode!");
                return (int[])result;
            }
        }

        public int SelectedItem
        {
            get
            {
                if (!(result is int))
                    throw new Exception("SelectedItem is only available in UniSelect mode!");
                return (int)result;
            }
        }

        public object Result
        {
            get { return result; }
            set { result = value; }
        }

        public NSSelectFormHelper Helper
        {
            get { return helper; }
        }

        public void SetDialogResult(DialogResult r)
        {
            this.DialogResult = r;
        }

        #region Private Classes

        /// <summary>
        /// The grid builds its columns from these properties when bound, in the order Id, Name,
        /// Enabled. The header and Id lookups below depend on that order.
        /// </summary>
        private class GridRowViewModel
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public bool Enabled { get; set; }
        }
        #endregion

        #region Functions
        private List<GridRowViewModel> PrepareGridViewData(List<dbCustomerRole> dbCustomerRoles)
        {
            var status = new List<GridRowViewModel>();
            foreach(var dbCustomerRole in dbCustomerRoles)
            {
                var st = new GridRowViewModel();
                st.Id = dbCustomerRole.Id;
                st.Name = dbCustomerRole.Name;
                st.Enabled = dbCustomerRole.Enabled;
                status.Add(st);
            }
            return status;
        }

        /// <summary>
        /// Sets headers by column position, so it only works after binding has created at least
        /// three columns in property order.
        /// </summary>
        private void SetGridViewColumnHeaderText()
        {
            dgvCustomerRoles.Columns[0].HeaderText = "کد";
            dgvCustomerRoles.Columns[1].HeaderText = "نام";
            dgvCustomerRoles.Columns[2].HeaderText = "فعال";
        }

        /// <summary>
        /// Headers are set again after every rebind, because a new DataSource can regenerate the
        /// columns with the property names as headers.
        /// </summary>
        private void RefreshData()
        {
            dgvCustomerRoles.DataSource = PrepareGridViewData(DbCustomerRoleRepository.GetAllCustomerRoles());
            SetGridViewColumnHeaderText();
            dgvCustomerRoles.Refresh();
        }

        #endregion

        #region Event Handlers

        private void frmCustomerRole_Load(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void cClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cRefresh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Checks the selection, asks for confirmation, refuses roles still assigned to customers,
        /// and only then deletes.
        /// </summary>
        private void cDelete_Click(object sender, EventArgs e)
        {
            if (dgvCustomerRoles.SelectedRows.Count == 0)
            {
                NSMessageBox.Show("ابتدا باید یک سطر را انتخاب کنید!", "خطا");
                dgvCustomerRoles.Select();
                return;
            }
            if (NSMessageBox.Show("آیا نسبت به حذف این نقش مشتری اطمینان دارید؟", "پرسش", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            // Column 0 is the Id column, so the cast to int holds for rows bound from
            // GridRowViewModel.
            int id = (int)dgvCustomerRoles.SelectedRows[0].Cells[0].Value;

            if (DbCustomerRoleRepository.HasChildren(id))
            {
                NSMessageBox.Show("این نقش به یک یا چند مشتری انتساب داده شده است ابتدا باید آنها را از سیستم حذف کنید", "خطا");
            }
            else
            {
                try
                {
                    DbCustomerRoleRepository.DeleteCustomerRole(id);
                }
                catch
                {
                    NSMessageBox.Show("سیستم حین حذف نقش مشتری با خطا مواجه گردید", "خطا");
                }

                // Reloads even when the delete failed, so the grid matches what the repository
                // actually holds.
                RefreshData();
            }

        }

        private void cNew_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the add form closes, and the grid reloads whatever the
            // outcome, since the dialog result is not checked.
            var frm = new frmAddCustomerRole();
            frm.ShowDialog();
            RefreshData();
        }

        private void cEdit_Click(object sender, EventArgs e)
        {
            if(dgvCustomerRoles.SelectedRows.Count < 1)
            {
                NSMessageBox.Show("ابتدا باید یک سطر را انتخاب کنید!", "خطا");
                dgvCustomerRoles.Select();
                return;
            }
            var custmRoleId = (int)dgvCustomerRoles.SelectedRows[0].Cells[0].Value;
            // The selected role's Id is passed in, so the edit form loads that role itself. The
            // grid then reloads after the modal form closes.
            var frm = new frmEditCustomerRole(custmRoleId);
            frm.ShowDialog();
            RefreshData();
        }

        #endregion
    }
}
