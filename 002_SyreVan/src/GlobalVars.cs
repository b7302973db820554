/*
 * Holds application-wide state and formatting helpers: the signed-in user, the translator, the
 * main form and panel, colours, and number and date format strings. Money formats drop decimals
 * unless the default currency is not Rial and multi-currency is both enabled in settings and
 * available as a feature. The screen money format is cached until ResetMoneyFormat, while the
 * print format is recomputed on each read. Dates are rendered on the Shamsi calendar, with
 * DateNotSet shown as blank.
 */
using System;
using System.Windows.Forms;
using System.ServiceModel;
using CyneVex;
using System.Drawing;

namespace SyreVan
{
	public static class GlobalVars
	{
		private static clUser activeUser = null;
		/// <summary>
		/// Never returns null: reading before any user is assigned creates and keeps a default
		/// clUser.
		/// </summary>
		public static clUser ActiveUser
		{
			get
			{
				if (activeUser == null)
					activeUser = new clUser();
				return activeUser;
			}
			set
			{
				activeUser = value;
			}
		}
		public static NSTranslator Translator = new NSTranslator();

		/// <summary>
		/// Sentinel meaning no date; every date conversion below renders it as an empty string.
		/// </summary>
		public static DateTime DateNotSet = new DateTime(1900, 1, 1);

		private static string moneyFormat = null;
		/// <summary>
		/// Three sections for positive, negative and zero: negatives appear in parentheses and zero
		/// prints as 0.0, e.g. -1500 gives (1,500). The currency and settings check runs only on
		/// first read.
		/// </summary>
		public static string MoneyFormat
		{
			get
			{
				if (moneyFormat == null)
				{
					if (clCurrency.DefaultCurrency.IsRial || !clAppSettings.AppSettings.MultiCurrency || !clFeatureManagerFactory.Instance.HasFeature(Features.MultiCurrency, false))
						moneyFormat = "#,##0;(#,##0);0.0";
					else
						moneyFormat = "#,##0.##;(#,##0.##);0.0";
				}

				return moneyFormat;
			}
		}

		/// <summary>
		/// Call after the currency or multi-currency settings change so the next MoneyFormat read
		/// re-evaluates them.
		/// </summary>
		public static void ResetMoneyFormat()
		{
			moneyFormat = null;
		}

		/// <summary>
		/// Unlike MoneyFormat this uses a leading minus and is never cached, so it always reflects
		/// the current settings.
		/// </summary>
		public static string PrintMoneyFormat
		{
			get
			{
				if (clCurrency.DefaultCurrency.IsRial || !clAppSettings.AppSettings.MultiCurrency || !clFeatureManagerFactory.Instance.HasFeature(Features.MultiCurrency, false))
					return "#,##0;-#,##0;0.0";
				else
					return "#,##0.##;-#,##0.##;0.0";
			}
		}

		public static string NumberFormat
		{
			get
			{
				return "#,##0.####;-#,##0.####;0.0";
			}
		}

		public static string NumberFormatWithDecimal
		{
			get
			{
				// Takes as many optional digits as DecimalDigits, falling back to two when it is
				// below one; for example 3 gives "#,##0.###;-#,##0.###;0.0".
				string digits = "##########".Substring(0, (clAppSettings.AppSettings.DecimalDigits < 1 ? 2 : clAppSettings.AppSettings.DecimalDigits));
				return string.Format("#,##0.{0};-#,##0.{0};0.0", digits);
			}
		}

		public static string NumberFormatNoDecimal
		{
			get
			{
				return "#,##0;-#,##0;0";
			}
		}


		static string ShortDateFormat
		{
			get
			{
					return "yy/MM/dd";
			}
		}
 
		/// <summary>
		/// The string overloads parse with DateTime.Parse under the current culture and throw on
		/// text it cannot parse.
		/// </summary>
		public static string ConvertDateTime(string d)
		{
			return ConvertDateTime(DateTime.Parse(d));
		}

		public static string ConvertShortDate(string d)
		{
			return ConvertShortDate(DateTime.Parse(d));
		}

		public static string ConvertDateTime(DateTime d)
		{
			if (d == DateNotSet)
				return "";
			return string.Format("{0} {1}", ConvertShortDate(d), d.ToString("HH:mm"));
		}
		public static string ConvertShortDate(DateTime? d)
		{
			return d.HasValue ? ConvertShortDate(d.Value) : "";
		}
		public static string ConvertShortDate(DateTime d)
		{
			if (d == DateNotSet)
				return "";

			NSDate nsd = new NSDate(d);
			return nsd.ToString(NSDateType.Shamsi, ShortDateFormat);
		}

		public static string ConvertDateTimeReverse(DateTime d)
		{
			if (d == DateNotSet)
				return "";
			// Day-first date and time joined by a hyphen rather than the space used by
			// ConvertDateTime.
			return string.Format("{0}-{1}", ConvertShortDateReverse(d), d.ToString("HH:mm"));
		}
		public static string ConvertShortDateReverse(DateTime d)
		{
			if (d == DateNotSet)
				return "";

			NSDate nsd = new NSDate(d);
			return nsd.ToString(NSDateType.Shamsi, "dd/MM/yy");
		}

		/// <summary>
		/// Accepts the parenthesised negatives produced by MoneyFormat: "(500)" has its parentheses
		/// stripped, parses to 500, and is negated to -500 because a '(' was present.
		/// </summary>
		public static decimal ParseNumber(string s)
		{
			decimal n = decimal.Parse(s.Replace("(", "").Replace(")", ""));
			if (s.IndexOf('(') >= 0)
				n = -n;

			return n;
		}

		/// <summary>
		/// Always returns false, so callers can write return IsValidShowMessage(...) from a
		/// validation check; the message box appears only when showError is set, with the error
		/// code in its caption.
		/// </summary>
		public static bool IsValidShowMessage(string msg, int errorCode, bool showError)
		{
			if (showError)
			{
				NSMessageBox.Show(msg, string.Format("خطا (کد {0})", errorCode));
			}

			return false;
		}

		public static long Version
		{
			get
			{
				string[] vNumber = Application.ProductVersion.Split('.');
				long v = 0;
				foreach (string item in vNumber)
					v = (v * 1000) + long.Parse(item);

				return v;
			}
		}

		public static bool IsDev = true;

		public static fMain MainForm = null;
		public static fPanel Panel = null;

		public static bool AskExitConfirmation = true;
		
		public static bool IsDevMachine
		{
			get
			{
				return Environment.MachineName.ToUpper().Contains("DEVBOXONE")
					|| Environment.MachineName.ToUpper().Contains("DEVBOXTWO");
			}
		}

		public static clInstance InstanceCompany = null;

		#region Colors
		public static class Colors
		{
			public static Color Green = Color.DarkGreen;
			public static Color Red = Color.DarkRed;
			public static Color Blue = Color.Navy;
			public static Color Gray = Color.FromArgb(90, 90, 90);
		}

		public static class BGColors
		{
			public static Color Green = Color.FromArgb(0xc0, 0xff, 0xc0);
			public static Color GreenAlt = Color.FromArgb(0xc0, 0xff, 0xc0);
			public static Color Red = Color.FromArgb(0xff, 0xc0, 0xc0);
			public static Color RedAlt = Color.FromArgb(0xff, 0xc0, 0xc0);
			public static Color GridviewAlt = Color.FromArgb(0xf8, 0xf3, 0xc6);
			public static Color GridviewAlt2 = Color.FromArgb(0xf0, 0xeb, 0xbe);
			public static Color GridviewAlt3 = Color.FromArgb(0xe8, 0xe3, 0xb4);
			public static Color Gridview = Color.FromArgb(0xf8, 0xe3, 0xb3);
			public static Color GridviewTotal = Color.FromArgb(0xf7, 0xcb, 0x9f);
			public static Color GridviewHeader = Color.FromArgb(0xf1, 0xa7, 0x5f);
		}
		#endregion

		internal static bool OldVersion = false;
		internal static int CheckVersion = 0;

		/// <summary>
		/// Runs before any static member is first used; the Translator field initializer has
		/// already run, so the instance exists when it is configured here.
		/// </summary>
		static GlobalVars()
		{
			Translator.UseGlobalSettings = true;
			Translator.UseXMLFile("NSTranslateClasses.xml");
			Translator.Enabled = true;
		}
	}
}
