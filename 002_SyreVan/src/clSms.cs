using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;
using SyreVan.MedianaPanel;
using SyreVan.Model;
using SyreVan.Repositories;

namespace SyreVan
{
	/// <summary>
	/// Sending SMS through the SMS panel (MedianaPanel proxy) with the panel account kept in the
	/// Settings rows; every message sent is written to DBSmsLog.
	/// </summary>
	public static class clSms
	{
		public const string UserSetting = "Sms_User", PasswordSetting = "Sms_Password", LineSetting = "Sms_Line";

		/// <summary>The panel's address; null uses the endpoint of the program's config file.</summary>
		public static string PanelAddress = null;

		static smsserverPortTypeClient Client()
		{
			return PanelAddress == null ? new smsserverPortTypeClient()
				: new smsserverPortTypeClient(new BasicHttpBinding(), new EndpointAddress(PanelAddress));
		}

		public static string GetSetting(string name)
		{
			var s = new SettingRepository().GetByName(name);
			return s == null ? "" : s.Value;
		}

		public static void SaveAccount(string user, string password, string line)
		{
			var rep = new SettingRepository();
			rep.InsertOrUpdate(UserSetting, user);
			rep.InsertOrUpdate(PasswordSetting, password);
			rep.InsertOrUpdate(LineSetting, line);
		}

		public static string[] SplitNumbers(string numbers)
		{
			return numbers.Split(new[] { ',', ';', ' ', '\r', '\n', '-' }, StringSplitOptions.RemoveEmptyEntries).Distinct().ToArray();
		}

		/// <summary>
		/// Sends text to the numbers and logs one DBSmsLog row per number. Returns the panel's
		/// answer (a message id, or a negative error code, then the rows are logged undelivered).
		/// </summary>
		public static string Send(string numbers, string text)
		{
			string[] list = SplitNumbers(numbers);
			string answer = Client().SendSMS(GetSetting(LineSetting), string.Join(",", list), text,
				GetSetting(UserSetting), GetSetting(PasswordSetting), "", "send");
			long id;
			bool sent = long.TryParse(answer, out id) && id > 0;
			foreach (string n in list)
				Repositories.Repository.Insert(new DBSmsLog { SendDate = DateTime.Now, ReceiverNumber = n, Context = text, IsDelivery = sent });
			return answer;
		}

		public static string GetCredit()
		{
			return Client().GetCredit(GetSetting(UserSetting), GetSetting(PasswordSetting));
		}

		/// <summary>Asks the panel for more credit (a ticket to the panel); returns the ticket id.</summary>
		public static string RequestCredit(string description)
		{
			return Client().AddTicket(GetSetting(UserSetting), GetSetting(PasswordSetting), "درخواست شارژ", description,
				"financial", "1", "yes", "", "");
		}

		public static string ErrorText(string answer)
		{
			switch (answer)
			{
				case "-1": return "نام کاربری یا رمز پنل پیامک نادرست است.";
				case "-2": return "اعتبار پنل پیامک کافی نیست.";
				case "-3": return "شماره خط ارسال نادرست است.";
				case "-4": return "شماره گیرنده یا متن پیامک خالی است.";
				default: return "خطا در ارسال پیامک: " + answer;
			}
		}

		/// <summary>The cell numbers (contact types 11 and 12) of all persons.</summary>
		public static List<string> AllMobileNumbers()
		{
			var result = new List<string>();
			using (var cn = new SqlConnection(AccountantSettings.ConnectionString))
			using (var cmd = new SqlCommand("SELECT DISTINCT contactValue FROM dbo.dbContacts WHERE type = @cell1 OR type = @cell2", cn))
			{
				cmd.Parameters.AddWithValue("@cell1", 11);
				cmd.Parameters.AddWithValue("@cell2", 12);
				cn.Open();
				using (var r = cmd.ExecuteReader())
					while (r.Read())
						result.Add(r.GetString(0));
			}
			return result;
		}
	}
}
