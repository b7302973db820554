/*
 * Tests two SyreVan controls without showing any window. CcNumberTests checks how ccNumber formats
 * amounts into Persian digits and parses Persian, Arabic-Indic and Latin digits back to decimals,
 * both directly and through the control's Value and Text. CcAccSelectTests inserts accounts, lets
 * ccACCSelect fill its list for a chosen selection type, and compares the offered ids with SQL
 * over dbAccount.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using NSCommon;
using SyreVan;
using Xunit;

namespace Accountant.Tests
{
    /// <summary>ccNumber: amounts shown with Persian digits and separators in GlobalVars' formats, and read back.</summary>
    [Collection("Database")]
    public class CcNumberTests
    {
        [Fact]
        public void FormatsAmountsWithPersianDigitsInTheMoneyFormat()
        {
            // Rial, no multi-currency: whole amounts, negatives in parentheses.
            Assert.Equal("#,##0;(#,##0);0.0", GlobalVars.MoneyFormat);
            Assert.Equal("۱,۲۵۰,۰۰۰", ccNumber.FormatAmount(1250000m, GlobalVars.MoneyFormat));
            Assert.Equal("(۱,۲۵۰)", ccNumber.FormatAmount(-1250m, GlobalVars.MoneyFormat));
            // NumberFormat keeps the fraction, so 12.5 becomes ۱۲.۵.
            Assert.Equal("۱۲.۵", ccNumber.FormatAmount(12.5m, GlobalVars.NumberFormat));
        }

        [Fact]
        public void ReadsPersianArabicAndLatinDigits()
        {
            decimal v;
            // The Arabic thousands separator ٬ here and the Arabic decimal separator ٫ below are
            // accepted alongside the Latin ones.
            Assert.True(ccNumber.TryParseAmount("۱٬۲۵۰٬۰۰۰", out v)); Assert.Equal(1250000m, v);
            Assert.True(ccNumber.TryParseAmount("(1,250)", out v)); Assert.Equal(-1250m, v);
            Assert.True(ccNumber.TryParseAmount("-٣٤٫٥", out v)); Assert.Equal(-34.5m, v);
            // Empty text parses as zero and succeeds, while a stray letter makes parsing fail.
            Assert.True(ccNumber.TryParseAmount("", out v)); Assert.Equal(0m, v);
            Assert.False(ccNumber.TryParseAmount("12a", out v));
        }

        [Fact]
        public void TheBoxShowsItsValueAndTakesTypedText()
        {
            ccNumber c = new ccNumber { Mode = ccNumberMode.Currency, AllowDecimal = false };
            c.Value = 1234567m;
            Assert.Equal("۱,۲۳۴,۵۶۷", c.Text);
            c.Text = "۹۸,۷۶۵";
            Assert.Equal(98765m, c.Value);
            c.AllowNegative = false;
            // With AllowNegative and AllowDecimal both false, -40.6 loses its sign and is rounded
            // to 41, not truncated to 40.
            c.Value = -40.6m;
            Assert.Equal(41m, c.Value);
            // Money.amount follows Value.
            Assert.Equal(41m, c.Money.amount);
        }
    }

    /// <summary>ccACCSelect and the list helper against the schema's database on the SQL Server stand-in.</summary>
    [Collection("Database")]
    public class CcAccSelectTests
    {
        readonly string cs;

        public CcAccSelectTests(DatabaseFixture db)
        {
            cs = db.ConnectionString;
            // GlobalVars.InstanceCompany is pointed at the test database before any control is
            // built.
            GlobalVars.InstanceCompany = new clInstance { Id = 1, Name = "test", ConnStr = cs };
        }

        /// <summary>
        /// Inserts an account under the given parent with the given account and data types and
        /// returns its id.
        /// </summary>
        int AddAccount(string name, int parent, AccAccountTypes type, DataTypes dataType)
        {
            return Convert.ToInt32(NSCCommon.RunSqlScalar(cs,
                "insert into dbAccount (name, parentid, AccAccountType, DataType, AccBalanceSheetType) values (@n, @p, @t, @d, 1); select cast(scope_identity() as int)",
                new[] { new SqlParameter("@n", name), new SqlParameter("@p", parent), new SqlParameter("@t", (int)type), new SqlParameter("@d", (int)dataType) }));
        }

        List<int> Ids(string sql, params SqlParameter[] p)
        {
            return NSCCommon.RunSqlQuery(cs, sql, p).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToList();
        }

        [Fact]
        public void AccountPickerOffersOnlyTheAccountsItsFilterAllows()
        {
            int bank = AddAccount("بانک آزمایشی", 12, AccAccountTypes.Bank, DataTypes.Bank);
            int cash = AddAccount("صندوق آزمایشی", 11, AccAccountTypes.Cash, DataTypes.Cash);

            ccACCSelect banks = new ccACCSelect { SelectDataType = ccAccSelectTypes.AccBank };
            banks.FillList();
            Assert.Contains(bank, banks.ItemIds);
            Assert.DoesNotContain(cash, banks.ItemIds);
            // The bank list must equal exactly the accounts whose AccAccountType is 2 and DataType
            // is not 0, compared without regard to order.
            Assert.Equal(Ids("select id from dbAccount where AccAccountType = 2 and DataType <> 0").OrderBy(i => i), banks.ItemIds.OrderBy(i => i));

            ccACCSelect underCash = new ccACCSelect { SelectDataType = ccAccSelectTypes.AccountsWithParent, ParentAccount = 11 };
            underCash.FillList();
            Assert.Contains(cash, underCash.ItemIds);
            // Every offered id must have parent 11, so the list holds that parent's direct
            // children only.
            Assert.All(underCash.ItemIds, id => Assert.Equal(11, Convert.ToInt32(NSCCommon.RunSqlScalar(cs, "select parentid from dbAccount where id = @id", new[] { new SqlParameter("@id", id) }))));

            // SetValue selects by id, and SelectedObject is then the loaded clAccount for that id.
            banks.SetValue(bank);
            Assert.Equal(bank, banks.SelectedValue);
            Assert.Equal("بانک آزمایشی", ((clAccount)banks.SelectedObject).Name);
        }
    }
}
