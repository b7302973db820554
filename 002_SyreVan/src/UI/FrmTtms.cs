/*
 * Builds the seasonal tax file for one year and three-month season. The form opens on the current
 * year and season as read from JulianDateToPersian. OK saves the owner profile first, then reads
 * the season's transactions through TtmsGenerator. It splits their sale-type item lines into a
 * purchase list and a sale list of SellDetail rows and writes both lists. It then adds two header
 * rows, first with false and then with true, each under a fresh Guid. Any exception stops the run,
 * and its message is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CyneVex;
using SyreVan.Model;
using SyreVan.PublicFunctions;
using SyreVan.Repositories;

namespace SyreVan.UI
{
	/// <summary>
	/// The tax office's seasonal file (TTMS\TTMS.mdb): for the chosen year and season it writes the
	/// company profile, the season's purchase and sale lines and the two season header rows
	/// through TtmsGenerator.
	/// </summary>
	public partial class FrmTtms : Form
	{
		public FrmTtms()
		{
			InitializeComponent();
			// Reads the year from characters 0-3 and the month from characters 5-6, so the string
			// is expected as year/month/...; month 07 gives season index (7 - 1) / 3 = 2, the
			// third season.
			string today = MyConverter.JulianDateToPersian(DateTime.Now);
			cYear.Value = int.Parse(today.Substring(0, 4));
			cSeason.SelectedIndex = (int.Parse(today.Substring(5, 2)) - 1) / 3;
		}

		private void cOK_Click(object sender, EventArgs e)
		{
			int year = (int)cYear.Value, season = cSeason.SelectedIndex + 1;
			// The season's first day: season 3 gives month 3 * 3 - 2 = 7, day 01, and the window
			// spans three months from there through AddPersianMonth.
			DateTime since = MyConverter.PersianToJulianDate(string.Format("{0}/{1}/01", year, season * 3 - 2));
			Cursor = Cursors.WaitCursor;
			try
			{
				TtmsGenerator.SaveOwner();
				var buy = new List<SellDetail>();
				var sale = new List<SellDetail>();
				foreach (dbTransaction t in new TtmsGenerator().GetItems(since, MyConverter.AddPersianMonth(since, 3)))
				{
					var sub = (TransactionSubTypes)t.TransactionSubType;
					clPerson p = new clPerson(t.PersonId);
					// The person and zone are read once per transaction and shared by all of its
					// lines; a person without a zone gets state code 0.
					DBZone zone = p.ZoneId == null ? null : Repositories.Repository.SelectByPK<DBZone>(p.ZoneId.ToString());
					foreach (dbTransactionItem i in t.dbTransactionItems.Where(i => i.Type == (int)TransactionItemTypes.Sale))
						(sub == TransactionSubTypes.Sale || sub == TransactionSubTypes.SaleReturn ? sale : buy)
							.Add(Detail(new clTransSale(i.id), p, zone, sub == TransactionSubTypes.PurchaseReturn || sub == TransactionSubTypes.SaleReturn));
				}
				TtmsGenerator.AddBuy(buy);
				TtmsGenerator.AddSale(sale);
				TtmsGenerator.AddParent(false, Guid.NewGuid().ToString(), season, year);
				TtmsGenerator.AddParent(true, Guid.NewGuid().ToString(), season, year);
				Cursor = Cursors.Default;
				NSMessageBox.Show("فایل مالیات ساخته شد.");
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				NSMessageBox.Show("ایجاد فایل مالیات انجام نشد.\r\n" + ex.Message, "خطا");
			}
		}

		/// <summary>One invoice line with its party (and the party's zone), as the tax file's detail row takes it.</summary>
		static SellDetail Detail(clTransSale s, clPerson p, DBZone zone, bool isReturn)
		{
			return new SellDetail
			{
				ProductName = s.Product.Name,
				ReturnType = isReturn ? 1 : 0,
				Price = Math.Abs(s.Amount),
				Discount = s.SaleProp.Discount,
				Tax = Math.Abs(s.Tax),
				StateCode = zone == null ? 0 : zone.StateId,
				CityCode = p.ZoneId ?? 0,
				PersonName = p.FirstName,
				PersonLastNameCompanyName = string.IsNullOrWhiteSpace(p.Company) ? p.LastName : p.Company,
				PersonEconomicNo = p.TaxId,
				PersonNationalCode = p.SSN,
				PersonPostCode = p.zipcode,
				PersonTell = p.LandLinePhones,
				PersonAddress = p.Addresses,
				PersonGenre = p.Genre,
				PersonCityCode = p.ZoneId ?? 0,
			};
		}
	}
}
