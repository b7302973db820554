/*
 * Holds one debit card detail record (an id and CardNo), registered in the static constructor with
 * table dbDebitCardDetails and key column id. SaveCurrentState and RestorePrevState take a
 * snapshot and roll back through Copy. IsValid accepts any state, and the permission methods allow
 * only viewing and editing.
 */
using NSCommon;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace SyreVan
{
	[FormsAttr(OptionsId = 0)]
	public class clDebitCardDetails : NSCDBClass2, IPermission, ITransDetail
	{

		// تعریف ستونها
		
		public int id;
		public string CardNo;
		
		static clDebitCardDetails()
		{
			Initialize(typeof(clDebitCardDetails), AccountantSettings.ConnectionString, "dbDebitCardDetails", "id");
		}

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

		public override void MakeEmpty()
		{
			id = 0;
			CardNo="";
		}

		public void Copy(clDebitCardDetails src, clDebitCardDetails dest)
		{
			dest.id = src.id;
			dest.CardNo = src.CardNo;

		}

		private clDebitCardDetails backup;

		/// <summary>
		/// Each call replaces the snapshot with a fresh copy. RestorePrevState needs this to have
		/// run first, because until then backup is null and Copy would dereference it.
		/// </summary>
		public void SaveCurrentState()
		{
			backup = new clDebitCardDetails();
			Copy(this, backup);
		}

		public void RestorePrevState()
		{
			Copy(backup, this);
		}

		public override bool IsValid(out string msg, out int errorCode, bool showError)
		{
			msg = "";
			errorCode = 0;
			return true;
		}


		public override string ToString()
		{
			return string.Format("کارت شماره {0} ", CardNo);
		}



		#region IPermission Members


		public bool CanAdd()
		{
			return false;
		}

		public bool CanEdit(bool preCheck, bool showMsg)
		{

			return true;
		}

		public bool CanDelete()
		{
			return false;
		}

		public bool CanView()
		{
			return true;
		}

		#endregion


	}

}
