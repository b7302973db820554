/*
 * Lists received cheques for viewing or picking; NSSelectFormHelper drives the grid, buttons and
 * filter through the INSSelectForm members here. One instance is shared and rebuilt only after
 * disposal, so FilterMode and SelectMode set by one caller stay until another caller changes them.
 * Deleting is always refused, because a cheque is removed together with its document.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SyreVan
{
	/// <summary>
	/// فهرست چکهای دریافتی (انتخاب چک برای خرج کردن و مشاهده چکها).
	/// </summary>
	public partial class fChecksRec : clFormBase, INSSelectForm
	{
		/// <summary>All cheques, or only those still in hand (received, not returned) that can be paid on.</summary>
		public enum FilterModes { All, Payable }

		static fChecksRec instance;

		public static fChecksRec Instance
		{
			get
			{
				if (instance == null || instance.IsDisposed) instance = new fChecksRec();
				return instance;
			}
		}

		NSSelectFormHelper helper = null;
		AccFormSelectMode selectMode = AccFormSelectMode.Multi;

		public FilterModes FilterMode { get; set; }

		private fChecksRec()
		{
			InitializeComponent();
			helper = new NSSelectFormHelper(this, dataGridView1, cNew, cEdit, cView, cDelete, cRefresh, cSearch, cClose, cSelectExpando, cSelect, cSelectChecked, cApplyFilter, contextMenuStrip1, null, null);
		}

		public string[] Fields { get { return new string[] { "id", "CheckNo", "Amount", "DueDate", "BankName", "OrderOf" }; } }
		public string[] FieldsHeaders { get { return new string[] { "شماره", "شماره چک", "مبلغ", "سررسید", "بانک", "در وجه" }; } }
		public int[] FieldsWidths { get { return null; } }

		public AccFormSelectMode SelectMode
		{
			get { return selectMode; }
			set { selectMode = value; helper.SelectModeChanged(selectMode); }
		}

		public Type DataType { get { return typeof(clCheckRec); } }

		public bool DeleteObject(int id)
		{
			CyneVex.NSMessageBox.Show("چک با حذف سند آن حذف می شود.", "خطا");
			return false;
		}

		public string SelectQuery
		{
			get { return "select id, CheckNo, Amount, DueDate, BankName, OrderOf from dbCheckRec where 1 = 1 order by DueDate"; }
		}

		public string Filter
		{
			get
			{
				// Payable mode keeps only cheques whose Status is Received and that are not
				// returned. Text in cName adds a match on CheckNo, BankName or OrderOf.
				string f = FilterMode == FilterModes.Payable ? " and Status = @Status and Returned = 0" : "";
				if (cName.Text.Trim() != string.Empty)
					f += " and (CheckNo like @Name or BankName like @Name or OrderOf like @Name)";
				return f;
			}
		}

		public SqlParameter[] FilterParams
		{
			get
			{
				// Both parameters are always supplied, even when Filter uses neither. The text is
				// wrapped in % for a contains match, so 12 becomes %12%.
				return new SqlParameter[] { new SqlParameter("@Status", (int)CheckRecStatus.Received), new SqlParameter("@Name", string.Format("%{0}%", cName.Text.Trim())) };
			}
		}

		public int[] SelectedItems
		{
			get
			{
				// result holds an int[] in multi-select mode and an int in single-select mode.
				// Asking for the other shape throws.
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

		public object Result { get { return result; } set { result = value; } }

		public NSSelectFormHelper Helper { get { return helper; } }

		public void SetDialogResult(DialogResult r)
		{
			DialogResult = r;
		}

		protected override void FillForm()
		{
			// The helper fills the grid before the base FillForm runs.
			helper.FillForm();
			base.FillForm();
		}
	}
}
