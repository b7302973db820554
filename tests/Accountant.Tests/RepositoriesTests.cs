/*
 * Exercises the data-access classes against the shared test database. Each test makes its own rows
 * with Unique-suffixed names so that reruns and other tests do not collide. Rows go in either
 * through the repository under test or as raw SQL through NSCCommon. They are then read back
 * through the repository and, where the repository's answer alone proves little, counted again
 * with direct SQL. xUnit builds a new instance per test, so the constructor sets
 * GlobalVars.ActiveUser to user 1 before every test. Rows are removed only where a test deletes
 * them as part of its check.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using NSCommon;
using SyreVan;
using SyreVan.Model;
using SyreVan.Repositories;
using Xunit;

namespace Accountant.Tests
{
    /// <summary>
    /// The repositories as the jobs call them, against the schema's database: the
    /// invoice's barcode search, brands, the card-payment window's terminal list, settings, saved
    /// report layouts, SMS patterns, taxpayer units, the website stock queue, the panel's notes and
    /// the activity log. Bank 102, store 100.
    /// </summary>
    [Collection("Database")]
    public class RepositoriesTests
    {
        readonly string cs;

        public RepositoriesTests(DatabaseFixture db)
        {
            cs = db.ConnectionString;
            GlobalVars.ActiveUser = new clUser(1);
        }

        /// <summary>
        /// Appends the first six hex characters of a new GUID, so "BC" becomes something like
        /// "BC3f9a1c", giving each test its own name.
        /// </summary>
        static string Unique(string s) { return s + Guid.NewGuid().ToString("N").Substring(0, 6); }

        /// <summary>
        /// Inserts a product into store 100 and returns its identity through scope_identity; a null
        /// prodCode is sent as DBNull so the ProdCode column stays empty.
        /// </summary>
        int NewProduct(int? prodCode = null)
        {
            return Convert.ToInt32(NSCCommon.RunSqlScalar(cs, "insert into DBProduct (Name, BuyPrice, SellPrice, departmentid, StroeId, ProdCode) values (@n, 100, 150, 1, 100, @c); select cast(scope_identity() as int)",
                new[] { new SqlParameter("@n", Unique("کالا ")), new SqlParameter("@c", (object)prodCode ?? DBNull.Value) }));
        }

        [Fact]
        public void InvoiceFindsAProductByItsBarcodeOrCode()
        {
            // Random.Next excludes its upper bound, so the code lies between 100000 and 999998,
            // which keeps this product's code apart from earlier runs.
            int code = new Random().Next(100000, 999999), p = NewProduct(code);
            string barcode = Unique("BC");
            NSCCommon.RunSqlNonQuery(cs, "insert into DBProductBarcode (ProductId, Barcode) values (@p, @b)", new[] { new SqlParameter("@p", p), new SqlParameter("@b", barcode) });
            // SearchBarcode goes from the DBProductBarcode row to its product, and an unknown
            // barcode yields null rather than an exception.
            Assert.Equal(p, DBProductRepository.SearchBarcode(barcode).ProductId);
            Assert.Null(DBProductRepository.SearchBarcode(Unique("none")));
            // SearchProdCode matches the ProdCode column, and code 0 is expected to match no
            // product.
            Assert.Equal(p, DBProductRepository.SearchProdCode(code).id);
            Assert.Null(DBProductRepository.SearchProdCode(0));
        }

        [Fact]
        public void BarcodeOfAnotherProductIsRefusedWhateverTheIds()
        {
            int p = NewProduct();
            string barcode = Unique("BC");
            // Inserts a barcode for product p and returns the barcode row's own identity, which
            // comes from a different table than product ids.
            int Row(string b) => Convert.ToInt32(NSCCommon.RunSqlScalar(cs, "insert into DBProductBarcode (ProductId, Barcode) values (@p, @b); select cast(scope_identity() as int)",
                new[] { new SqlParameter("@p", p), new SqlParameter("@b", b) }));
            int row = Row(barcode);
            // If the first barcode row's id happens to equal p the check below would be ambiguous,
            // so a second barcode is added, whose larger row id then cannot equal p.
            if (row == p) row = Row(barcode = Unique("BC"));
            // IsValidBarcode must refuse a barcode owned by another product even when that
            // product's id equals the barcode row's id, and accept it for the owning product.
            Assert.False(DBProductRepository.IsValidBarcode(row, barcode));     // a product whose id is the barcode row's
            Assert.True(DBProductRepository.IsValidBarcode(p, barcode));
        }

        [Fact]
        public void BrandIsAddedEditedAndDeleted()
        {
            string name = Unique("برند ");
            ProductBrandsRepository.InsertProductBrand(new ProductBrands { Name = name, Description = "" });
            // GetAllProductBrands filters by name, and Single proves exactly one brand got the
            // unique name while giving its generated id.
            int id = ProductBrandsRepository.GetAllProductBrands(name).Single().Id;
            ProductBrandsRepository.EditProductBrand(new ProductBrands { Id = id, Name = name, Description = "ایرانی" });
            Assert.Equal("ایرانی", ProductBrandsRepository.GetProductBrand(id).Description);
            ProductBrandsRepository.DeleteProductBrand(id);
            // A deleted brand reads back as null, not as an exception.
            Assert.Null(ProductBrandsRepository.GetProductBrand(id));
        }

        [Fact]
        public void CardPaymentListsTheTerminalsOfTheChosenBank()
        {
            var bank = new clAccBank { Name = Unique("بانک ") };
            Assert.True(bank.Save());
            // Save fills in the bank's id, which this terminal then uses as its account.
            Assert.True(new SyreVan.UI.clTerminal { idAccount = bank.id, TerminalNo = "T1" }.Save());
            // A terminal on bank 102 must be left out by the filter, so Single sees only T1.
            Assert.True(new SyreVan.UI.clTerminal { idAccount = 102, TerminalNo = "T2" }.Save());
            var terminals = Repository.FilterBy<DBTerminal>(t => t.idAccount == bank.id);
            Assert.Equal("T1", terminals.Single().TerminalNo);
        }

        [Fact]
        public void SettingIsInsertedThenUpdatedByName()
        {
            var settings = new SettingRepository();
            string name = Unique("Test_");
            // GetByName returns null for a name that is not stored.
            Assert.Null(settings.GetByName(name));
            settings.InsertOrUpdate(name, "1");
            settings.InsertOrUpdate(name, "2");
            Assert.Equal("2", settings.GetByName(name).Value);
            // The direct count proves the second InsertOrUpdate changed the existing row instead
            // of adding a duplicate.
            Assert.Equal(1, (int)NSCCommon.RunSqlScalar(cs, "select count(*) from Settings where Name = @n", new[] { new SqlParameter("@n", name) }));
        }

        [Fact]
        public void ReportLayoutIsKeptOncePerUserAndReport()
        {
            // The report's name is the enum value's number as text, and earlier layouts for it are
            // removed first so GetReport sees only this test's rows.
            string report = ((int)ReportLayoutRepository.ReportType.دفتر_کل).ToString();
            ReportLayoutRepository.DeleteReport(report);
            ReportLayoutRepository.Insert(new ReportLayout { ReportName = report, UserId = 1, ReportStream = new byte[] { 1 } });
            ReportLayoutRepository.Insert(new ReportLayout { ReportName = report, UserId = 2, ReportStream = new byte[] { 9 } });
            // Saving again replaces the layout, as the report window does when it closes.
            ReportLayoutRepository.DeleteReport(report);
            ReportLayoutRepository.Insert(new ReportLayout { ReportName = report, UserId = 1, ReportStream = new byte[] { 1, 2, 3 } });
            // GetReport returns layouts for every user, so Single shows that DeleteReport cleared
            // both users' rows, leaving only the three-byte layout.
            Assert.Equal(new byte[] { 1, 2, 3 }, ReportLayoutRepository.GetReport(report).Single().ReportStream);
        }

        [Fact]
        public void SmsPatternKeepsItsVariablesUntilRemoved()
        {
            int id = SmsRepository.CreateSmsPattern(new SmsPatterns { Name = Unique("الگو "), Code = "c1", Pattern = "سلام %name%" });
            // CreateSmsPattern returns the new pattern's id, which is positive on success.
            Assert.True(id > 0);
            SmsRepository.CreateSmsPatternVariable(new SmsPatternVariables { PatternId = id, Name = "name" });
            SmsRepository.CreateSmsPatternVariable(new SmsPatternVariables { PatternId = id, Name = "amount" });
            Assert.Equal(2, SmsRepository.GetVariablesOfSmsPattern(id).Count);
            // Editing, as the pattern window does: the pattern, then its variables written afresh.
            var p = SmsRepository.GetSmsPattern(id);
            p.Code = "c2";
            SmsRepository.EditSmsPattern(p);
            // RemoveSmsPatternsVariables clears all of the pattern's variables, so only "name"
            // remains after it is added again.
            SmsRepository.RemoveSmsPatternsVariables(id);
            SmsRepository.CreateSmsPatternVariable(new SmsPatternVariables { PatternId = id, Name = "name" });
            Assert.Equal("c2", SmsRepository.GetSmsPattern(id).Code);
            Assert.Equal("name", SmsRepository.GetVariablesOfSmsPattern(id).Single().Name);
            SmsRepository.RemoveSmsPatterns(id);
            Assert.Null(SmsRepository.GetSmsPattern(id));
            // Removing the pattern leaves no variables behind for its id.
            Assert.Empty(SmsRepository.GetVariablesOfSmsPattern(id));
        }

        [Fact]
        public void TaxpayerUnitIsFoundByCodeUpdatedAndDeleted()
        {
            string code = Unique("U");
            MovadianUnitRepository.Insert(new MovadianUnit { Code = code, Name = code + " واحد" });
            // The code is looked up with a leading space, so this expects ExistsCode to find it
            // regardless of that space.
            Assert.True(MovadianUnitRepository.ExistsCode(" " + code));
            Assert.True(MovadianUnitRepository.ExistsName(code + " واحد"));
            // Update finds the unit by its code and changes only its name.
            MovadianUnitRepository.Update(new MovadianUnit { Code = code, Name = code + " بسته" });
            Assert.Equal(code + " بسته", MovadianUnitRepository.GetAll().Single(u => u.Code == code).Name);
            MovadianUnitRepository.Delete(code);
            Assert.False(MovadianUnitRepository.ExistsCode(code));
        }

        [Fact]
        public void WebsiteQueueIsReadWithItsProductLinkAndDrained()
        {
            int p = NewProduct();
            // The WebSiteProducts row links the product to its website code, and the
            // WebSiteQuantity row is the queued stock quantity.
            NSCCommon.RunSqlNonQuery(cs, "insert into WebSiteProducts (ProductId, WebSiteBarcode, ProductName) values (@p, N'12', N'کالا'); " +
                "insert into WebSiteQuantity (ProductId, Quantity) values (@p, 12.5)", new[] { new SqlParameter("@p", p) });
            // As Program.CheckWebSiteQuantity reads the queue: each row, its product's website code, then the row removed.
            var row = WebSiteQuantityRepository.GetAll().Single(q => q.ProductId == p);
            Assert.Equal(12.5m, row.Quantity);
            // Timestamp is read back as an 8-byte array.
            Assert.Equal(8, row.Timestamp.Length);
            Assert.Equal("12", WebSiteProductRepository.GetByProductId(row.ProductId).WebSiteBarcode);
            // DeleteById takes the queue row's own id, not the product id.
            WebSiteQuantityRepository.DeleteById(row.Id);
            Assert.DoesNotContain(WebSiteQuantityRepository.GetAll(), q => q.ProductId == p);
        }

        [Fact]
        public void PanelNoteIsOnePerUserAndDay()
        {
            // A fixed day keeps the note lookup independent of the clock.
            DateTime day = new DateTime(2021, 3, 21);
            var notes = new SyreVan.Repository.DbUserNoteRepositry();
            // User 1 must have no note on that day yet; a note left by an earlier failed run stops
            // the test here.
            Assert.Null(notes.GetByIdUser(1, day));
            Assert.True(notes.Insert(new DBUserNote { Context = "یادداشت", NoteDate = day, UserId = 1 }));
            // A lookup at 15:00 of the same day still finds the note, so GetByIdUser matches on
            // the day, not on the exact time.
            DBUserNote note = notes.GetByIdUser(1, day.AddHours(15));
            note.Context = "اصلاح شده";
            Assert.True(notes.Update(note));
            // A fresh repository reads the change back rather than relying on any object the first
            // one still holds.
            notes = new SyreVan.Repository.DbUserNoteRepositry();
            Assert.Equal("اصلاح شده", notes.GetByIdUser(1, day).Context);
            Assert.True(notes.Delete(notes.GetByIdUser(1, day)));
            Assert.Null(new SyreVan.Repository.DbUserNoteRepositry().GetByIdUser(1, day));
        }

        [Fact]
        public void ActivityIsLogged()
        {
            string comment = Unique("ثبت ");
            Assert.True(DBLogRepository.Insert(new DBLog { UserId = 1, ActivityDate = DateTime.Now, RecordId = 5, Comment = comment, SystemName = "test" }));
            // RunSqlScalar returns the column as an object, and it equals the boxed int 5 only if
            // RecordId comes back as an int.
            Assert.Equal(5, NSCCommon.RunSqlScalar(cs, "select RecordId from DBLog where Comment = @c", new[] { new SqlParameter("@c", comment) }));
        }
    }
}
