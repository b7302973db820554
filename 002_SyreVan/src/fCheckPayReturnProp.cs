/*
 * Marks chosen paid cheques as returned, or clears that mark, in one batch. The constructor sets
 * up validation and read-only state, FillForm preselects any cheque ids the caller passed, and OK
 * writes the flag to every selected cheque. The same selection is then handed back through Result.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using CyneVex;
using NSCommon;

namespace SyreVan
{
	/// <summary>
	/// برگشت خوردن چک پرداختی: چکهای انتخاب شده برگشتی (یا دوباره عادی) علامت می خورند.
	/// </summary>
	public partial class fCheckPayReturnProp : clFormBase
	{
		int[] InitCheckIds = null;

		public List<int> Result { get { return result as List<int>; } }

		public fCheckPayReturnProp(int ID, bool readOnly) : this(ID, readOnly, null) { }

		public fCheckPayReturnProp(int ID, bool readOnly, int[] initCheckIds)
		{
			InitializeComponent();
			nsErrorProvider.AddNotEmptyValidator(cCheck, "حداقل باید یک چک را انتخاب کنید.");
			cCheck.Enabled = cIsReturned.Enabled = cOK.Enabled = !readOnly;
			InitCheckIds = initCheckIds;
		}

		protected override void FillForm()
		{
			if (InitCheckIds != null)
			{
				cCheck.Selectedvalues = new List<int>(InitCheckIds);
				// The box starts as the opposite of the first cheque's current flag, so pressing
				// OK flips it. An empty array leaves the box unchanged; with no ids given, the box
				// defaults to returned.
				if (InitCheckIds.Length > 0)
					cIsReturned.Checked = !new clCheckPay(InitCheckIds[0]).Returned;
			}
			else
				cIsReturned.Checked = true;
		}

		void cOK_Click(object sender, EventArgs e)
		{
			string message;
			if (!nsErrorProvider.IsValid(out message))
			{
				NSMessageBox.Show(message, "خطا");
				return;
			}
			// All cheques change in one database transaction, or none does.
			using (SqlConnection con = NSCCommon.OpenSQLConnection(AccountantSettings.ConnectionString))
			{
				SqlTransaction tsc = con.BeginTransaction();
				int rows = 0;
				foreach (int id in cCheck.Selectedvalues)
					rows += NSCCommon.RunSqlNonQuery(con, tsc, "update dbCheckPay set Returned = @r where id = @id",
						new[] { new SqlParameter("@r", cIsReturned.Checked), new SqlParameter("@id", id) });
				// Each update should change exactly one row. If, for example, three cheques are
				// selected but only two rows change, everything is rolled back and the dialog
				// stays open.
				if (rows != cCheck.Selectedvalues.Count)
				{
					tsc.Rollback();
					NSMessageBox.Show("خطا در ثبت وضعیت چک. لطفا دوباره سعی کنید.", "خطا");
					return;
				}
				tsc.Commit();
			}
			result = cCheck.Selectedvalues;
			DialogResult = DialogResult.OK;
			Close();
		}

		void cClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
