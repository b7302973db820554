/*
 * Covers Accountant's start: the password login through fLogin.Authenticate, the argument check by
 * which clNewYear decides whether a start closes the year, and the closing done by CloseYear. The
 * closing test builds real balances with two cash receipts and copies the whole database by backup
 * and restore. It then closes the year on the copy only and compares the copy's account balances
 * with the original's, so the shared database keeps its data for other tests. The on-account lines
 * are read with a temporary connection pointed at the copy and cleared afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using NSCommon;
using SyreVan;
using Xunit;

namespace Accountant.Tests
{
    /// <summary>
    /// The start of Accountant.exe: the login check, the rule that says when a start closes
    /// the fiscal year, and the closing itself.
    /// </summary>
    [Collection("Database")]
    public class StartTests
    {
        readonly string cs;

        public StartTests(DatabaseFixture db) { cs = db.ConnectionString; }

        [Fact]
        public void Login_accepts_the_right_password_and_refuses_a_wrong_one()
        {
            // Authenticate returns the user on success and null for a wrong password or an unknown
            // name, and the seeded admin account is expected to be an administrator.
            clUser admin = fLogin.Authenticate("admin", "admin");
            Assert.NotNull(admin);
            Assert.True(admin.IsAdmin);
            Assert.Null(fLogin.Authenticate("admin", "wrong"));
            Assert.Null(fLogin.Authenticate("nobody", "nobody"));
        }

        [Fact]
        public void Year_is_closed_only_when_started_by_the_new_year_window()
        {
            // fNewYear passes CloseYear = instance id * 13 + 7 and the archive's name.
            Assert.True(new clNewYear(new[] { "Accountant.exe", "instanceid=3", "CloseYear=46", "DBName=Accountant_2026_12_14_10_00", "UserId=2" }).ShouldCloseYear);
            // With instanceid=3 the accepted value is 3 * 13 + 7 = 46, so 45 is refused even
            // though DBName is present.
            Assert.False(new clNewYear(new[] { "Accountant.exe", "instanceid=3", "CloseYear=45", "DBName=Accountant_2026_12_14_10_00" }).ShouldCloseYear);
            // The right value without DBName is refused as well, so both arguments are needed.
            Assert.False(new clNewYear(new[] { "Accountant.exe", "instanceid=3", "CloseYear=46" }).ShouldCloseYear);
            Assert.False(new clNewYear(new[] { "Accountant.exe", "instanceid=3" }).ShouldCloseYear);
        }

        [Fact]
        public void Closing_the_year_carries_the_balances_into_one_opening_document()
        {
            // Two receipts into the cash box, then the closing on a copy of the database (as
            // fNewYear's copy), so the suite's own database keeps its year.
            GlobalVars.ActiveUser = new clUser(1);
            // Each amount becomes a new person and a receipt of that amount into account 101
            // recorded against that person; the person ids are kept for the on-account checks
            // below.
            int[] persons = new[] { 1000m, 2500m }.Select(amount =>
            {
                int person = DatabaseFixture.Insert("insert into DBPerson (firstName, lastName, company) values (N'شخص', @n, N'')", new SqlParameter("@n", DatabaseFixture.Name()));
                bool ro = false;
                var t = new clTransactionPayBalance(0, ref ro, false);
                t.AddItem(TransactionItemTypes.Cash).AccId = 101;
                t.Items[0].Amount = amount;
                t.MakeValid(null);
                t.PersonId = person;
                Assert.True(t.Save());
                return person;
            }).ToArray();
            // The copy's name gets a unique suffix, and its backup file goes to the temp folder
            // and is deleted once restored.
            string copy = "Closing_" + DatabaseFixture.Name(), bak = Path.Combine(Path.GetTempPath(), copy + ".bak");
            // Each account's non-zero balance, ordered by AccId so the before and after tables can
            // be compared row by row.
            string balances = "select AccId, sum(Amount) from dbTransactionItems group by AccId having sum(Amount) <> 0 order by AccId";
            DataTable before = NSCCommon.RunSqlQuery(cs, balances).Tables[0];
            NSCCommon.RunSqlNonQuery(cs, "BACKUP DATABASE [Accountant] TO DISK = N'" + bak + "'");
            NSCCommon.RunSqlNonQuery(cs, "RESTORE DATABASE [" + copy + "] FROM DISK = N'" + bak + "'");
            File.Delete(bak);
            // The copy's connection string is made by renaming the catalog, which relies on cs
            // containing exactly "Initial Catalog=Accountant".
            string copyCs = cs.Replace("Initial Catalog=Accountant", "Initial Catalog=" + copy);

            // instanceid=1 with CloseYear=20 (1 * 13 + 7) satisfies the closing rule, and the date
            // passed becomes the opening document's date.
            new clNewYear(new[] { "Accountant.exe", "instanceid=1", "CloseYear=20", "DBName=" + copy, "UserId=1" }).CloseYear(copyCs, new DateTime(2026, 3, 21));

            DataTable docs = NSCCommon.RunSqlQuery(copyCs, "select TransactionSubType, Date from dbTransactions").Tables[0];
            // After closing, the copy holds one document, the InitTransaction opening entry.
            Assert.Equal(1, docs.Rows.Count);
            Assert.Equal((int)TransactionSubTypes.InitTransaction, docs.Rows[0]["TransactionSubType"]);
            Assert.Equal(new DateTime(2026, 3, 21), docs.Rows[0]["Date"]);
            DataTable after = NSCCommon.RunSqlQuery(copyCs, balances).Tables[0];
            // Rows are flattened to "AccId/balance" strings, so every account's balance must
            // survive the closing exactly.
            Assert.Equal(before.Rows.Cast<DataRow>().Select(r => string.Join("/", r.ItemArray)), after.Rows.Cast<DataRow>().Select(r => string.Join("/", r.ItemArray)));
            // The cash box is one line; each person's balance is an on-account line on the persons tab naming the person, as the window writes them.
            Assert.Equal(1, (int)NSCCommon.RunSqlScalar(copyCs, "select count(*) from dbTransactionItems where AccId = 101"));
            // Reads person p's line under account 7 on the copy and renders it, with the person's
            // full name replaced by "name" so the expected text does not depend on the random
            // surname.
            Func<int, string> line = p =>
            {
                var i = new clTransOnAccount((int)NSCCommon.RunSqlScalar(copyCs, "select id from dbTransactionItems where AccId = 7 and PersonId = @p", new[] { new SqlParameter("@p", p) }));
                return string.Join("/", i.Amount, i.Type, i.batch, i.ActionString, i.DetailsString.Replace(new clPerson(p).FullName, "name"));
            };
            // The temporary connection points at the copy only for the two line reads and is
            // cleared in finally even when an assertion fails, so later tests use the normal
            // connection.
            NSCDBClass2.SetTmpConnectionString(copyCs);
            try
            {
                // Each person's line carries the negative of that person's receipt, so 1000
                // becomes -1000.0000 and 2500 becomes -2500.0000.
                Assert.Equal("-1000.0000/OnAccount/1002/انتقال از حساب/name سررسید:05/01/01", line(persons[0]));
                Assert.Equal("-2500.0000/OnAccount/1002/انتقال از حساب/name سررسید:05/01/01", line(persons[1]));
            }
            finally { NSCDBClass2.SetTmpConnectionString(null); }
            // The copy's yearName is one more than the original's, which the closing did not
            // touch.
            Assert.Equal(Convert.ToInt32(NSCCommon.RunSqlScalar(cs, "select yearName from dbCompany")) + 1, Convert.ToInt32(NSCCommon.RunSqlScalar(copyCs, "select yearName from dbCompany")));
        }
    }
}
