/*
 * Lists the SMS patterns not flagged as deleted in a grid and lets the user add, edit or delete
 * them from a task pane. The constructor hands the grid and the task items to NSSelectFormHelper,
 * and this form's INSSelectForm members supply the query, column names, headers and selection
 * result. New and edit open FrmSmsPatternProp as a modal dialog, then click the refresh item.
 * Opening the form, editing and adding each first check the SmsPanel feature.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using CyneVex;
using SyreVan.Repositories;
using SyreVan.Model;

namespace SyreVan.UI
{
    public partial class FrmSmsPattern : clFormBase, INSSelectForm
    {

        /// <summary>
        /// Single shared form; the Instance getter rebuilds it once it has been disposed.
        /// </summary>
        static FrmSmsPattern instance;
        AccFormSelectMode selectMode = AccFormSelectMode.One;
        NSSelectFormHelper helper = null;

        public FrmSmsPattern()
        {
            InitializeComponent();
            // The nulls fill helper slots for task items this form does not have, so the order of
            // the arguments must match the helper's constructor.
            helper = new NSSelectFormHelper(this, dataGridView1, cNew, cEdit, null, cDelete, cRefresh, cSearch,
                                                cClose, null, null, null, null, null, null, null);
        }

        protected override void FillForm()
        {
            // The helper fills the form before the base class does its own filling.
            helper.FillForm();
            base.FillForm();

        }

        public static FrmSmsPattern Instance
        {
            get
            {
                // Callers get null, not a form, when the SmsPanel feature is missing, so they must
                // check the result before showing it.
                if (!clFeatureManagerFactory.Instance.HasFeature(Features.SmsPanel, true))
                    return null;

                if (instance == null || instance.IsDisposed)
                    instance = new FrmSmsPattern();
                return instance;
            }
        }

        #region #Implemented of INSSelectForm

        public Type DataType { get { return typeof(SmsPatterns); } }
        /// <summary>
        /// Any exception from the repository is caught and reported as false rather than passed on.
        /// </summary>
        public bool DeleteObject(int id)
        {
            try
            {
                SmsRepository.RemoveSmsPatterns(id);
                return true;
            }
            catch
            {
                return false;
            }
        }
        public string SelectQuery
        {
            get
            {
                // Only rows with IsDeleted equal to false are listed, and these columns match the
                // names in Fields.
                return
@"
SELECT [Id]
      ,[Pattern]
      ,[Description]
      ,[Code]
      ,[Status]
  FROM [dbo].[SmsPatterns]
  WHERE IsDeleted='false'
";
            }
        }
        public string Filter
        {
            get
            {
                return "";
            }
        }
        public SqlParameter[] FilterParams
        {
            get { return null; }
        }
        public int[] FieldsWidths
        {
            get
            {
                return null;
            }
        }
        public string[] Fields
        {
            get { return new string[] { "Id", "Pattern", "Description", "Code", "Status" }; }
        }
        public string[] FieldsHeaders
        {
            // The headers are matched to Fields by position: the first header goes with Id, the
            // last with Status.
            get { return new string[] { "شماره", "متن", "توضیحات", "کد","وضعیت" }; }
        }

        public AccFormSelectMode SelectMode
        {
            get { return selectMode; }
            set
            {
                selectMode = value;
                // The new mode is passed to the helper right away so the grid can follow it.
                helper.SelectModeChanged(selectMode);
            }
        }
        public int[] SelectedItems
        {
            get
            {
                // Result must hold an int array here; a single int or null throws.
                if (!(result is int[])) throw new Exception("SelectedItems is only available in MultiSelect mode!");
                return (int[])result;
            }
        }
        public int SelectedItem
        {
            get
            {
                // Result must hold a single boxed int; an array or null throws.
                if (!(result is int)) throw new Exception("SelectedItem is only available in UniSelect mode!");
                return (int)result;
            }
        }
        public object Result
        {
            get
            {
                return result;
            }
            set
            {
                result = value;
            }
        }
        public void SetDialogResult(DialogResult r)
        {
            this.DialogResult = r;
        }
        public NSSelectFormHelper Helper
        {
            get { return helper; }
        }

        #endregion
        #region #Helperation
        private int id
        {
            get
            {
                // Reads the Id cell of the current row, or gives 0 when no row is selected.
                return this.dataGridView1.SelectedRows.Count > 0 ?
                    Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["Id"].Value) : 0;
            }
        }
        #endregion

        private void FrmSmsPattern_Load(object sender, EventArgs e)
        {

        }

        private void cEdit_Click(object sender, EventArgs e)
        {
            if (!clFeatureManagerFactory.Instance.HasFeature(Features.SmsPanel, true))
                return;
            if (dataGridView1.SelectedRows.Count > 0)
            {

                new FrmSmsPatternProp(id).ShowDialog(this);
                // The refresh item is clicked after the dialog closes, so the list is reloaded
                // whether or not anything was saved.
                cRefresh.PerformClick();
            }
        }

        private void cDelete_Click(object sender, EventArgs e)
        {
            // Button2 makes No the default, so pressing Enter does not delete.
            if (dataGridView1.SelectedRows.Count > 0 && NSMessageBox.Show("آیا سطرهای انتخاب شده حذف شوند؟", "هشدار",
                                                             MessageBoxButtons.YesNo, MessageBoxIcon.None,
                                                             MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                DeleteObject(id);
                cRefresh.PerformClick();
            }
        }

        private void cNew_Click(object sender, EventArgs e)
        {
            
            if (!clFeatureManagerFactory.Instance.HasFeature(Features.SmsPanel, true))
                return;
            // An id of 0 opens the properties dialog for a new pattern.
            new FrmSmsPatternProp(0).ShowDialog(this);
            cRefresh.PerformClick();
        }


    }
}
