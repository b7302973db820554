using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using NSCommon;

namespace SyreVan
{
	/// <summary>
	/// پنجره کوچک اطلاعات شخص (نام، تلفنها، نشانی و مانده حساب) که کنار دکمه اطلاعات شخص باز می شود.
	/// </summary>
	public partial class fPersonQInfo : clFormBase
	{
		static fPersonQInfo instance;

		public static fPersonQInfo Instance
		{
			get
			{
				if (instance == null || instance.IsDisposed) instance = new fPersonQInfo();
				return instance;
			}
		}

		private fPersonQInfo()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows the person's card at the given screen point; with showBalance its balance too
		/// (positive: the person owes).
		/// </summary>
		public void ShowFor(int personId, bool showBalance, Point location)
		{
			clPerson p = new clPerson(personId);
			string text = p.CompanyOrName + "\r\n" + p.CellPhones + " " + p.LandLinePhones + "\r\n" + p.Addresses;
			if (showBalance)
			{
				object o = NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString,
					"select sum(Amount) from dbTransactionItems where personId = @p and DetailsType not in (6, 10)", new[] { new SqlParameter("@p", personId) });
				decimal balance = o == null || o is DBNull ? 0 : Convert.ToDecimal(o);
				text += "\r\nمانده: " + Math.Abs(balance).ToString(GlobalVars.MoneyFormat) + (balance > 0 ? " بدهکار" : balance < 0 ? " بستانکار" : "");
			}
			cInfo.Text = text;
			Location = location;
			if (!Visible)
				Show(GlobalVars.MainForm);
			BringToFront();
		}

		void fPersonQInfo_Deactivate(object sender, EventArgs e)
		{
			Hide();
		}
	}
}
