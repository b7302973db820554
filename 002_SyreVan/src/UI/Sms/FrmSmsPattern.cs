/*
 * Lists SMS patterns in a grid and lets the user edit the selected one in a property dialog. The
 * form fulfils the select-form contract by exposing a query and parallel field and header arrays.
 * An NSSelectFormHelper, built in the constructor from the grid and the refresh and close items,
 * does the loading, and FillForm calls it before the base class. Edit can start from its task
 * item, F2 or a double-click, and each path ends in the same click handler.
 */
using System;
using System.Windows.Forms;

namespace SyreVan.UI.Sms
{
    public partial class FrmSmsPattern : clFormBase, INSSelectForm
    {
        /// <summary>
        /// Single shared form handed out by Instance.
        /// </summary>
        private static FrmSmsPattern instance;
        private AccFormSelectMode selectMode = AccFormSelectMode.One;
        private NSSelectFormHelper helper = null;

        public FrmSmsPattern()
        {
            InitializeComponent();
            // KeyPreview lets the form's KeyUp handler see F2, F5 and Escape even while the grid
            // has focus.
            this.KeyPreview = true;
            this.helper = new NSSelectFormHelper(this, this.dataGridView1, null, null, null, null, this.cRefresh, null, this.cClose, null, null, null, null, null, null, null);
        }

        protected override void FillForm()
        {
            this.helper.FillForm();
            base.FillForm();
        }

        public static FrmSmsPattern Instance
        {
            get
            {
                // The IsDisposed check means a closed and disposed form is replaced by a fresh one
                // instead of being returned.
                if (instance == null || instance.IsDisposed)
                    instance = new FrmSmsPattern();
                return instance;
            }
        }

        #region INSelectForm Members

        public Type DataType
        {
            get { return typeof(SyreVan.Model.SmsPatterns); }
        }

        public bool DeleteObject(int id)
        {
            MessageBox.Show(id.ToString());
            return true;
        }

        public string SelectQuery
        {
            // The column aliases id, name and code match the Fields entries, and the grid's "id"
            // cell is read by the id property below.
            get { return "SELECT Id as id,Name as name,Code as code  FROM [dbo].[SmsPatterns]"; }
        }

        public string Filter
        {
            get { return ""; }
        }

        public System.Data.SqlClient.SqlParameter[] FilterParams
        {
            get { return null; }
        }

        public string[] Fields
        {
            get { return new string[] { "id", "name", "code" }; }
        }

        public string[] FieldsHeaders
        {
            get { return new string[] { "#", "نام", "کد" }; }
        }

        public int[] FieldsWidths
        {
            get { return null; }
        }
        public AccFormSelectMode SelectMode
        {
            get { return selectMode; }
            set
            {
                this.selectMode = value;
                // The helper is told of every mode change so the grid can follow the new mode.
                this.helper.SelectModeChanged(this.selectMode);
            }
        }

        public int[] SelectedItems
        {
            get
            {
                // The runtime type of result decides which accessor works: an int[] for multi
                // selection, a boxed int for single selection, and the other accessor throws.
                if (!(this.result is int[]))
                    throw new Exception("SelectedItems is only available in MultiSelect mode!");
                return (int[])this.result;
            }
        }

        public int SelectedItem
        {
            get
            {
                if (!(this.result is int))
                    throw new Exception("SelectedItem is only available in UniSelect mode!");
                return (int)this.result;
            }
        }

        public object Result
        {
            get { return this.result; }
            set { this.result = value; }
        }

        public void SetDialogResult(DialogResult r)
        {
            this.DialogResult = r;
        }

        public NSSelectFormHelper Helper
        {
            get { return this.helper; }
        }
        #endregion

        int id
        {
            // Returns 0 when no row is selected; otherwise it reads the "id" cell of the current
            // row, which full-row selection keeps on the selected row.
            get { return this.dataGridView1.SelectedRows.Count > 0 ? SyreVan.PublicFunctions.MyConverter.GetInt(this.dataGridView1.CurrentRow.Cells["id"].Value) : 0; }
        }

        private void cView_Click(object sender, EventArgs e)
        {
        }

        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.cEdit_Click(sender, e);
        }

        private void cEdit_Click(object sender, EventArgs e)
        {
            // The SMS panel feature check comes first, and without that feature nothing opens.
            if (!clFeatureManagerFactory.Instance.HasFeature(Features.SmsPanel, true)) return;
            if (this.dataGridView1.SelectedRows.Count > 0)
            {
                new FrmSmsPatternProp(this.id).ShowDialog(this);
                // Refreshing after the modal dialog closes makes the grid show any saved edits.
                this.cRefresh.PerformClick();
            }
        }

        private void cClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmSmsPattern_KeyUp(object sender, KeyEventArgs e)
        {
            // Shortcuts call PerformClick on the task items so they run the same handlers as a
            // mouse click.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.cClose.PerformClick();
                    break;
                case Keys.F2:
                    this.cEdit.PerformClick();
                    break;
                case Keys.F5:
                    this.cRefresh.PerformClick();
                    break;
            }
        }

        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click goes through the edit item, so the feature and selection checks in
            // cEdit_Click still apply.
            this.cEdit.PerformClick();
        }
    }
}
