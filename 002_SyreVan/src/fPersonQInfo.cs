using System;
using System.Drawing;
using System.Windows.Forms;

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
				decimal balance = Repositories.DBPersonRepository.GetBalance(personId);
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
