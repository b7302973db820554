/*
 * Validates and normalizes field values for purchase, sale, contract and related detail records,
 * reads lookup tables and column sums through DataAccess, and checks that an OLE DB database's
 * tables have the expected columns and types. Most string-returning validators return string.Empty
 * when a value passes and a Persian message when it fails. Most of them also catch their own
 * exceptions, so a null or malformed argument becomes a message instead of a throw. Bool checks
 * such as CheckString and CheckPostCode sit behind several of the message wrappers.
 * FormatPersianDate and CheckFormatPersianDate share one set of date rules: the first throws on
 * failure and the second returns a message.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Text;

#endregion

namespace SyreVan.PublicFunctions
{
	/// <summary>
	/// Every member is static. The only shared state is the public ContentFileDataStructure field,
	/// and the nested enums only name fixed numbers.
	/// </summary>
	public class FullMethod
	{
		#region "CheckOfflineFileStructure"

		/// <summary>
		/// Public and mutable, so any caller can read or overwrite it; it starts as an empty
		/// string.
		/// </summary>
		public static string ContentFileDataStructure = "";

		/// <summary>
		/// Only blankness is tested, so any non-blank text passes, numeric or not. A null argument
		/// makes Trim throw, and the catch turns that into the format message.
		/// </summary>
		public static string AvarezArzeshAfzoodeh(string avarezArzeshAfzoodeh)
		{
			try
			{
				return string.IsNullOrEmpty(avarezArzeshAfzoodeh.Trim())
					? " عوارض ارزش افزوده خالی است"
					: string.Empty;
			}
			catch (Exception)
			{
				return "قالب عوارض ارزش افزوده اشتباه است";
			}
		}

		/// <summary>
		/// Blank input gets the empty message. Otherwise the raw, untrimmed value, upper-cased,
		/// must equal TRUE or FALSE, so "true" and "False" pass but " true" fails the second test.
		/// Null reaches the catch.
		/// </summary>
		public static string BargashtType(string bargashtType)
		{
			try
			{
				if (string.IsNullOrEmpty(bargashtType.Trim()))
				{
					return "برگشتی خالی است";
				}
				if (bargashtType.ToUpper() != "TRUE" && bargashtType.ToUpper() != "FALSE")
				{
					return "ارزش داده ی برگشتی اشتباه است";
				}
				return string.Empty;
			}
			catch (Exception)
			{
				return "قالب برگشتی اشتباه است";
			}
		}

		/// <summary>
		/// Turns a .NET type full name, as reported by the OLE DB schema, into the field-type
		/// wording used in the structure report. A name with no matching case is returned
		/// unchanged.
		/// </summary>
		private static string ChangeTypeName(string typename)
		{
			switch (typename)
			{
				case "System.Byte":
					return "Number  >> Field Size: Byte";
				case "System.Int32":
					return "Number >> Field Size: Long Integer";
				case "System.Boolean":
					return "Yes/No >> Format: True/False";
				case "System.String":
					return "Text";
				case "System.Decimal":
					return "Number >> Field Size: Decimal";
				case "System.Guid":
					return "Number >> Field Size: Replication ID";
				case "System.Double":
					return "Number >> Field Size: Double";
				case "System.DateTime":
					return "Date/Time";
				default:
					return typename;
			}
		}

		/// <summary>
		/// Wraps CheckPostCode as a message. Because CheckPostCode accepts an empty string, an
		/// empty postcode passes here too.
		/// </summary>
		public static string Check_PostCode(string PostCode)
		{
			try
			{
				if
					(!CheckPostCode(PostCode))
				{
					return "کدپستی اشتباه است";
				}
				return string.Empty;
			}
			catch (Exception)
			{
				return "کدپستی اشتباه است";
			}
		}

		/// <summary>
		/// Delegates to CheckString with a trimmed length of 10 to 80. MaxLen is nonzero, so blank
		/// input fails, and so does text made of one repeated character.
		/// </summary>
		public static string checkAddress(string Address)
		{
			try
			{
				if (!CheckString(Address, 10, 80))
				{
					return " آدرس طرف دوم معامله بین 10 تا 80 کاراکتر باشد";
				}
				return string.Empty;
			}
			catch (Exception)
			{
				return "قالب آدرس طرف دوم معامله اشتباه است";
			}
		}

		/// <summary>
		/// Same rule as checkAddress, but allows up to 150 trimmed characters.
		/// </summary>
		public static string checkAddress_emtena(string Address)
		{
			try
			{
				if (!CheckString(Address, 10, 150))
				{
					return " آدرس طرف دوم معامله بین 10 تا 150 کاراکتر باشد";
				}
				return string.Empty;
			}
			catch (Exception)
			{
				return "قالب آدرس طرف دوم معامله اشتباه است";
			}
		}

		/// <summary>
		/// Any input of exactly 11 characters is accepted with no further test. Inputs of other
		/// lengths go through padding and a mod-11 check digit. Non-numeric text makes
		/// decimal.Parse throw, and the catch returns the message.
		/// </summary>
		public static string checkCodeMeli(string code)
		{
			try
			{
				// The length is taken before padding; it selects the 11-character shortcut and
				// sets the Substring start used below.
				int codeLength = code.Length;
				if (codeLength == 11)
				{
					return string.Empty;
				}
				if (codeLength < 8 || decimal.Parse(code) == 0)
				{
					return " فرمت کد ملی اشتباه است یا کد ملی وارد نشده است";
				}
				// Left-pads with four zeros, then the next line keeps the last ten characters. For
				// an 8-character code the start is 8+4-10=2, giving "00" plus the code; for 10
				// characters the start is 4, so the code is unchanged.
				code = "0000" + code;
				code = code.Substring(codeLength + 4 - 10);
				// Codes whose six digits at positions 3 to 8 are all zero skip the checksum and
				// fall through to the failure message.
				if (decimal.Parse(code.Substring(3, 6)) != 0)
				{
					decimal chkn = decimal.Parse(code.Substring(9, 1));
					decimal s = 0;
					// Weighted sum of the first nine digits with weights 10 down to 2, reduced mod
					// 11. The tenth digit must equal s when s is 0 or 1, and 11 - s otherwise.
					// Example: 0012345679 sums to 112, and 112 mod 11 = 2, so the check digit must
					// be 9, which it is.
					for (int i = 0; i < 9; i++)
					{
						s += decimal.Parse(code.Substring(i, 1)) * (10 - i);
					}
					s %= 11;
					if ((s < 2 && chkn == s) || (s >= 2 && chkn == (11 - s)))
					{
						return string.Empty;
					}
				}
				return "فرمت کد ملی اشتباه است یا کد ملی وارد نشده است";
			}
			catch (Exception)
			{
				return " فرمت کد ملی اشتباه است یا کد ملی وارد نشده است";
			}
		}

		/// <summary>
		/// Fails only when IsKhareji is true and a code was still given. The non-short-circuit
		/// &amp; evaluates code.Trim() even when IsKhareji is false, so a null code reaches the
		/// catch and returns the message in either case.
		/// </summary>
		public static string checkٍEconomicNo_Khareji(string code, bool IsKhareji)
		{
			try
			{
				if (code.Trim() != "" & IsKhareji)
				{
					return " کد اقتصادی اشتباه است ";
				}
				return String.Empty;
			}
			catch (Exception)
			{
				return " کد اقتصادی اشتباه است ";
			}
		}

		/// <summary>
		/// Requires 2 to 50 trimmed characters that are not all one repeated character; null ends
		/// in the format message.
		/// </summary>
		public static string checkFirstName(string FirstName)
		{
			try
			{
				if (!CheckString(FirstName, 2, 50))
				{
					return " نام طرف دوم معامله نامعتبر است";
				}
				return string.Empty;
			}
			catch (Exception)
			{
				return "قالب نام طرف دوم معامله اشتباه است";
			}
		}

		/// <summary>
		/// Applies the same rules as FormatPersianDate but returns the first failure as a message,
		/// and empty on success. Dashes and backslashes are first turned into slashes. The rules
		/// are: year 1200 to 1450, month 1 to 12, day 1 to 31, at most 30 days in months 7 to 12,
		/// and the month-12 rule below. Non-numeric parts, parts too large for Int16, or fewer than
		/// three parts raise exceptions that the catch handles.
		/// </summary>
		public static string CheckFormatPersianDate(string PersianDate)
		{
			try
			{
				PersianDate = PersianDate.Replace("-", "/");
				PersianDate = PersianDate.Replace("\\", "/");
				String[] Dates;
				// IndexOf > 0 also rejects a string that begins with the separator, such as
				// "/1391".
				if (PersianDate.IndexOf("/") > 0)
				{
					Dates = PersianDate.Split('/');
				}
				else
				{
					return "روز، ماه و سال بايد با کاراکتر '/' از هم جدا شوند";
				}
				int year;
				// A blank year part gets its specific message before Convert.ToInt16 could throw
				// on it.
				if (Dates[0] != null && Dates[0] != "" && Dates[0] != " " && Dates[0] != " ")
				{
					year = Convert.ToInt16(Dates[0]);
				}
				else
				{
					return "سال را اشتباه وارد کرده اید";
				}
				int month;
				if (Dates[1] != null && Dates[1] != "" && Dates[1] != " " && Dates[1] != " ")
				{
					month = Convert.ToInt16(Dates[1]);
				}
				else
				{
					return "ماه را اشتباه وارد کرده اید";
				}
				int day;
				if (Dates[2] != null && Dates[2] != "" && Dates[2] != " " && Dates[2] != " ")
				{
					day = Convert.ToInt16(Dates[2]);
				}
				else
				{
					return "روز را اشتباه وارد کرده اید";
				}
				// Range checks run only after all three parts have parsed; "1391/04/01" passes
				// every one of them.
				if (year > 1450 || year < 1200)
				{
					return "سال را اشتباه وارد کرده اید";
				}
				if (month < 1 || month > 12)
				{
					return "ماه را اشتباه وارد کرده اید";
				}
				if (day > 31 || day < 1)
				{
					return "روز را اشتباه وارد کرده اید";
				}
				// ماه هایی که نمی توانند 31 روزه باشند 
				if (month <= 12 && month > 6 && day > 30)
				{
					return "اين ماه بيش از 30 روز نمي تواند باشد";
				}
				// برای اسفند ماه
				if (month == 12 && day >= 30 && (year - 1303) % 4 != 0)
				{
					throw new Exception("اين ماه نمي تواند بيش از 29 روز باشد");
				}
				StringBuilder DataBuilder = new StringBuilder();
				if (year < 100)
				{
					DataBuilder.Append("13");
				}
				DataBuilder.Append(year);
				DataBuilder.Append("/");
				if (month < 10)
				{
					DataBuilder.Append("0");
				}
				DataBuilder.Append(month);
				DataBuilder.Append("/");
				if (day < 10)
				{
					DataBuilder.Append("0");
				}
				DataBuilder.Append(day);
				return string.Empty;
			}
			catch (Exception ex)
			{
				// Messages that contain the Persian letter alef, such as the month-12 message, are
				// returned as they are. Exceptions whose messages lack it, such as parse or index
				// failures, get the generic message with its example date.
				if (ex.Message.Contains("ا"))
				{
					return ex.Message;
				}
				return "تـاریخ به صورت روز/ماه/سال و کامل وارد شود مثال 1391/04/01";
			}
		}

		/// <summary>
		/// Requires 2 to 100 trimmed characters that are not one repeated character.
		/// </summary>
		public static string checkLastName(string LastName)
		{
			try
			{
				if (!CheckString(LastName, 2, 100))
				{
					return " نام طرف دوم معامله نامعتبر است";
				}
				return string.Empty;
			}
			catch (Exception)
			{
				return "قالب نام طرف دوم معامله اشتباه است";
			}
		}

		/// <summary>
		/// Inclusive range 1 to 12.
		/// </summary>
		public static bool CheckMonth(int p)
		{
			return p >= 1 && p <= 12;
		}

		/// <summary>
		/// An empty string passes. Otherwise the value needs exactly 10 characters and must parse
		/// as Int64. Its fifth character may not be 5 and its sixth may not be 0, none of the first
		/// five may be 0 or 2, and it may not be all one character. Example: 1345678901 passes
		/// every test.
		/// </summary>
		public static bool CheckPostCode(string PostCode)
		{
			try
			{
				if (PostCode != "")
				{
					if (PostCode.Length != 10) return false;
					// The parsed value is not used afterwards; the conversion only serves as a
					// numeric test, and a failure goes to the catch, which returns false.
					long C = Convert.ToInt64(PostCode);
					if (PostCode.Substring(4, 1) == "5" || PostCode.Substring(5, 1) == "0")
					{
						return false;
					}
					for (int i = 0; i < 5; i++)
					{
						if (PostCode.Substring(i, 1) == "0" || PostCode.Substring(i, 1) == "2")
						{
							return false;
						}
					}
					// Removing every copy of the first character leaves nothing only when all ten
					// characters are the same.
					if ((PostCode.Replace(PostCode.Substring(0, 1), "")) == "") return false;
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Inclusive range 1 to 5.
		/// </summary>
		public static bool CheckSeason(int p)
		{
			return p >= 1 && p <= 5;
		}

		/// <summary>
		/// After trimming, a blank string with MaxLen 0 returns true, which makes that field
		/// optional. Otherwise blank fails, the trimmed length must lie in MinLen..MaxLen
		/// inclusive, and a string of one repeated character fails. Example with 2 and 50: "Al"
		/// passes, "AA" fails the repetition test, "A" fails the length. Null throws and returns
		/// false.
		/// </summary>
		public static bool CheckString(string str, int MinLen, int MaxLen)
		{
			try
			{
				str = str.Trim();
				if (MaxLen != 0 || !string.IsNullOrEmpty(str.Trim()))
				{
					if (string.IsNullOrEmpty(str.Trim()))
					{
						return false;
					}
					if (str.Trim().Length < MinLen || str.Trim().Length > MaxLen)
					{
						return false;
					}
					if (str.Replace(str.Substring(0, 1), "") == "")
					{
						return false;
					}
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Picks expected column names and type names for the lowercased table name, finds the
		/// table in the connection's schema, then probes each column. Returns empty when every
		/// column exists with the expected type. Otherwise it returns an HTML table: one "does not
		/// exist" row for a missing table, or one row per faulty column. The schema lookup compares
		/// against tablename as passed, so only a lowercase argument can match.
		/// </summary>
		public static string CheckStructureTableOffline(string tablename, OleDbConnection OleconTaxpayer)
		{
			int i;
			string url;
			OleDbConnection OleConAccountant = new OleDbConnection();
			// Both variables now refer to the one connection passed in, so each close-and-reopen
			// below acts on that object, and the caller's connection is left closed on return.
			OleConAccountant = OleconTaxpayer;
			String tmpSql = "";
			string[] ColumnName = null;
			string[] ColumnType = null;
			switch (tablename.ToLower())
			{
				case "kharid":
					string[] kharid_ColumnName = {
						"Code", "HCFaslTypeCode", "HCYearCode", "IsSent"
					};
					string[] kharid_ColumnType = {
						"System.Guid", "System.Byte", "System.Int32", "System.Boolean"
					};
					ColumnName = kharid_ColumnName;
					ColumnType = kharid_ColumnType;
					break;
				case "kharid_detail":
					// Names and types match by position, so adding a column means adding its type
					// at the same index in the type array.
					string[] kharid_detail_ColumnName = {
						"Radif", "KalaKhadamatName", "KalaCode", "BargashtType",
						"Price", "MaliatArzeshAfzoodeh", "AvarezArzeshAfzoodeh",
						"ForoushandePostCode", "ForoushandePerCityCode",
						"ForoushandeTell", "ForoushandeAddress",
						"ForoushandeName", "ForoushandeLastNameSherkatName", "ForoushandeEconomicNO", "ForoushandeNationalCode",
						"HCForoushandeTypeCode", "ForoushandeHozeh", "StateCode",
						"CityCode", "IsSent", "TempKey", "HCForoushandeType1Code",
						"Sarjam", "Takhfif"
					};
					string[] kharid_detail_ColumnType = {
                        "System.Int32", "System.String", "System.Int32", "System.Boolean",
						"System.String", "System.String", "System.String",
						"System.String", "System.String",
						"System.String", "System.String",
						"System.String", "System.String", "System.String", "System.String",
						"System.Byte", "System.Int32", "System.Byte",
						"System.Int32", "System.Boolean", "System.Guid", "System.Byte",
						"System.Boolean", "System.Boolean"
					};
					ColumnName = kharid_detail_ColumnName;
					ColumnType = kharid_detail_ColumnType;
					break;
				case "foroush":
					string[] foroush_ColumnName = {
						"Code", "HCFaslTypeCode", "HCYearCode", "IsSent"
					};
					string[] foroush_ColumnType = {
						"System.Guid", "System.Byte", "System.Int32", "System.Boolean"
					};
					ColumnName = foroush_ColumnName;
					ColumnType = foroush_ColumnType;
					break;
				case "foroush_detail":
					string[] foroush_detail_ColumnName = {
						"Radif", "KalaKhadamatName", "KalaCode", "BargashtType",
						"Price",
						"MaliatArzeshAfzoodeh", "AvarezArzeshAfzoodeh", "KharidarPostCode",
						"KharidarPerCityCode", "KharidarTell", "KharidarAddress", "KharidarName",
						"KharidarLastNameSherkatName", "KharidarEconomicNO", "KharidarNationalCode", "HCKharidarTypeCode",
						"KharidarHozeh", "StateCode", "CityCode",
						"IsSent", "TempKey", "HCKharidarType1Code",
						"Sarjam", "Takhfif"
					};
					string[] foroush_detail_ColumnType = {
                        "System.Int32", "System.String", "System.Int32", "System.Boolean",
						"System.String", "System.String", "System.String",
						"System.String", "System.String", "System.String", "System.String",
						"System.String", "System.String", "System.String", "System.String",
						"System.Byte", "System.Int32", "System.Byte",
						"System.Int32", "System.Boolean", "System.Guid", "System.Byte",
						"System.Boolean", "System.Boolean"
					};
					ColumnName = foroush_detail_ColumnName;
					ColumnType = foroush_detail_ColumnType;
					break;
				case "gharardad":
					string[] gharardad_ColumnName = {
						"Code", "HCFaslTypeCode", "HCYearCode", "IsSent"
					};
					string[] gharardad_ColumnType = {
						"System.Guid", "System.Byte", "System.Int32", "System.Boolean"
					};
					ColumnName = gharardad_ColumnName;
					ColumnType = gharardad_ColumnType;
					break;
				case "gharardad_detail":
					string[] gharardad_detail_ColumnName = {
						"Radif", "GharardadDate",
                        "GharardadNumber", "GharardadSubject",
						"BargashtType",
						"PaymentDescription",
						"PaymentImpurePrice", "TotalPrice", "MaliatArzeshAfzoodeh", "AvarezArzeshAfzoodeh", "MaliatMaksooreh",
						"TarafGaradadNationalCode", "TarafGaradadEconomicNO", "HCTarafGaradadTypeCode", "TarafGaradadPostCode",
						"TarafGaradadPerCodeCity", "TarafGaradadTell", "TarafGaradadAddress", "TarafGaradadName",
						"TarafGharardadLastNameSherkatName",
						"TarafGaradadHozeh", "StateCode", "CityCode",
						"IsSent", "TempKey", "HcTarafGharardadType1Code",
						"Takhfif"
					};
					string[] gharardad_detail_ColumnType = {
                        "System.Int32", "System.String", "System.String", "System.String",
						"System.Boolean",
						"System.String",
						"System.String", "System.String", "System.String", "System.String", "System.String",
						"System.String", "System.String", "System.Byte", "System.String",
						"System.String", "System.String", "System.String", "System.String",
						"System.String",
						"System.Int32", "System.Byte", "System.Int32",
						"System.Boolean", "System.Guid", "System.Byte",
						"System.Boolean"
					};
					ColumnName = gharardad_detail_ColumnName;
					ColumnType = gharardad_detail_ColumnType;
					break;
				case "emtenae":
					string[] emtenae_ColumnName = {
						"Code", "HCMounthTypeCode", "HCYearCode", "IsSent"
					};
					string[] emtenae_ColumnType = {
						"System.Guid", "System.Byte", "System.Int32", "System.Boolean"
					};
					ColumnName = emtenae_ColumnName;
					ColumnType = emtenae_ColumnType;
					break;
				case "emtenae_detail":
					string[] emtenae_detail_ColumnName = {
						"Radif", "KharidarName", "KharidarAddress", "KalaKhadamatName",
						"KharidDate","KharidPrice",
						"IsSent", "TempKey", "BargashtType",
						"MaliatArzeshAfzoodeh", "AvarezArzeshAfzoodeh", "StateCode", "CityCode",
						"HCKharidarTypeCode", "Takhfif"
					};
					string[] emtenae_detail_ColumnType = {
                        "System.Int32", "System.String", "System.String", "System.String",
						"System.String","System.String",
						"System.Boolean", "System.Guid", "System.Boolean",
						"System.String", "System.String", "System.Byte", "System.Int32",
						"System.Byte","System.Boolean"
					};
					ColumnName = emtenae_detail_ColumnName;
					ColumnType = emtenae_detail_ColumnType;
					break;
				case "moshakhasat":
					string[] moshakhasat_ColumnName = {
						"ID", "companyNameField", "oldEconomicNoField", "newEconomicNoField",
						"nationalCodeField", "taxPayerTypeField", "postalCodeField", "countryField",
						"telCodeField", "telNoField", "faxNoField",
						"registrationNoField", "hozehField", "Address", "ShahrCode", "EdareKolCode",
						"UserName", "Band", "SabteNam", "MoadyName", "Tabeiat", "MobileNo"
					};
					string[] moshakhasat_ColumnType = {
                        "System.Int32", "System.String", "System.String", "System.String",
						"System.String", "System.String", "System.String", "System.String",
						"System.String", "System.String", "System.String",
						"System.String", "System.String", "System.String", "System.Decimal",
						"System.Byte",
						"System.String", "System.Byte", "System.Byte", "System.String", "System.Byte", "System.String"
					};
					ColumnName = moshakhasat_ColumnName;
					ColumnType = moshakhasat_ColumnType;
					break;
				case "zone":
					string[] zone_ColumnName = {
						"ShahrCode", "Shahr", "Ostan", "OstanCode"
					};
					string[] zone_ColumnType = {
                        "System.Decimal", "System.String", "System.String", "System.Int32"
					};
					ColumnName = zone_ColumnName;
					ColumnType = zone_ColumnType;
					break;
				case "edarekol":
					string[] edarekol_ColumnName = {
						"EdareKolCode", "EdareKolName", "OstanCode"
					};
					string[] edarekol_ColumnType = {
                        "System.Byte", "System.String", "System.Int32"
					};
					ColumnName = edarekol_ColumnName;
					ColumnType = edarekol_ColumnType;
					break;
			}
			string tmp = "";
			// vv0 styles the header cells and vv styles the body cells; both strings are spliced
			// into each td tag.
			string vv0 = " align=center style='border: thin double gray ;background-color: #B8EDED ; width:170px'";
			string vv = " align=center dir=rtl style='border: thin double gray ;background-color: white;padding: 2px ;border-spacing:5px;width:170px'";

			// Closing first avoids the InvalidOperationException that Open raises on a connection
			// that is already open.
			if (OleconTaxpayer.State == ConnectionState.Open)
			{
				OleconTaxpayer.Close();
			}
			OleconTaxpayer.Open();
			if (OleConAccountant.State == ConnectionState.Open)
			{
				OleConAccountant.Close();
			}
			OleConAccountant.Open();
			OleDbCommand OleCmdTaxpayer = new OleDbCommand
			{
				Connection = OleconTaxpayer
			};
			DataTable tablesA = new DataTable();
			object[] restrictions = null;
			// With null restrictions the OLE DB Tables schema lists every table; item 2 of each
			// row is TABLE_NAME.
			tablesA = OleConAccountant.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, restrictions);
			int found = 0;
			for (i = 0; i < tablesA.Rows.Count; i++)
			{
				if (tablesA.Rows[i].ItemArray[2].ToString().ToLower() == tablename)
				{
					found = 1;
					break;
				}
			}
			if (found == 0)
			{
				// Report for a missing table: a two-column header followed by one row naming the
				// table.
				url = tmp + "<br/>"
				   + "<table dir=rtl style='border:1px solid black;border-collapse:collapse'  >" + "<tr>" +
					"<td" + vv0 + "> نام  جدول </td> " +
					"<td" + vv0 + "> توضیحات </td> </tr>" + "<tr>";
				tmp = url + "<td " + vv + "> " + tablename + "</td> " + "<td " + vv + "> وجود ندارد </td> " + "</tr>";
			}
			else
			{
				for (i = 0; i < ColumnName.Length; i++)
				{
					// Each column gets its own SELECT, and the brackets allow names that are
					// reserved words. A missing column makes execution fail, and the catch records
					// a name mismatch.
					tmpSql = "SELECT [" + ColumnName[i] + "] FROM [" + tablename + "]";
					OleCmdTaxpayer.CommandText = tmpSql;
					OleDbCommand oleCmd_Acc = new OleDbCommand(tmpSql, OleConAccountant);

					//  Get the underlying schema using Cmd.ExecuteReader 
					OleDbDataReader OleRadTaxPayera = null;
					try
					{
						// SchemaOnly returns column metadata without reading rows. The schema
						// table has one row per selected column, so row 0 describes ColumnName[i],
						// and its DataType prints as a full name such as System.Int32.
						OleRadTaxPayera = OleCmdTaxpayer.ExecuteReader(CommandBehavior.SchemaOnly);
						DataTable SchemaTable = OleRadTaxPayera.GetSchemaTable();
						DataColumn ColName = SchemaTable.Columns["ColumnName"];
						DataColumn ColType = SchemaTable.Columns["DataType"];
						// The same SELECT also runs through oleCmd_Acc; an exception from it
						// likewise lands in the catch and is reported as a name mismatch.
						oleCmd_Acc.ExecuteNonQuery();
						if (SchemaTable.Rows[0][ColType].ToString() != ColumnType[i])
						{
							// The five-column header is written only before the first mismatch, so
							// the result stays empty when nothing differs.
							if (tmp.Length == 0)
							{
								tmp += "<br/>" +
									"<table dir=rtl style='border:1px solid black;border-collapse:collapse'  >";
								tmp += "<tr>";
								tmp += "<td" + vv0 + "> نام  جدول </td> ";
								tmp += "<td" + vv0 + "> نام ستون صحیح </td> ";
								tmp += "<td" + vv0 + "> نوع صحیح </td> ";
								tmp += "<td" + vv0 + "> نوع اشتباه </td> ";
								tmp += "<td" + vv0 + "> شرح </td> ";
								tmp += "</tr>";
							}
							tmp += "<tr>";
							url = tmp;
							tmp = url + "<td " + vv + "> " + tablename + "</td> ";
							url = tmp;
							tmp = url + "<td " + vv + "> " + ColumnName[i] + "</td> ";
							url = tmp;
							tmp = url + "<td " + vv + "> " + ChangeTypeName(ColumnType[i]) + "</td> ";
							url = tmp;
							tmp = url + "<td " + vv + "> " + ChangeTypeName(SchemaTable.Rows[0][ColType].ToString()) +
								  "</td> ";
							tmp = tmp + "<td " + vv + "> نوع ستون  مغایرت دارد</td> ";
							tmp += "</tr>";
						}
					}
					catch (Exception)
					{
						// Any exception for this column produces a row with the expected type and
						// "-" as the found type, not only a missing name.
						if (tmp.Length == 0)
						{
							tmp = tmp + "<br/>" +
								  "<table dir=rtl style='border:1px solid black;border-collapse:collapse'>" + "<tr>" +
								  "<td" + vv0 + "> نام  جدول </td> " + "<td" + vv0 + "> نام ستون صحیح </td> " +
								  "<td" + vv0 + "> نوع صحیح </td> " + "<td" + vv0 + "> نوع اشتباه </td> " +
								  "<td" + vv0 + "> شرح </td> " +
								  "</tr>";
						}
						url = tmp + "<tr>";
						url = url + "<td " + vv + "> " + tablename + "</td> ";
						url = url + "<td " + vv + "> " + ColumnName[i] + "</td> ";
						tmp = url + "<td " + vv + "> " + ChangeTypeName(ColumnType[i]) +
							  "</td> <td " + vv + "> - </td> <td " + vv + "> نام  ستون  مغایرت دارد</td> " +
							  "</tr>";
					}
					// The reader is closed after each column, before the shared command is reused
					// for the next probe.
					if (OleRadTaxPayera != null)
					{
						OleRadTaxPayera.Close();
					}
				}
			}
			OleConAccountant.Close();
			OleconTaxpayer.Close();
			// The closing tag is added only when something was written, so a successful check
			// returns an empty string.
			if (tmp.Trim().Length > 0)
			{
				tmp += "</table> <br/>";
			}
			return tmp;
		}

		/// <summary>
		/// Compares the first seven characters of tarikh, such as "1391/07", with the report period
		/// as strings. This orders correctly only when tarikh has a four-digit year and a
		/// zero-padded month, as FormatPersianDate produces. A tarikh shorter than seven characters
		/// makes Substring throw, uncaught. Any other Mah_Fasl value returns empty.
		/// </summary>
		public static string CheckTarikhBaGozaresh(int tmpHCy, int tmpHCm, string tarikh, string Mah_Fasl)
		{
			if (Mah_Fasl == "Fasl")
			{
				// Mah
				int tmpHCmN = tmpHCm * 3;

				if (string.Compare(tmpHCy + @"/" + tmpHCmN.ToString().PadLeft(2, '0'), tarikh.Substring(0, 7)) < 0)
				{
					return "تاریخ این معامله جلوتر از فصل فهرست صورت معاملات است";
				}
			}
			if (Mah_Fasl == "Mah")
			{
				// For a monthly report the prefix must match exactly: year 1391 and month 4
				// require tarikh to start with "1391/04".
				if (string.Compare(tmpHCy + @"/" + tmpHCm.ToString().PadLeft(2, '0'), tarikh.Substring(0, 7)) != 0)
				{
					return "تاریخ این معامله مربوط به ماه و سال فهرست صورت معاملات نیست";
				}
			}
			return String.Empty;
		}

		/// <summary>
		/// Only the first character of TIN and the value of MoadyType decide. "5" with type 0, or
		/// "4" with type 1 or 2, returns true; every other pair returns false. An empty TIN makes
		/// Substring throw, uncaught.
		/// </summary>
		public static bool checkValidateTinWithType(string TIN, int MoadyType)
		{
			//TIN:کد ملی یا شماره اقتصادی طرف قرارداد اصلی
			//  MoadyType = 	0	شرکت های بورسی، بانک و موسسات انتفاعی و غیر انتفاعی
			//							1	اشخاص حقیقی
			//							2	شرکت های غیر بورسی و موسسات غیر انتفاعی
			if (TIN.Substring(0, 1) == "5" && MoadyType == 0)
			{
				return true;
			}
			if (TIN.Substring(0, 1) == "4" && (MoadyType == 1 || MoadyType == 2))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Inclusive range 1391 to 1395.
		/// </summary>
		public static bool CheckYear(int p)
		{
			return (p >= 1391 && p <= 1395);
		}

		/// <summary>
		/// Only blankness is checked here; the format itself is checked by CheckFormatPersianDate.
		/// </summary>
		public static string Date(string date)
		{
			try
			{
				if (string.IsNullOrEmpty(date.Trim()))
				{
					return "تاریخ خالی است";
				}
				return string.Empty;
			}
			catch (Exception)
			{
				return "تـاریخ به صورت روز/ماه/سال و کامل وارد شود مثال 1391/04/01";
			}
		}

		/// <summary>
		/// On success returns the query result unchanged. On any exception it returns the empty
		/// table with one blank row added by EmptyLine.
		/// </summary>
		public static DataTable EdareKol()
		{
			DataTable DataTables = new DataTable();

			try
			{
				var DA = new DataAccess();
				DA = new DataAccess();
				DA.Createcommand("SELECT * from Edarekol ORDER BY EdareKolName;");
				DataTables = DA.ExecuteDataTable();
				return DataTables;
			}
			catch (Exception)
			{
			}
			return EmptyLine(DataTables);
		}

		/// <summary>
		/// Rows.Add() with no values appends one row whose fields hold defaults or nulls, and the
		/// same table instance is returned.
		/// </summary>
		public static DataTable EmptyLine(DataTable data)
		{
			DataRow dr = data.NewRow();
			data.Rows.Add();
			return data;
		}

		/// <summary>
		/// Turns Arabic-Indic digits into their Persian forms, and Arabic kaf, alef maksura and
		/// Arabic yeh into the Persian kaf and yeh. It also turns heh-with-yeh-above into heh
		/// followed by hamza above, so text typed with either set compares equal afterwards. Null
		/// returns null.
		/// </summary>
		public static string FixPersianString(string text)
		{
			if (text == null) { return null; }
			text = text.Replace("٠", "۰");
			text = text.Replace("١", "۱");
			text = text.Replace("٢", "۲");
			text = text.Replace("٣", "۳");
			text = text.Replace("٤", "۴");
			text = text.Replace("٥", "۵");
			text = text.Replace("٦", "۶");
			text = text.Replace("٧", "۷");
			text = text.Replace("٨", "۸");
			text = text.Replace("٩", "۹");
			text = text.Replace("ك", "ک");
			text = text.Replace("ى", "ی");
			text = text.Replace("ي", "ی");
			text = text.Replace("ۀ", "هٔ");
			return text;
		}

		/// <summary>
		/// Same checks as CheckFormatPersianDate, but it throws an Exception carrying the Persian
		/// message on the first failure. On success it returns the form padded to two-digit month
		/// and day: "1391-4-1" becomes "1391/04/01". Non-numeric parts throw FormatException, and
		/// fewer than three parts throw IndexOutOfRangeException.
		/// </summary>
		public static string FormatPersianDate(string PersianDate)
		{
			PersianDate = PersianDate.Replace("-", "/");
			PersianDate = PersianDate.Replace("\\", "/");
			String[] Dates;
			if (PersianDate.IndexOf("/") > 0)
			{
				Dates = PersianDate.Split('/');
			}
			else
			{
				throw new Exception("روز، ماه و سال بايد با کاراکتر '/' از هم جدا شوند");
			}

			if (Dates[0] == null || Dates[0] == "" || Dates[0] == " " || Dates[0] == " ")
			{
				throw new Exception("سال را اشتباه وارد کرده اید");
			}
			int year = Convert.ToInt16(Dates[0]);
			if (Dates[1] == null || Dates[1] == "" || Dates[1] == " " || Dates[1] == " ")
			{
				throw new Exception("ماه را اشتباه وارد کرده اید");
			}
			int month = Convert.ToInt16(Dates[1]);
			if (Dates[2] == null || Dates[2] == "" || Dates[2] == " " || Dates[2] == " ")
			{
				throw new Exception("روز را اشتباه وارد کرده اید");
			}
			int day = Convert.ToInt16(Dates[2]);

			if (year > 1450 || year < 1200)
			{
				throw new Exception("سال را اشتباه وارد کرده اید");
			}
			if (month < 1 || month > 12)
			{
				throw new Exception("ماه را اشتباه وارد کرده اید");
			}
			if (day > 31 || day < 1)
			{
				throw new Exception("روز را اشتباه وارد کرده اید");
			}

			// ماه هایی که نمی توانند 31 روزه باشند 
			if (month <= 12 && month > 6 && day > 30)
			{
				throw new Exception("اين ماه بيش از 30 روز نمي تواند باشد");
			}

			// برای اسفند ماه
			if (month == 12 && day >= 30 && (year - 1303) % 4 != 0)
			{
				throw new Exception("اين ماه نمي تواند بيش از 29 روز باشد");
			}

			StringBuilder DataBuilder = new StringBuilder();

			if (year < 100)
			{
				DataBuilder.Append("13");
			}
			DataBuilder.Append(year);
			DataBuilder.Append("/");
			if (month < 10)
			{
				DataBuilder.Append("0");
			}
			DataBuilder.Append(month);
			DataBuilder.Append("/");
			if (day < 10)
			{
				DataBuilder.Append("0");
			}
			DataBuilder.Append(day);

			return DataBuilder.ToString();
		}

		public static string ForoushandeLastNameSherkatName(string foroushandeLastNameSherkatName)
		{
			try
			{
				return string.IsNullOrEmpty(foroushandeLastNameSherkatName.Trim())
					? "نام شرکت/نام خانوادگی فروشنده خالی است"
					: string.Empty;
			}
			catch (Exception)
			{
				return "قالب نام شرکت/نام خانوادگی فروشنده اشتباه است";
			}
		}

		public static string GharardadNumber(string gharardadNumber)
		{
			try
			{
				return string.IsNullOrEmpty(gharardadNumber.Trim())
					? "شماره قرارداد خالی است"
					: string.Empty;
			}
			catch (Exception)
			{
				return "قالب شماره قرارداد اشتباه است";
			}
		}

		public static string GharardadSubject(string gharardadSubject)
		{
			try
			{
				return string.IsNullOrEmpty(gharardadSubject.Trim()) ? "موضوع قرارداد خالی است" : string.Empty;
			}
			catch (Exception)
			{
				return "قالب موضوع قرارداد اشتباه است";
			}
		}

		/// <summary>
		/// Null gets the empty message. An empty or blank string gets the wrong-value message
		/// instead, since only a trimmed "1" or "2" is accepted.
		/// </summary>
		public static string HCForoushandeType1Code(string hcKharidarType1Code)
		{
			try
			{
				if (hcKharidarType1Code == null)
				{
					return "  نوع فروشنده(عادی،طرف معامله خارجی...) خالی است";
				}
				if (hcKharidarType1Code.Trim() != "1" && hcKharidarType1Code.Trim() != "2")
				{
					return "نوع فروشنده(عادی،طرف معامله خارجی...) اشتباه است ";
				}
				return string.Empty;
			}
			catch (Exception)
			{
				return "نوع فروشنده(عادی،طرف معامله خارجی...) اشتباه است ";
			}
		}

		public static string HCForoushandeTypeCode(string hcForoushandeTypeCode)
		{
			try
			{
				return string.IsNullOrEmpty(hcForoushandeTypeCode.Trim()) ? "  نوع فروشنده خالی است" : string.Empty;
			}
			catch (Exception)
			{
				return "قالب نوع فروشنده اشتباه است";
			}
		}

		/// <summary>
		/// Same pattern as HCForoushandeType1Code, but a trimmed "1", "2" or "3" is accepted.
		/// </summary>
		public static string HCKharidarType1Code(string hcKharidarType1Code)
		{
			try
			{
				if (hcKharidarType1Code == null)
				{
					return "  نوع خریدار(ماشین فروش، عادی،...) خالی است";
				}
				if (hcKharidarType1Code.Trim() != "1" && hcKharidarType1Code.Trim() != "2"
					&& hcKharidarType1Code.Trim() != "3")
				{
					return "نوع خریدار(ماشین فروش، عادی،...) اشتباه است ";
				}
				return string.Empty;
			}
			catch (Exception)
			{
				return "قالب نوع خریدار(ماشین فروش، عادی،...)اشتباه است";
			}
		}

		public static string HCKharidarTypeCode(string hcKharidarTypeCode)
		{
			try
			{
				return string.IsNullOrEmpty(hcKharidarTypeCode.Trim()) ? " نوع خریدار خالی است" : String.Empty;
			}
			catch (Exception)
			{
				return "قالب نوع خریدار اشتباه است";
			}
		}

		public static string HCTarafGaradadTypeCode(string HCTarafGaradadTypeCode)
		{
			try
			{
				return string.IsNullOrEmpty(HCTarafGaradadTypeCode.Trim()) ? "  نوع طرف قرارداد خالی است" : string.Empty;
			}
			catch (Exception)
			{
				return "قالب نوع طرف قرارداد شتباه است";
			}
		}

		/// <summary>
		/// Accepts a trimmed "1" or "2"; null gets the empty message.
		/// </summary>
		public static string HCTarafGharardadType1Code(string hcTarafGharardadType1Code)
		{
			try
			{
				if (hcTarafGharardadType1Code == null)
				{
					return "  نوع طرف قرارداد(عادی،خارجی) خالی است";
				}
				if (hcTarafGharardadType1Code.Trim() != "1" && hcTarafGharardadType1Code.Trim() != "2")
				{
					return "نوع طرف قرارداد(عادی،خارجی) اشتباه است ";
				}
				return string.Empty;
			}
			catch (Exception)
			{
				return "قالب نوع طرف قرارداد(عادی،خارجی) اشتباه است";
			}
		}

		/// <summary>
		/// Returns either an error message or a code, so callers must tell the two apart by
		/// content. Once both flags pass, the first two characters of ostancode, with spaces
		/// removed, decide: anything other than "10" returns shahrcode, and "10" returns "0". Ready
		/// applies the same rule to a whole table. An ostancode shorter than two characters throws
		/// in Substring and gets the catch message.
		/// </summary>
		public static string Hoze(string radif, bool otsan, bool shahr, string shahrcode, string ostancode,
			string table, string field)
		{
			try
			{
				if (!otsan)
				{
					return "حوزه : کد استان اشتباه وارد شده است";
				}
				if (!shahr)
				{
					return "حوزه : کد شهر اشتباه وارد شده است";
				}
				if (ostancode.Trim().Replace(" ", string.Empty).Substring(0, 2) != "10")
				{
					UpdateHoze(shahrcode, radif, table, field);
					return shahrcode;
				}
				UpdateHoze("0", radif, table, field);
				return "0";
			}
			catch (Exception)
			{
				return "حوزه : قالب خریدار حوزه اشتباه است";
			}
		}

		/// <summary>
		/// Needs 11 trimmed characters that long.TryParse accepts, not all one repeated digit, and
		/// not one of the listed specific numbers. The last digit must also match the checksum;
		/// everything else returns false.
		/// </summary>
		public static bool isValidateNationalCode11digits(String str)
		{
			long l;
			String trimmedStr = str.Trim();
			Boolean blnStrResult = false;
			if ((long.TryParse(str.Trim(), out l) && (trimmedStr.Length == 11)))
				//checking  for  all  digits same
			{
				if (trimmedStr.Replace(trimmedStr.Substring(0, 1), "") == "")
				{
					return false;
				}
				if (!(trimmedStr == "12345678910" || trimmedStr == "15151515151" || trimmedStr == "12111111111" ||
					trimmedStr == "10600000000")
                    && trimmedStr != "10330003469"
                    && trimmedStr != "10860214050" && !(trimmedStr == "10100336120" || trimmedStr == "10109999113")
					&& trimmedStr != "98765432112"
                    && trimmedStr != "20301100200" && trimmedStr != "11000000000"
					&& trimmedStr != "10444444444"
					&& trimmedStr != "10100189668" && trimmedStr != "10100698167" && trimmedStr != "41141889939"
					&& trimmedStr != "41115736386"
                    && !(trimmedStr == "10390400372" || trimmedStr == "12345678925" || trimmedStr == "10101353350") &&
                    trimmedStr != "10487309547"
					)
				{
					// Each of the first ten digits, plus the tenth digit, plus 2, is weighted 29,
					// 27, 23, 19, 17, repeating, so the tenth term counts the tenth digit twice.
					// The sum mod 11, with 10 mapped to 0, must equal the eleventh digit. Example:
					// 10000000005 gives 87+54+46+38+34+58+54+46+38+34 = 489, and 489 mod 11 = 5.
					int tn10 = Convert.ToInt16(trimmedStr.Substring(9, 1));
					int tn11 = Convert.ToInt16(trimmedStr.Substring(10, 1));
					int totalofdigit = (tn10 + Convert.ToInt16(trimmedStr.Substring(0, 1)) + 2) * 29 +
									   (tn10 + Convert.ToInt16(trimmedStr.Substring(1, 1)) + 2) * 27 +
									   (tn10 + Convert.ToInt16(trimmedStr.Substring(2, 1)) + 2) * 23 +
									   (tn10 + Convert.ToInt16(trimmedStr.Substring(3, 1)) + 2) * 19 +
									   (tn10 + Convert.ToInt16(trimmedStr.Substring(4, 1)) + 2) * 17 +
									   (tn10 + Convert.ToInt16(trimmedStr.Substring(5, 1)) + 2) * 29 +
									   (tn10 + Convert.ToInt16(trimmedStr.Substring(6, 1)) + 2) * 27 +
									   (tn10 + Convert.ToInt16(trimmedStr.Substring(7, 1)) + 2) * 23 +
									   (tn10 + Convert.ToInt16(trimmedStr.Substring(8, 1)) + 2) * 19 +
									   (tn10 + Convert.ToInt16(trimmedStr.Substring(9, 1)) + 2) * 17;
					int divideby11 = totalofdigit % 11;
					if (divideby11 == 10)
					{
						divideby11 = 0;
					}
					if (divideby11 == tn11)
					{
						blnStrResult = true;
					}
				}
			}
			return blnStrResult;
		}

		public static string KalaKhadamatName(string kalaKhadamatName)
		{
			try
			{
				return string.IsNullOrEmpty(kalaKhadamatName.Trim()) ? " نام کالا/خدمات خالی است" : string.Empty;
			}
			catch (Exception)
			{
				return "قالب نام کالا/خدمات اشتباه است";
			}
		}

		public static string KharidarAddress(string kharidarAddress)
		{
			try
			{
				return string.IsNullOrEmpty(kharidarAddress.Trim()) ? " آدرس خریدار خالی است" : string.Empty;
			}
			catch (Exception)
			{
				return "آدرس خریدار اشتباه است";
			}
		}

		/// <summary>
		/// Optional: blank passes. Otherwise, with spaces removed, the length must be 12 or 16; the
		/// characters are not checked for digits.
		/// </summary>
		public static string KharidarEconomicNO(string kharidarEconomicNO)
		{
			try
			{
				if (!string.IsNullOrEmpty(kharidarEconomicNO.Trim()))
				{
					int len = kharidarEconomicNO.Trim().Replace(" ", string.Empty).Length;
					if (len != 12 && len != 16)
					{
						return "طول شماره اقتصادی خریدار مجاز نیست";
					}
				}
				return String.Empty;
			}
			catch (Exception)
			{
				return "قالب شماره اقتصادی خریدار اشتباه است";
			}
		}

		public static string KharidarLastNameSherkatName(string kharidarLastNameSherkatName)
		{
			try
			{
				return string.IsNullOrEmpty(kharidarLastNameSherkatName.Trim())
					? " نام شرکت/نام خانوادگی خریدار خالی است"
					: string.Empty;
			}
			catch (Exception)
			{
				return "نام شرکت/نام خانوادگی خریدار اشتباه است";
			}
		}

		/// <summary>
		/// Optional: blank passes. Otherwise every character of the untrimmed value must satisfy
		/// char.IsDigit, so surrounding spaces fail while Persian digits pass, and the trimmed
		/// length must be 10 to 12 inclusive. The length test sits inside the loop but gives the
		/// same result on every pass.
		/// </summary>
		public static string KharidarNationalCode(string kharidarNationalCode)
		{
			try
			{
				if (!string.IsNullOrEmpty(kharidarNationalCode.Trim()))
				{
					string str = kharidarNationalCode;
					for (int i = 0; i < str.Length; i++)
					{
						char chr1 = str[i];
						if (!char.IsDigit(chr1))
						{
							return "کد ملی باید فقط عدد و 10 یا 12 رقمی باشد ";
						}
						if (kharidarNationalCode.Trim().Length < 10 || kharidarNationalCode.Trim().Length > 12)
						{
							return "کد ملی باید فقط عدد و 10 یا 12 رقمی باشد ";
						}
					}
				}
				return string.Empty;
			}
			catch (Exception)
			{
				return "قالب نام شرکت/نام خانوادگی خریدار اشتباه است";
			}
		}

		public static string MaliatArzeshAfzoodeh(string maliatArzeshAfzoodeh)
		{
			try
			{
				return string.IsNullOrEmpty(maliatArzeshAfzoodeh.Trim())
					? " مالیات بر ارزش افزوده خالی است"
					: String.Empty;
			}
			catch (Exception)
			{
				return "قالب مالیات بر ارزش افزوده اشتباه است";
			}
		}

		public static string MaliatMaksooreh(string maliatMaksooreh)
		{
			try
			{
				return string.IsNullOrEmpty(maliatMaksooreh.Trim()) ? "مالیات مکسوره خالی است" : String.Empty;
			}
			catch (Exception)
			{
				return "قالب مالیات مکسوره اشتباه است";
			}
		}
		
		/// <summary>
		/// Reads every row whose BargashtType equals Type, with the bool written into the SQL as
		/// True or False. It adds up the Column values that parse as decimal and skips empty or
		/// non-numeric ones: "1000", "" and "250" give 1250. Table and Column go into the SQL text
		/// as given, and database errors propagate.
		/// </summary>
		public static decimal Mohasebat(string Table, string Column, bool Type)
		{
			decimal jam = 0;
			var da = new DataAccess();
			da.Createcommand("select * from " + Table + " where BargashtType = " + Type);
			var dt = new DataTable();
			dt = da.ExecuteDataTable();
			for (int i = 0; i <= dt.Rows.Count - 1; i++)
			{
				decimal dec;
				if (decimal.TryParse(dt.Rows[i][Column].ToString().Trim(), out dec))
				{
					jam += dec;
				}
			}
			return jam;
		}

		/// <summary>
		/// The same computation as Mohasebat, step for step.
		/// </summary>
		public static decimal MohasebatEmtena(string Table, string Column, bool Type)
		{
			decimal jam = 0;
			var da = new DataAccess();
			da.Createcommand("select * from " + Table + " where BargashtType = " + Type);
			var dt = new DataTable();
			dt = da.ExecuteDataTable();
			for (int i = 0; i <= dt.Rows.Count - 1; i++)
			{
				decimal dec;
				if (decimal.TryParse(dt.Rows[i][Column].ToString().Trim(), out dec))
				{
					jam += dec;
				}
			}
			return jam;
		}

		/// <summary>
		/// Unlike the other lookups, errors propagate to the caller and no blank row is added.
		/// </summary>
		public static DataTable Moshakhasat()
		{
			var da = new DataAccess();
			da.Createcommand("select * from Moshakhasat");
			DataTable dt = new DataTable();
			return da.ExecuteDataTable();
		}

		/// <summary>
		/// Returns distinct OstanCode and Ostan pairs with a code above zero, sorted by Ostan. On
		/// failure it returns the empty table without a blank row.
		/// </summary>
		public static DataTable Ostan()
		{
			var DataTables = new DataTable();
			try
			{
				var DA = new DataAccess();
				DA = new DataAccess();
				var
					command =
						"SELECT [Zone].[OstanCode], [Zone].[Ostan] FROM [Zone] where [OstanCode]>0 GROUP BY [Zone].[OstanCode], [Zone].[Ostan] ORDER BY [Zone].[Ostan];";
				DA.Createcommand(command);
				DataTables = DA.ExecuteDataTable();
			}
			catch (Exception)
			{
			}
			return DataTables;
		}

		/// <summary>
		/// The argument is parsed as a long and matched against EdareKol.EdareKolCode, so the
		/// parsed number, not the raw text, goes into the SQL. Non-numeric input, a failure and a
		/// success all end with a blank row appended by EmptyLine.
		/// </summary>
		public static DataTable Ostan(string OstanCode)
		{
			var DataTables = new DataTable();
			try
			{
				var DA = new DataAccess();
				DA = new DataAccess();
				long edareKolCode;
				if (!long.TryParse(OstanCode, out edareKolCode))
				{
					return EmptyLine(DataTables);
				}
				DA.Createcommand(
					"SELECT [Zone].OstanCode, [Zone].Ostan FROM [Zone] INNER JOIN EdareKol ON [Zone].OstanCode = EdareKol.OstanCode "
					+
					" GROUP BY [Zone].OstanCode, [Zone].Ostan, EdareKol.EdareKolCode HAVING (((EdareKol.EdareKolCode)="
					+ edareKolCode
					+ ")) ORDER BY [Zone].Ostan; ");
				DataTables = DA.ExecuteDataTable();
				return EmptyLine(DataTables);
			}
			catch (Exception)
			{
			}
			return EmptyLine(DataTables);
		}

		/// <summary>
		/// Requires 7 to 100 trimmed characters that are not one repeated character.
		/// </summary>
		public static string PaymentDescription(string paymentDescription)
		{
			try
			{
				if (!CheckString(paymentDescription, 7, 100))
				{
					return "شرح پرداخت ناقص است";
				}
				return string.Empty;
			}
			catch (Exception)
			{
				return "قالب شرح پرداخت اشتباه است";
			}
		}

		public static string PaymentImpurePrice(string paymentImpurePrice)
		{
			try
			{
				return string.IsNullOrEmpty(paymentImpurePrice.Trim()) ? "مبلغ ناخالص پرداختی خالی است" : string.Empty;
			}
			catch (Exception)
			{
				return "مبالغ اعشاری مورد تایید نمی باشد و جداکننده نظیر کاما و اسلش و نقطه نباید به کار گرفته شود";
			}
		}

		/// <summary>
		/// Today's PersianCalendar date as year/month/day without zero padding, such as 1391/4/1,
		/// so its form differs from FormatPersianDate's output.
		/// </summary>
		public static string PersianDate()
		{
			PersianCalendar pc = new PersianCalendar();
			return (pc.GetYear(DateTime.Now).ToString(CultureInfo.InvariantCulture)
					+ "/" + pc.GetMonth(DateTime.Now).ToString(CultureInfo.InvariantCulture)
					+ "/" + pc.GetDayOfMonth(DateTime.Now).ToString(CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// The separator test runs first and looks for spaces anywhere, so padded or
		/// whitespace-only values get the separator message; only "" reaches the empty message.
		/// Otherwise the value must parse as a non-negative decimal: "-5" gets the negative
		/// message, while "12a" throws in decimal.Parse and gets the separator message from the
		/// catch.
		/// </summary>
		public static string Price(string price)
		{
			try
			{
				if
					(price.Contains(",") || price.Contains(".") || price.Contains(" ") || price.Contains("/") ||
					 price.Contains("،"))
				{
					return "مبالغ اعشاری مورد تایید نمی باشد و جداکننده نظیر کاما و اسلش و نقطه نباید به کار گرفته شود";
				}
				if (!string.IsNullOrEmpty(price.Trim()))
				{
					var dprice = decimal.Parse(price);
					if (dprice < 0)
					{
						return "مبالغ نمی تواند منفی باشند";
					}
					return string.Empty;
				}
				return "مبلغ خالی است";
			}
			catch (Exception)
			{
				return "مبالغ اعشاری مورد تایید نمی باشد و جداکننده نظیر کاما و اسلش و نقطه نباید به کار گرفته شود";
			}
		}

		public static string Radif(string radif)
		{
			try
			{
				return string.IsNullOrEmpty(radif.Trim()) ? "ردیف خالی است" : string.Empty;
			}
			catch (Exception)
			{
				return "قالب ردیف اشتباه است";
			}
		}

		/// <summary>
		/// Two updates run in this order: rows whose StateCode is not 10 copy CityCode into Column,
		/// then rows whose StateCode is 10 get '0'. Rows with a null StateCode match neither
		/// condition and keep their value.
		/// </summary>
		public static void Ready(string TableName, string Column)
		{
			var data = new DataAccess();
			data.Createcommand("UPDATE " + TableName + " SET " + Column + " =CityCode where StateCode <> 10");
			data.CmdExeNonQuery();
			data.Createcommand("UPDATE " + TableName + " SET " + Column + " ='0'where StateCode = 10");
			data.CmdExeNonQuery();
		}

		/// <summary>
		/// The values matter, not the declaration order; the members are numbered 1 to 4.
		/// </summary>
		public enum Fasl
		{
			بهار = 1,
			پاییز = 3,
			تابستان = 2,
			زمستان = 4
		}

		/// <summary>
		/// The members are numbered 1 to 12, whatever the declaration order.
		/// </summary>
		public enum Mah
		{
			اردیبهشت = 2,
			اسفند = 12,
			آبان = 8,
			آذر = 9,
			بهمن = 11,
			تیر = 4,
			خرداد = 3,
			دی = 10,
			شهریور = 6,
			فروردین = 1,
			مرداد = 5,
			مهر = 7
		}

		/// <summary>
		/// Returns the Zone rows whose ShahrCode starts with StartDigit's digits and whose last
		/// five characters are not 00000, sorted by Shahr. A blank row is appended after success
		/// and after failure.
		/// </summary>
		public static DataTable Shahr(int StartDigit)
		{
			var DataTables = new DataTable();
			try
			{
				var DA = new DataAccess();
				DA = new DataAccess();
				DA.Createcommand("SELECT [ShahrCode] ,[Shahr]  FROM [Zone]  WHERE LEFT ([ShahrCode] ,2)=" +
									 StartDigit.ToString() +
									 " AND RIGHT ([ShahrCode],5)<>00000 order by shahr");
				DataTables = DA.ExecuteDataTable();
				return EmptyLine(DataTables);
			}
			catch (Exception)
			{
			}
			return EmptyLine(DataTables);
		}

		/// <summary>
		/// Three separate checks keyed by the exact, case-sensitive tp values "foroush", "kharid"
		/// and "Gharardad". Each needs its own Type1Code: 3 for foroush and 2 for the other two.
		/// Only foroush and kharid also require Sarjam to be false. A matching row fails unless
		/// both CityCode and StateCode are "98". All three set the same message, and no match
		/// returns empty.
		/// </summary>
		public static string ShahrKharji(string tp, int Type1Code, bool Sarjam, string CityCode, string StateCode)
		{
			string resp = "";
			if (tp == "foroush" && Type1Code == 3 && !Sarjam && (CityCode != "98" || StateCode != "98"))
			{
				resp = "کشور طرف معامله خارجی اشتباه است";
			}
			if (tp == "kharid" && Type1Code == 2 && !Sarjam && (CityCode != "98" || StateCode != "98"))
			{
				resp = "کشور طرف معامله خارجی اشتباه است";
			}
			if (tp == "Gharardad" && Type1Code == 2 && (CityCode != "98" || StateCode != "98"))
			{
				resp = "کشور طرف معامله خارجی اشتباه است";
			}

			return resp;
		}

		/// <summary>
		/// Same rule as BargashtType: blank gets the empty message, and the untrimmed value must be
		/// TRUE or FALSE in any case.
		/// </summary>
		public static string TakhfifType(string takhfifType)
		{
			try
			{
				if (string.IsNullOrEmpty(takhfifType.Trim()))
				{
					return "تخفیف خالی است";
				}
				if (takhfifType.ToUpper() != "TRUE" && takhfifType.ToUpper() != "FALSE")
				{
					return "ارزش داده ی تخفیف اشتباه است";
				}
				return string.Empty;
			}
			catch (Exception)
			{
				return "قالب تخفیف اشتباه است";
			}
		}

		public static string TarafGaradadAddress(string tarafGaradadAddress)
		{
			try
			{
				return string.IsNullOrEmpty(tarafGaradadAddress.Trim()) ? "آدرس طرف قرارداد خالی است" : string.Empty;
			}
			catch (Exception)
			{
				return "قالب آدرس طرف قرارداد اشتباه است";
			}
		}

		/// <summary>
		/// Required, unlike KharidarEconomicNO: blank fails, and with spaces removed the length
		/// must be 12 or 16.
		/// </summary>
		public static string TarafGaradadEconomicNO(string tarafGaradadEconomicNO)
		{
			try
			{
				if (string.IsNullOrEmpty(tarafGaradadEconomicNO.Trim()))
				{
					return "شماره اقتصادی طرف قرارداد خالی است";
				}
				else
				{
					int len = tarafGaradadEconomicNO.Trim().Replace(" ", string.Empty).Length;
					if (len != 12 && len != 16)
					{
						return "طول شماره اقتصادی طرف قرارداد مجاز نیست";
					}
				}
				return String.Empty;
			}
			catch (Exception)
			{
				return "قالب شماره اقتصادی طرف قرارداد اشتباه است";
			}
		}

		/// <summary>
		/// Once both flags pass there are three outcomes. A blank hozeh returns empty, a hozeh
		/// whose first two non-space characters are not "10" returns shahrcode, and one starting
		/// with "10" returns null, so callers must handle null. A one-character hozeh throws in
		/// Substring.
		/// </summary>
		public static string TarafGaradadHozeh(string tarafGaradadHozeh, bool otsan, bool shahr, string shahrcode)
		{
			try
			{
				if (!otsan)
				{
					return "کد استان اشتباه وارد شده است";
				}
				if (!shahr)
				{
					return "کد شهر اشتباه وارد شده است";
				}
				return string.IsNullOrEmpty(tarafGaradadHozeh.Trim())
					? String.Empty
					: (tarafGaradadHozeh.Trim().Replace(" ", string.Empty).Substring(0, 2) != "10") ? shahrcode : null;
			}
			catch (Exception)
			{
				return "قالب شماره اقتصادی طرف قرارداد اشتباه است";
			}
		}

		public static string TarafGharardadLastNameSherkatName(string tarafGharardadLastNameSherkatName)
		{
			try
			{
				return string.IsNullOrEmpty(tarafGharardadLastNameSherkatName.Trim())
					? " نام شرکت/نام خانوادگی طرف قرارداد خالی است"
					: string.Empty;
			}
			catch (Exception)
			{
				return "قالب نام شرکت/نام خانوادگی طرف قرارداد اشتباه است";
			}
		}

		/// <summary>
		/// Only the exact names "kharid_detail" and "Foroush_Detail" set a query. Each counts rows
		/// of the foreign type whose national code and economic number are both empty; the HAVING
		/// equalities leave at most one group. The result comes back through CmdExeScalar.
		/// </summary>
		public static int tedadKhareji(string TableName)
		{
			var DA = new DataAccess();
			if (TableName == "kharid_detail")
			{
				DA.Createcommand(
					"SELECT Count(HCForoushandeType1Code) AS Tedad FROM Kharid_Detail GROUP BY HCForoushandeType1Code, ForoushandeNationalCode, ForoushandeEconomicNO HAVING (HCForoushandeType1Code=2) AND (ForoushandeNationalCode='') AND (ForoushandeEconomicNO='')");
			}
			if (TableName == "Foroush_Detail")
			{
				DA.Createcommand(
					"SELECT Count(HCKharidarType1Code) AS Tedad FROM Foroush_Detail GROUP BY HCKharidarType1Code, KharidarEconomicNO, KharidarNationalCode HAVING (HCKharidarType1Code=3) AND (KharidarEconomicNO='') AND (KharidarNationalCode='')");
			}
			return DA.CmdExeScalar();
		}

		/// <summary>
		/// Counts rows with Sarjam true; grouping by Sarjam with that HAVING clause leaves at most
		/// one group.
		/// </summary>
		public static int tedadSarjam(string TableName)
		{
			var DA = new DataAccess();
			DA.Createcommand("SELECT Count(Sarjam) AS Tedad FROM " + TableName +
							 " GROUP BY Sarjam HAVING Sarjam = true ");
			return DA.CmdExeScalar();
		}

		/// <summary>
		/// Only a length over 50 fails, so an empty string passes; a null argument throws here,
		/// uncaught.
		/// </summary>
		public static string tell(string tel)
		{
			if (tel.Length > 50)
			{
				return "طول شماره تلفن اشتباه است ";
			}
			return String.Empty;
		}

		/// <summary>
		/// Null, blank or non-numeric input parses to 0 and gets the combined title. A year of 1394
		/// or earlier gets the first title and later years get the second; for example, "1395"
		/// gives the second title.
		/// </summary>
		public static string Titr_Emtena(string sal)
		{
			if (sal == null)
			{
				sal = "";
			}
			int dta;
			int.TryParse(sal.Trim(), out dta);
			string resp = "";

			if (dta == 0)
			{
				return "امتناع/عرضه به مصرف کننده نهایی و سایر موارد مرتبط";
			}
			if (dta <= 1394)
			{
				return "امتناع";
			}
			if (dta > 1394)
			{
				resp = "عرضه به مصرف کننده نهایی و سایر موارد مرتبط";
			}
			return resp;
		}

		public static string TotalPrice(string totalPrice)
		{
			try
			{
				return string.IsNullOrEmpty(totalPrice.Trim()) ? "مبلغ کل خالی است" : String.Empty;
			}
			catch (Exception)
			{
				return "مبالغ اعشاری مورد تایید نمی باشد و جداکننده نظیر کاما و اسلش و نقطه نباید به کار گرفته شود";
			}
		}

		private static void UpdateHoze(string value, string radif, string table, string field)
		{
		}

		/// <summary>
		/// "00000000" is accepted outright. Any other value needs 7 to 13 characters, must not be
		/// one repeated character, and must end in a Luhn-style check digit. Walking left from the
		/// rightmost of the other digits, every second digit starting with that one is doubled and
		/// reduced by 9 if above 9. The total gives the check digit (10 - sum mod 10) mod 10.
		/// Example: 79927398713 sums to 67, giving check digit 3.
		/// </summary>
		public static bool VerifyPCode(string PCode)
		{
			if (PCode == "00000000")
			{
				return true;
			}

			if (PCode.Length == 1 || PCode.Length > 13 || PCode.Length < 7)
			{
				return false;
			}
			if (PCode.Replace(PCode.Substring(0, 1), "") == "") return false;

			bool r_val = true;
			try
			{
				long i = 0;
				long tmpval = 0;
				long Sum = 0;
				long Mul = 1;
				string tmpstr = PCode.Substring(0, PCode.Length - 1);
				for (i = tmpstr.Length - 1; i != -1; i--)
				{
					tmpval = long.Parse(tmpstr.Substring(Convert.ToInt32(i), 1));
					// Mul starts at 1 and toggles each step, so doubling hits the rightmost
					// remaining digit and then every second digit to its left.
					if (Mul == 1)
					{
						Mul = 0;
						tmpval = tmpval * 2;
						if (tmpval > 9)
							tmpval = tmpval - 9;
					}
					else
					{
						Mul = 1;
					}
					Sum = Sum + tmpval;
				}
				long ChkNum = 0;
				if ((Sum % 10) == 0)
				{
					ChkNum = 0;
				}
				else
				{
					ChkNum = 10 - (Sum % 10);
				}
				if (ChkNum.ToString() == PCode.Substring(PCode.Length - 1, 1))
				{
					return true;
				}
				else
				{
					r_val = false;
				}
			}
			catch
			{
				throw;
			}
			return r_val;
		}
	}
}

#endregion
