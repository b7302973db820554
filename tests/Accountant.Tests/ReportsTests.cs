/*
 * Checks report queries and repository helpers against small data sets that each test inserts.
 * Departments, products and people are added by raw SQL through DatabaseFixture's Insert and Name.
 * Invoices are built and saved through DatabaseFixture.Invoice, so their accounting lines match
 * the ones the application writes. Queries run over a date window around today. Profit totals are
 * read straight from dbSaleProp after CalculateSalesProfit has filled them in.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using NSCommon;
using SyreVan;
using SyreVan.Enums;
using SyreVan.Repositories;
using Xunit;
using static Accountant.Tests.DatabaseFixture;

namespace Accountant.Tests
{
    /// <summary>
    /// Reports: each report's own query on a few invoices the test makes, profit
    /// recalculation (clProduct.CalculateSalesProfit) and the reports' repository helpers. The Pro
    /// windows load nothing unlicensed (Features.Reports); these call the queries that check guards.
    /// </summary>
    [Collection("Database")]
    public class ReportsTests
    {
        readonly string cs;

        public ReportsTests(DatabaseFixture db)
        {
            cs = db.ConnectionString;
            GlobalVars.ActiveUser = new clUser(1);
        }

        int NewDepartment() { return Insert("insert into dbDepartment (Name) values (@n)", new SqlParameter("@n", "بخش " + Name())); }

        int NewProduct(int department = 1)
        {
            // Every product costs 100 and sells at 150, and the sums asserted below rest on those
            // prices.
            return Insert("insert into DBProduct (Name, BuyPrice, SellPrice, departmentid, StroeId) values (@n, 100, 150, @d, 100)",
                new SqlParameter("@n", "کالا " + Name()), new SqlParameter("@d", department));
        }

        int NewPerson() { return Insert("insert into DBPerson (firstName, lastName, company) values (N'مشتری', @n, N'')", new SqlParameter("@n", Name())); }

        /// <summary>A saved invoice of one line, built as the invoice window builds it.</summary>
        clTransactionSale Invoice(SalesType type, int person, int product, decimal count, decimal price, int department = 0)
        {
            var t = DatabaseFixture.Invoice(type, person, product, count, price);
            // A department above zero overrides the sale line's department; zero leaves the line
            // as DatabaseFixture.Invoice built it.
            if (department > 0) ((clTransSale)t.Items.Find(i => i is clTransSale)).SaleProp.departmentId = department;
            Assert.True(t.IsValid(false), "valid");
            Assert.True(t.Save(), "saved");
            return t;
        }

        DataTable Run(string sql, params SqlParameter[] p) { return NSCCommon.RunSqlQuery(cs, sql, p).Tables[0]; }

        /// <summary>
        /// The window runs from yesterday to two days ahead, so invoices saved today fall inside it
        /// whatever their time of day.
        /// </summary>
        static SqlParameter[] Today() { return new[] { new SqlParameter("@FromDate", DateTime.Today.AddDays(-1)), new SqlParameter("@ToDate", DateTime.Today.AddDays(2)) }; }

        decimal Profit(int transId)
        {
            // Sums the Profit of every sale line in one transaction, joining items whose
            // DetailsType is 6 to their dbSaleProp rows.
            return Convert.ToDecimal(NSCCommon.RunSqlScalar(cs, "select sum(s.Profit) from dbSaleProp s inner join dbTransactionItems ti on ti.DetailsType = 6 and ti.detailsId = s.id where ti.transId = @t",
                new[] { new SqlParameter("@t", transId) }));
        }

        [Fact]
        public void ProfitIsRecalculatedByEachMethod()
        {
            int p = NewProduct(), person = NewPerson();
            Invoice(SalesType.Buy, person, p, 10, 100);
            Invoice(SalesType.Buy, person, p, 10, 120);
            var sale = Invoice(SalesType.Sell, person, p, 12, 150);
            clProduct.CalculateSalesProfit(ProfitTypes.Fifo);
            // The FIFO cost of 12 units is the whole first lot plus 2 from the second: 10 * 100 +
            // 2 * 120 = 1240. Against 12 * 150 = 1800 in sales, the profit is 560.
            Assert.Equal(12 * 150 - (10 * 100 + 2 * 120), Profit(sale.id));
        }

        [Fact]
        public void DepartmentProfitSumsItsSales()
        {
            int d = NewDepartment(), p = NewProduct(d), person = NewPerson();
            Invoice(SalesType.Buy, person, p, 5, 100, d);
            Invoice(SalesType.Sell, person, p, 2, 150, d);
            Invoice(SalesType.Sell, person, p, 1, 170, d);
            clProduct.CalculateSalesProfit(ProfitTypes.Fifo);
            // Single picks out the new department's row, because the query returns a row for every
            // department.
            DataRow row = Run(fRepDepartmentsPro.Query, Today()).Rows.Cast<DataRow>().Single(r => (int)r["id"] == d);
            Assert.Equal(470m, (decimal)row["sale"]);
            // Sales are 2 * 150 + 170 = 470 and the FIFO cost is 3 * 100 = 300, so the profit is
            // 170; doccount counts the two sale invoices and not the purchase.
            Assert.Equal(170m, (decimal)row["profit"]);
            Assert.Equal(2, (int)row["doccount"]);
        }

        [Fact]
        public void OrderEstimateOrdersWhatThePeriodSoldBeyondTheStock()
        {
            int p = NewProduct(), person = NewPerson();
            Invoice(SalesType.Buy, person, p, 5, 100);
            Invoice(SalesType.Sell, person, p, 4, 150);
            DataRow row = Run(fRepOrderEstimatePro.Query, Today()).Rows.Cast<DataRow>().Single(r => (int)r["id"] == p);
            Assert.Equal(4m, (decimal)row["sold"]);
            Assert.Equal(1m, (decimal)row["stock"]);
            // Stock is 5 bought minus 4 sold, which leaves 1. The order covers the 4 sold less
            // that 1 in stock, so 3 units at the buy price of 100 make 300.
            Assert.Equal(3m, (decimal)row["ordercount"]);
            Assert.Equal(300m, (decimal)row["amount"]);
        }

        [Fact]
        public void JournalListsEveryLineOfAnInvoiceBalanced()
        {
            int p = NewProduct(), person = NewPerson();
            var buy = Invoice(SalesType.Buy, person, p, 3, 100);
            using (var f = new fRepJournalPro((int)ReportLayoutRepository.ReportType.دفتر_روزنامه))
            {
                // Runs the window's own query with its filter and parameters, the same way the
                // report runs them.
                DataTable t = Run(f.SelectQuery + " " + f.Filter, f.FilterParams);
                var lines = t.Rows.Cast<DataRow>().Where(r => (int)r["id"] == buy.id).ToList();
                Assert.True(lines.Count >= 2);
                // Credit is signed: all the invoice's lines cancel to zero, while the positive
                // ones add up to the purchase of 3 * 100 = 300.
                Assert.Equal(0m, lines.Sum(r => (decimal)r["credit"]));
                Assert.Equal(300m, lines.Where(r => (decimal)r["credit"] > 0).Sum(r => (decimal)r["credit"]));
            }
        }

        [Fact]
        public void PersonBalanceAndLastTransaction()
        {
            int p = NewProduct(), person = NewPerson();
            // A person with no transactions yet has no last transaction date.
            Assert.Null(DBPersonRepository.GetLastTrasnaction(person));
            Invoice(SalesType.Buy, person, p, 2, 100);
            Invoice(SalesType.Sell, person, p, 1, 150);
            // The 150 sold to the person, less the 200 bought from them, gives -50.
            Assert.Equal(-50m, DBPersonRepository.GetBalance(person));
            Assert.Equal(DateTime.Today, DBPersonRepository.GetLastTrasnaction(person).Value.Date);
        }

        [Fact]
        public void ReportDatesAreGregorianLiterals()
        {
            // A plain date renders as eight digits of year, month and day; with the flag, it keeps
            // the time in ISO form with a T separator.
            Assert.Equal("20260314", DBPublicRepository.GetDateSting(new DateTime(2026, 3, 14, 10, 5, 0)));
            Assert.Equal("2026-03-14T10:05:00", DBPublicRepository.GetDateSting(new DateTime(2026, 3, 14, 10, 5, 0), true));
        }
    }
}
