/*
 * Holds one bank deposit detail record: the id plus the document number, bank, branch, account
 * number and account holder name. The static constructor registers the type with table
 * dbPayDepositDetails and key column id. Copy moves all six fields, and SaveCurrentState and
 * RestorePrevState use it to snapshot the object and roll it back. IsValid accepts any state. The
 * permission methods deny adding and deleting but allow viewing and editing, whatever arguments
 * they get.
 */
using System.Text;

using NSCommon;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace SyreVan
{
	[FormsAttr(OptionsId = 0)]
	public class clPayDepositDetails : NSCDBClass2, IPermission, ITransDetail
	{

		// تعریف ستونها
		
		public int id;
		public string BankDocNo;
		public string BankName;
		public string BankBranch;
		public string BankAccountNo;
		public string NameOnAccount;
		
		static clPayDepositDetails()
		{
			Initialize(typeof(clPayDepositDetails), AccountantSettings.ConnectionString, "dbPayDepositDetails", "id");
		}

        public int ID
        {
            get { return id; }
            set { id = value; }
        }

		public override void MakeEmpty()
		{
			id = 0;
			BankDocNo="";
			BankBranch ="";
			BankName="";
			BankAccountNo ="";
			NameOnAccount ="";
		}

		public void Copy(clPayDepositDetails src, clPayDepositDetails dest)
		{
			dest.id = src.id;
			dest.BankDocNo = src.BankDocNo;
			dest.BankBranch = src.BankBranch;
			dest.BankName = src.BankName;
			dest.BankAccountNo = src.BankAccountNo;
			dest.NameOnAccount = src.NameOnAccount;

		}

		private clPayDepositDetails backup;

		/// <summary>
		/// Call this before edits that may need undoing. RestorePrevState reads backup, which stays
		/// null until this has run.
		/// </summary>
		public void SaveCurrentState()
		{
			backup = new clPayDepositDetails();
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


		/// <summary>
		/// Only BankDocNo and BankName go into the text, each followed by a space. The branch,
		/// account and holder fields are left out.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("شماره {0} ", BankDocNo);
			sb.AppendFormat("بانک {0} ", BankName);
			return sb.ToString();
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
