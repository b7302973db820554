/*
 * Exercises record classes and property windows against the shared test database. Each fact builds
 * records with unique names, saves them, then reloads them by id or by name and checks what came
 * back. The constructor runs before every fact and sets GlobalVars.ActiveUser to user 1. The
 * settings fact changes static AccountantSettings fields and puts them back in a finally block,
 * because that state outlives the fact. The window facts drive real forms: they fill the cName
 * control, click the accept button, then read back the saved account.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using NSCommon;
using SyreVan;
using Xunit;

namespace Accountant.Tests
{
    /// <summary>
    /// Records and their rules: NSCDBClass2 through a record class, the settings file,
    /// a user's permissions as its role (PermAttr) lists them and within their limits, a price
    /// formula on an invoice line, and where an account made in its window lands in the tree.
    /// </summary>
    [Collection("Database")]
    public class RecordsTests
    {
        /// <summary>
        /// Connection string from the shared fixture, used only for the raw SQL that links a
        /// transaction item to a department.
        /// </summary>
        readonly string cs;

        public RecordsTests(DatabaseFixture db)
        {
            cs = db.ConnectionString;
            GlobalVars.ActiveUser = new clUser(1);
        }

        /// <summary>
        /// Appends the first six hex digits of a new GUID, so Unique("user") gives a name like
        /// "user3f9a1c" and reruns don't hit unique-name checks.
        /// </summary>
        static string Unique(string s) { return s + Guid.NewGuid().ToString("N").Substring(0, 6); }

        [Fact]
        public void DepartmentIsSavedLoadedUpdatedAndDeleted()
        {
            var d = new clDepartment { Name = Unique("بخش "), Comment = "" };
            Assert.True(d.IsValid(false));
            Assert.True(d.Save());
            // Reloading through the id constructor shows that Save set d.id and stored the name.
            Assert.Equal(d.Name, new clDepartment(d.id).Name);
            var loaded = new clDepartment(d.id);
            loaded.Comment = "طبقه دوم";
            Assert.True(loaded.Save());
            Assert.Equal("طبقه دوم", new clDepartment(d.id).Comment);
            // A second department with a saved name fails validation, so department names must be
            // unique.
            Assert.False(new clDepartment { Name = d.Name }.IsValid(false));
            Assert.True(loaded.Delete());
            // Once the record is deleted, Load by the old id returns false, and a repeated Delete
            // also returns false.
            Assert.False(new clDepartment().Load(d.id));
            Assert.False(loaded.Delete());
        }

        [Fact]
        public void DepartmentInUseIsNotDeletable()
        {
            var d = new clDepartment { Name = Unique("بخش ") };
            Assert.True(d.Save());
            // scope_identity() returns the transaction id just inserted in the same batch, so the
            // item points at that transaction and at the department, which then counts as in use.
            NSCCommon.RunSqlNonQuery(cs, "insert into dbTransactions ([Date], TransactionType, UserId) values (getdate(), 1, 1); " +
                "insert into dbTransactionItems (transId, AccId, Amount, DepartmentId) values (scope_identity(), 101, 10, @d)", new[] { new SqlParameter("@d", d.id) });
            Assert.False(d.IsDeletable(false));
        }

        [Fact]
        public void SettingsFileRoundTripsWithoutThePassword()
        {
            // Keeps the current static values for the finally block; the fact writes only to a
            // temp file.
            string file = Path.GetTempFileName(), connection = AccountantSettings.connectionstring, printers = AccountantSettings.SalesReceiptPrinters;
            bool store = AccountantSettings.PrintStoreReceipt;
            try
            {
                AccountantSettings.connectionstring = "Data Source=127.0.0.1,1433;Initial Catalog=Accountant;User ID=NSAdmin;Password=%%%%%;";
                AccountantSettings.SalesReceiptPrinters = "P1\r\nP2\r\n";
                // Inverting the flag makes the check after Load fail unless the value really came
                // from the file.
                AccountantSettings.PrintStoreReceipt = !store;
                Assert.True(AccountantSettings.Save(file));
                // Clearing the fields before Load shows that the asserted values are read from the
                // file.
                AccountantSettings.connectionstring = AccountantSettings.SalesReceiptPrinters = "";
                AccountantSettings.PrintStoreReceipt = store;
                Assert.True(AccountantSettings.Load(file));
                Assert.Equal("Data Source=127.0.0.1,1433;Initial Catalog=Accountant;User ID=NSAdmin;Password=%%%%%;", AccountantSettings.connectionstring);
                Assert.Equal("P1\r\nP2\r\n", AccountantSettings.SalesReceiptPrinters);
                Assert.Equal(!store, AccountantSettings.PrintStoreReceipt);
                // The connection string comes back whole after Load, yet the file text doesn't
                // contain DBPassword.
                Assert.DoesNotContain(AccountantSettings.DBPassword, File.ReadAllText(file));
            }
            finally
            {
                // Restores the static settings even when an assert fails, so later tests see the
                // original values.
                AccountantSettings.connectionstring = connection;
                AccountantSettings.SalesReceiptPrinters = printers;
                AccountantSettings.PrintStoreReceipt = store;
                File.Delete(file);
            }
        }

        [Fact]
        public void UserHoldsItsRolesPermissionsWithinTheirLimits()
        {
            var person = new clPerson { FirstName = "صندوقدار", LastName = Unique("") };
            Assert.True(person.Save());
            var u = new clUser { PersonId = person.id, UserName = Unique("user"), Password = "1" };
            // The cashier's permissions, as the user window's role tree (PermAttr) lists them.
            foreach (PermissionTypes p in Enum.GetValues(typeof(PermissionTypes)))
                if (Array.IndexOf(fUserProp.getPermAttr(p).Roles, UserRoles.Cashier) >= 0)
                    u.Permissions[p] = new clPermissionProp(p, int.MaxValue, int.MaxValue, false);
            // Replaces the PersonModify entry given by the loop with limits 3 and 0 and related id
            // 1. The checks below show a date three days back passes, four days back fails, a
            // future date fails, and only department 1 is accepted.
            u.Permissions[PermissionTypes.PersonModify] = new clPermissionProp(PermissionTypes.PersonModify, 3, 0, false) { RelatedIds = new List<int> { 1 } };
            Assert.True(u.IsValid(false));
            Assert.True(u.Save());

            // Builds a fresh user from person.id, so the checks use what was saved, not the
            // in-memory permissions.
            u = new clUser(person.id);
            // Passes only if the cashier role in PermAttr lists ProductModify but neither
            // MarketerModify nor UserModify.
            Assert.True(u.HasPermision(PermissionTypes.ProductModify, showMsg: false));
            Assert.False(u.HasPermision(PermissionTypes.MarketerModify, showMsg: false));
            Assert.False(u.HasPermision(PermissionTypes.UserModify, showMsg: false));
            Assert.True(u.HasPermision(PermissionTypes.PersonModify, DateTime.Today.AddDays(-3), showMsg: false, departmentIds: new[] { 1 }));
            Assert.False(u.HasPermision(PermissionTypes.PersonModify, DateTime.Today.AddDays(-4), showMsg: false));
            Assert.False(u.HasPermision(PermissionTypes.PersonModify, DateTime.Today.AddDays(1), showMsg: false));
            Assert.False(u.HasPermision(PermissionTypes.PersonModify, showMsg: false, departmentIds: new[] { 2 }));
            // allRelated is refused because RelatedIds holds one department, not all of them.
            Assert.False(u.HasPermision(PermissionTypes.PersonModify, allRelated: true, showMsg: false));
            // Clearing Active denies a permission that was granted, without saving.
            u.Active = false;
            Assert.False(u.HasPermision(PermissionTypes.ProductModify, showMsg: false));
        }

        [Fact]
        public void PriceFormulaSetsTheInvoiceLine()
        {
            var t = new clTransactionSale(false, false) { SalesType = SalesType.Sell };
            var line = (clTransSale)t.AddItem(TransactionItemTypes.Sale);
            var p = new clProduct { Name = Unique("کالا "), SellPrice = 100, ConvertionRatio = 1, StroeId = 100, DepartmentId = 1 };
            Assert.True(p.Save());
            line.SetProductAndDefaults(p);
            line.SaleProp.UnitPrice = 100;
            // Formula lines run in order. With p at 100 the if branch runs and p becomes 100 * 0.9
            // = 90, which lands in UnitPrice, and d = 2 lands in Discount.
            line.Product.Formula = "if p >= 100\r\np = p * 0.9\r\nendif\r\nd = 2";
            string error;
            Assert.True(line.RunFormula(out error), error);
            Assert.Equal(90m, line.SaleProp.UnitPrice);
            Assert.Equal(2m, line.SaleProp.Discount);

            line.Product.Formula = "x = 1\r\nd = 3";
            // The undeclared x makes RunFormula return false with an error naming it.
            Assert.False(line.RunFormula(out error));
            Assert.Contains("undeclared", error);
            Assert.Equal(3m, line.SaleProp.Discount);   // the line after a failing one still runs
        }

        [Fact]
        public void NewAccountLandsUnderItsTypesGroupWithTheNextNumber()
        {
            // Expects PayRec asset accounts to default under parent id 7, and account 22, which is
            // also the first expected group below, to refuse deletion.
            Assert.Equal(7, clAccount.DefaultParentIdForAccount(AccAccountTypes.PayRec, AccountBalanceSheetType.Asset));
            Assert.False(new clAccount(22).IsDeletable(false));
            // Employees, other accounts, supply, cash boxes and banks, each made twice in its own window.
            var windows = new Func<Form>[] { () => new fAccountGroupProp(0, false, typeof(clAccSalary)), () => new fAccOtherProp(0, false), () => new fAccSupplyProp(0, false),
                () => new fAccCashProp(0, false), () => new fAccBankProp(0, false) };
            // Expected parent ids, matched by index to the windows array.
            int[] groups = { 22, 10, 13, 11, 12 };
            for (int i = 0; i < windows.Length; i++)
            {
                // Two accounts per window, so the second number can be checked as the first plus
                // one.
                string first = Unique("حساب "), second = Unique("حساب ");
                foreach (string name in new[] { first, second })
                    using (Form f = windows[i]())
                    {
                        // Show raises the form's Load event before the name is typed and the
                        // accept button is clicked.
                        f.Show();
                        // Find searches nested controls too; indexing [0] throws if the form has
                        // no cName control.
                        f.Controls.Find("cName", true)[0].Text = name;
                        ((Button)f.AcceptButton).PerformClick();
                    }
                clAccount a = new clAccount(), b = new clAccount();
                Assert.True(a.Load(first) && b.Load(second));
                Assert.Equal(groups[i], a.ParentId);
                // The prefix is "00" plus the group id, so group 22 gives "0022".
                Assert.Equal("00" + groups[i], a.NumberPre);
                Assert.Equal(int.Parse(a.Number) + 1, int.Parse(b.Number));
            }
        }

        [Fact]
        public void IncomeExpenseAndNotesAccountsAreOfferedInTheirPickersAndReopenByIdAlone()
        {
            // Each tuple holds the record type for the group window, the picker filter and the
            // expected parent id.
            var kinds = new[] { Tuple.Create(typeof(clAccIncomeExpense), ccAccSelectTypes.AccIncomeExpense, 17),
                Tuple.Create(typeof(clAccNotesRec), ccAccSelectTypes.AccNotesRec, 18), Tuple.Create(typeof(clAccNotesPay), ccAccSelectTypes.AccNotesPay, 19) };
            foreach (var k in kinds)
            {
                string name = Unique("حساب ");
                using (Form f = new fAccountGroupProp(0, false, k.Item1))
                {
                    f.Show();
                    f.Controls.Find("cName", true)[0].Text = name;
                    ((Button)f.AcceptButton).PerformClick();
                }
                clAccount a = new clAccount();
                Assert.True(a.Load(name));
                Assert.Equal(k.Item3, a.ParentId);
                var picker = new ccACCSelect { SelectDataType = k.Item2 };
                // FillList loads the picker's entries, so ItemIds must include the new account.
                picker.FillList();
                Assert.Contains(a.id, picker.ItemIds);
                // Reopens the account by its id with true and no record type, and the saved name
                // must still show.
                using (Form f = new fAccountGroupProp(a.id, true))
                {
                    f.Show();
                    Assert.Equal(name, f.Controls.Find("cName", true)[0].Text);
                }
            }
        }
    }
}
