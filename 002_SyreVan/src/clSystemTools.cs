using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Reflection;
using System.ServiceModel;
using SyreVan.SyreVanWeb;

namespace SyreVan
{
	/// <summary>
	/// The System and File menus' actions that need no window of their own: delete all data,
	/// repair data, ask the vendor service for a newer version, open a link in the system's browser.
	/// </summary>
	public static class clSystemTools
	{
		/// <summary>
		/// Deals, operations, cheques, persons, products and the user's own accounts, children
		/// first. Kept: the users and their persons, the company, departments, the system and
		/// default accounts (below 100 and isDefault), settings and the reference lists.
		/// </summary>
		static readonly string[] deleteAll =
		{
			"DELETE FROM dbo.DBSerial", "DELETE FROM dbo.Serials", "DELETE FROM dbo.DBTransactionFiles",
			"DELETE FROM dbo.dbTransactionItems", "DELETE FROM dbo.dbSaleProp", "DELETE FROM dbo.dbTransactions",
			"DELETE FROM dbo.dbPreTransactionItems", "DELETE FROM dbo.dbPreSaleProp", "DELETE FROM dbo.dbPreTransactions",
			"DELETE FROM dbo.DBOfficialTransactions", "DELETE FROM dbo.DbDriver", "DELETE FROM dbo.DBWarranty",
			"DELETE FROM dbo.dbCheckPay", "DELETE FROM dbo.dbCheckRec", "DELETE FROM dbo.dbCheckBook",
			"DELETE FROM dbo.dbPayDepositDetails", "DELETE FROM dbo.dbDebitCardDetails", "DELETE FROM dbo.dbOnAccountDetails",
			"DELETE FROM dbo.DbBankTransactions", "DELETE FROM dbo.dbNotes", "DELETE FROM dbo.DBFormulaItem",
			"DELETE FROM dbo.DBTemplateFormula", "DELETE FROM dbo.dbTierPrice", "DELETE FROM dbo.dbProdProperty",
			"DELETE FROM dbo.ProductInBrands", "DELETE FROM dbo.DBProductBarcode", "DELETE FROM dbo.DBProductGroup",
			"DELETE FROM dbo.WebSiteQuantity", "DELETE FROM dbo.WebSiteProducts", "DELETE FROM dbo.DBProduct",
			"DELETE FROM dbo.dbContacts WHERE personId NOT IN (SELECT PersonId FROM dbo.DBUsers) AND personId NOT IN (SELECT PersonId FROM dbo.dbCompany)",
			"DELETE FROM dbo.dbCustomerInRole", "DELETE FROM dbo.DBPersonGroup", "DELETE FROM dbo.NeedsMarketers",
			"DELETE FROM dbo.DBPerson WHERE id NOT IN (SELECT PersonId FROM dbo.DBUsers) AND id NOT IN (SELECT PersonId FROM dbo.dbCompany)",
			"DELETE FROM dbo.dbAccount WHERE id >= 100 AND isDefault = 0",
			"DELETE FROM dbo.DBSmsLog", "DELETE FROM dbo.DBUserNotes", "DELETE FROM dbo.DBLog"
		};

		/// <summary>Lines, files, serials and official marks whose transaction is gone.</summary>
		static readonly string[] repair =
		{
			"DELETE FROM dbo.dbTransactionItems WHERE transId NOT IN (SELECT id FROM dbo.dbTransactions)",
			"DELETE FROM dbo.DBTransactionFiles WHERE transId NOT IN (SELECT id FROM dbo.dbTransactions)",
			"DELETE FROM dbo.dbPreTransactionItems WHERE transId NOT IN (SELECT id FROM dbo.dbPreTransactions)",
			"DELETE FROM dbo.Serials WHERE TransactionId NOT IN (SELECT id FROM dbo.dbTransactions)",
			"DELETE FROM dbo.DBOfficialTransactions WHERE idtransaction NOT IN (SELECT id FROM dbo.dbTransactions)"
		};

		public static void DeleteAllData()
		{
			Run(deleteAll);
		}

		/// <summary>Returns the number of orphan rows removed.</summary>
		public static int RepairData()
		{
			return Run(repair);
		}

		static int Run(string[] statements)
		{
			int count = 0;
			using (var cn = new SqlConnection(AccountantSettings.ConnectionString))
			{
				cn.Open();
				using (var tr = cn.BeginTransaction())
				{
					foreach (string sql in statements)
						count += new SqlCommand(sql, cn, tr).ExecuteNonQuery();
					tr.Commit();
				}
			}
			return count;
		}

		/// <summary>The vendor service's address; null uses the endpoint of the program's config file.</summary>
		public static string VendorAddress = null;

		static AccountantCommunicationSoapClient Vendor()
		{
			return VendorAddress == null ? new AccountantCommunicationSoapClient()
				: new AccountantCommunicationSoapClient(new BasicHttpBinding(), new EndpointAddress(VendorAddress));
		}

		public static string CurrentVersion
		{
			get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
		}

		/// <summary>
		/// Asks the vendor service whether a newer version (with includeBeta, a beta too) exists;
		/// returns the text to show, and in baseUrl where it can be had.
		/// </summary>
		public static string CheckUpgrade(bool includeBeta, out string baseUrl)
		{
			int newer, important;
			string latest, sql, newMessages, files, dates, show, message, title;
			bool needs = Vendor().NeedsUpgrade(clFeatureManagerFactory.Instance.SerialNumber, 0,
				GlobalVars.ActiveUser == null ? 0 : GlobalVars.ActiveUser.PersonId, CurrentVersion, includeBeta, 0, int.MaxValue,
				out baseUrl, out newer, out important, out latest, out sql, out newMessages, out files, out dates,
				out show, out message, out title);
			if (!needs)
				return "شما از آخرین نسخه (" + CurrentVersion + ") استفاده می کنید.";
			return "نسخه جدید " + latest + " موجود است (" + newer + " نسخه جدیدتر، " + important + " مهم).";
		}

		/// <summary>
		/// Asks the vendor service for this copy's activation code and hands it to the licence
		/// manager; returns the text to show (the service's or the manager's refusal here).
		/// </summary>
		public static string Activate()
		{
			string error;
			string code = Vendor().GetActivationCode(clFeatureManagerFactory.Instance.SerialNumber,
				null, 0, DateTime.Now.Ticks, out error);
			if (!string.IsNullOrEmpty(error))
				return error;
			return clFeatureManagerFactory.Instance.UpdateData(code) ? "افزونه ها به روز شدند." : "کد فعال سازی پذیرفته نشد.";
		}

		/// <summary>Opens a web address or file with the system's browser or its program.</summary>
		public static void OpenLink(string url)
		{
			Process.Start(url);
		}
	}
}
