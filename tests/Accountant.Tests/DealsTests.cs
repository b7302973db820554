/*
 * Tests of the program's deals that call the record classes and the windows' own save and build
 * methods directly, against the shared test database. Each test makes fresh product, person and
 * store rows with names cut from a new GUID, so rows left by earlier tests or runs don't change
 * its numbers. Stock is read through the database function ProdAvailableInStore, and a person's
 * balance by summing that person's lines on account 7. Helpers that touch statics (GlobalVars,
 * clAppSettings, the Settings table) put them back, because every test class in the "Database"
 * collection shares them.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NSCommon;
using SyreVan;
using SyreVan.UI;
using Xunit;
using static Accountant.Tests.DatabaseFixture;

namespace Accountant.Tests
{
    /// <summary>
    /// Deals through clTransactionSale / clTransSale and the invoice window's own
    /// save path (fTransactionSaleProp.PutRestOnPerson), production and transfer
    /// (FrmProductionProp.MakeProduction, FrmStoreTransferProp.MakeTransfer), against the schema's
    /// database. Store 100 is the default store; account 7 holds the persons' balances.
    /// </summary>
    [Collection("Database")]
    public class DealsTests
    {
        const int Store = 100;
        readonly string cs;

        /// <summary>
        /// Every test runs as user 1; the product-window test changes this user's StoreId and sets
        /// it back to 0 itself.
        /// </summary>
        public DealsTests(DatabaseFixture db)
        {
            cs = db.ConnectionString;
            GlobalVars.ActiveUser = new clUser(1);
        }

        /// <summary>
        /// Inserts straight into DBProduct with department 1 and store Store (column name StroeId
        /// as the schema has it), and returns the new id from Insert's scope_identity.
        /// </summary>
        int NewProduct(decimal buy, decimal sell)
        {
            return Insert("insert into DBProduct (Name, BuyPrice, SellPrice, departmentid, StroeId) values (@n, @b, @s, 1, @st)",
                new SqlParameter("@n", "کالا " + Guid.NewGuid().ToString("N").Substring(0, 6)), new SqlParameter("@b", buy),
                new SqlParameter("@s", sell), new SqlParameter("@st", Store));
        }

        /// <summary>
        /// Only the last name is unique; first name and an empty company are shared by all test
        /// persons.
        /// </summary>
        int NewPerson()
        {
            return Insert("insert into DBPerson (firstName, lastName, company) values (N'خریدار', @n, N'')",
                new SqlParameter("@n", Guid.NewGuid().ToString("N").Substring(0, 6)));
        }

        /// <summary>
        /// A store is an account row of type Store under parent account 25.
        /// </summary>
        int NewStore()
        {
            return Insert("insert into dbAccount (name, parentid, AccAccountType, DataType, AccBalanceSheetType) values (@n, 25, @t, 0, 1)",
                new SqlParameter("@n", "انبار " + Guid.NewGuid().ToString("N").Substring(0, 6)), new SqlParameter("@t", (int)AccAccountTypes.Store));
        }

        decimal Stock(int product, int store = Store)
        {
            // The third argument is passed as null; the scalar is converted straight to decimal.
            return Convert.ToDecimal(NSCCommon.RunSqlScalar(cs, "select dbo.ProdAvailableInStore(@p, @s, null)",
                new[] { new SqlParameter("@p", product), new SqlParameter("@s", store) }));
        }

        decimal PersonBalance(int person)
        {
            // sum over no lines gives DBNull, which the next line turns into 0 for a person with
            // no lines on account 7.
            object o = NSCCommon.RunSqlScalar(cs, "select sum(Amount) from dbTransactionItems where AccId = 7 and personId = @p",
                new[] { new SqlParameter("@p", person) });
            return o is DBNull || o == null ? 0 : Convert.ToDecimal(o);
        }

        static void Save(clTransaction t)
        {
            // Validity is asserted apart from saving, so a failure names the step that refused.
            Assert.True(t.IsValid(false), "valid");
            Assert.True(t.Save(), "saved");
        }

        [Fact]
        public void PurchaseAndSaleMoveStockAndThePersonsBalance()
        {
            // Buying 10 at 100 gives stock 10 and balance -1000; selling 3 at 150 leaves 7 and
            // -1000 + 450 = -550, and the sale's own Amount reads -450.
            int p = NewProduct(100, 150), person = NewPerson();
            Save(Invoice(SalesType.Buy, person, p, 10, 100));
            Assert.Equal(10, Stock(p));
            Assert.Equal(-1000, PersonBalance(person));
            var sale = Invoice(SalesType.Sell, person, p, 3, 150);
            Save(sale);
            Assert.Equal(7, Stock(p));
            Assert.Equal(-550, PersonBalance(person));
            Assert.Equal(-450, sale.Amount);
            var loaded = new clTransactionSale(true, false);
            loaded.Load(sale.id);
            Assert.Equal(SalesType.Sell, loaded.SalesType);
        }

        /// <summary>
        /// The balance the operation windows show counts the person's lines on the persons'
        /// account only, as the person statement does (a receipt's cash line carries the person too).
        /// </summary>
        [Fact]
        public void PersonsBalanceAfterASaleAndACashReceipt()
        {
            int p = NewProduct(100, 1000), person = NewPerson();
            // Sale of 1000, then a receipt whose only item is a cash line of 400 on account 101:
            // 1000 - 400 = 600.
            Save(Invoice(SalesType.Sell, person, p, 1, 1000));
            bool ro = false;
            var receipt = new clTransactionPayBalance(0, ref ro, false);
            receipt.PersonId = person;
            receipt.AddItem(TransactionItemTypes.Cash).AccId = 101;
            receipt.Items[0].Amount = 400;
            receipt.MakeValid(null);
            Save(receipt);
            Assert.Equal(600m, SyreVan.Repositories.DBPersonRepository.GetBalance(person));
        }

        [Fact]
        public void AnOfficialInvoiceIsListedAmongTheOfficialOnes()
        {
            int p = NewProduct(100, 150), person = NewPerson();
            var sale = Invoice(SalesType.Buy, person, p, 1, 100);
            Save(sale);
            fTransactionSaleProp.SaveOfficial(sale.id, true);
            // Rerun on each call, so it sees the row count after each SaveOfficial: one row after
            // marking official, none after unmarking.
            Func<object> count = () => NSCCommon.RunSqlScalar(cs, "select count(*) from DBOfficialTransactions where idtransaction = @t", new[] { new SqlParameter("@t", sale.id) });
            Assert.Equal(1, count());
            fTransactionSaleProp.SaveOfficial(sale.id, false);
            Assert.Equal(0, count());
        }

        [Fact]
        public void ReturnsMoveStockBack()
        {
            int p = NewProduct(100, 150), person = NewPerson();
            // Buy 10, return 2 to the seller: stock 8, balance -1000 + 200 = -800. Then sell 5
            // (stock 3) and take 1 back (stock 4): -800 + 750 - 150.
            Save(Invoice(SalesType.Buy, person, p, 10, 100));
            Save(Invoice(SalesType.ReturnBuy, person, p, 2, 100));
            Assert.Equal(8, Stock(p));
            Assert.Equal(-800, PersonBalance(person));
            Save(Invoice(SalesType.Sell, person, p, 5, 150));
            Save(Invoice(SalesType.ReturnSell, person, p, 1, 150));
            Assert.Equal(4, Stock(p));
            Assert.Equal(-800 + 750 - 150, PersonBalance(person));
        }

        /// <summary>A pro-forma as the pro-forma list reopens it (from dbPreTransactions, with its lines).</summary>
        static clTransactionSale LoadPre(int id)
        {
            // The second constructor argument true makes it a pro-forma, as Invoice's pre argument
            // does.
            var t = new clTransactionSale(false, true);
            Assert.True(t.Load(id), "loaded");
            return t;
        }

        [Fact]
        public void AProFormaIsSavedReopenedAndMovesNothingUntilConverted()
        {
            int p = NewProduct(100, 150), person = NewPerson();
            // Buying 5 first gives the pro-forma sale of 2 stock to draw on; the pro-forma saved
            // alone leaves it at 5.
            Save(Invoice(SalesType.Buy, person, p, 5, 100));
            var pre = Invoice(SalesType.Sell, person, p, 2, 150, pre: true);
            Save(pre);
            Assert.Equal(5, Stock(p));
            var line = (clTransSale)LoadPre(pre.id).Items.Find(i => i is clTransSale);
            Assert.Equal(p, line.ProductId);
            // The reopened line is changed to 3 units (sale counts are negative) for -450, and
            // PutRestOnPerson rebuilds the person's line, read back as 450 after reloading.
            line.SaleProp.Count = -3;
            line.Amount = -450;
            fTransactionSaleProp.PutRestOnPerson(line.ParentTransaction as clTransactionSale);
            Save(line.ParentTransaction);
            pre = LoadPre(pre.id);
            Assert.Equal(new[] { -3m, 450m }, pre.Items.ConvertAll(i => i is clTransSale s ? s.SaleProp.Count : i.Amount));
            Assert.Equal(5, Stock(p));
            var invoice = new clTransactionSale(false, false);
            // Only the converted invoice moves stock: 5 - 3 = 2.
            invoice.ConvertFromPreSale(pre);
            fTransactionSaleProp.PutRestOnPerson(invoice);
            Save(invoice);
            Assert.Equal(2, Stock(p));
        }

        [Fact]
        public void ProductionConsumesItsFormulasMaterials()
        {
            int material = NewProduct(100, 120), product = NewProduct(200, 300), person = NewPerson();
            Save(Invoice(SalesType.Buy, person, material, 10, 100));
            var formula = new clTransactionSale(false, true);
            formula.SalesType = SalesType.ProductionProduce;
            formula.PersonId = person;
            formula.ExternalDocNo = "فرمول " + Name();
            // Material side: batch 200, count -2, unit price 200 / 2 = 100, amount -200. Product
            // side: batch 201, count 1, unit price 200, amount 200; both sides come to 200.
            foreach (var side in new[] { Tuple.Create(material, -2m, (short)200), Tuple.Create(product, 1m, (short)201) })
            {
                formula.ItemBatch = side.Item3;
                var line = (clTransSale)formula.AddItem(TransactionItemTypes.Sale);
                line.SetProductAndDefaults(new clProduct(side.Item1));
                line.SaleProp.Count = side.Item2;
                line.SaleProp.UnitPrice = 200 / Math.Abs(side.Item2);
                line.Amount = line.SaleProp.Count * line.SaleProp.UnitPrice;
            }
            Save(formula);
            // اصلاح فرمول تولید: the formulas' list opens the chosen formula in its window.
            GlobalVars.InstanceCompany = new clInstance { Id = 1, Name = "test", ConnStr = cs };
            // The production-formulas list, with its rows in dataGridView1; only the row whose
            // first cell holds the formula's id is selected.
            var list = fTransactions.Instance(TransactionTypes.Sale, TransactionSubTypes.ProductionProduce, true);
            list.Show();
            var rows = (DataGridView)list.Controls.Find("dataGridView1", true)[0];
            foreach (DataGridViewRow r in rows.Rows) r.Selected = Convert.ToInt32(r.Cells[0].Value) == formula.id;
            string opened = null;
            // If the edit item opens a modal window, the reflected click returns only once that
            // window closes; the timer, ticking every 100 ms inside the modal loop, records each
            // modal window's type and its cExternalDocNo text and closes it.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (var f in Application.OpenForms.OfType<Form>().Where(f => f.Modal).ToList())
                    {
                        opened = f.GetType().Name + " " + f.Controls.Find("cExternalDocNo", true).Select(c => c.Text).FirstOrDefault();
                        f.Close();
                    }
                };
                timer.Start();
                // the list's اصلاح فرمول تولید item (its click, as the task pane raises it)
                typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(list.Controls.Find("cEdit", true)[0], new object[] { EventArgs.Empty });
            }
            list.Close();
            // The formula's unique ExternalDocNo shows the window opened on this formula and not
            // another.
            Assert.Equal("fTransactionProdFormulaProp " + formula.ExternalDocNo, opened);
            // Producing 3 uses 3 × 2 = 6 of the 10 bought, leaving 4, and adds 3 of the product.
            Save(FrmProductionProp.MakeProduction(LoadPre(formula.id), 3, "تولید"));
            Assert.Equal(4, Stock(material));
            Assert.Equal(3, Stock(product));
        }

        [Fact]
        public void TransferMovesStockBetweenStores()
        {
            int p = NewProduct(100, 150), person = NewPerson(), store2 = NewStore();
            Save(Invoice(SalesType.Buy, person, p, 10, 100));
            // 4 of the 10 bought leave store 100 for the new store: 6 and 4.
            Save(FrmStoreTransferProp.MakeTransfer(Store, store2, "انتقال", Tuple.Create(p, 4m)));
            Assert.Equal(6, Stock(p));
            Assert.Equal(4, Stock(p, store2));
        }

        [Fact]
        public void AGuaranteeDocumentIsMadeAndEdited()
        {
            int person = NewPerson();
            // Id 0 creates a warranty and returns its new id; the second call, passing that id,
            // overwrites kind, price, paid flag and note on the same row, which the query below
            // reads back.
            int id = FrmWarrantyProp.Save(0, SyreVan.PublicFunctions.MyEnum.WarrantyKind.دریافتی, person, DateTime.Today, "چک ضمانت", 5000, false, "چک", "");
            Assert.True(id > 0);
            FrmWarrantyProp.Save(id, SyreVan.PublicFunctions.MyEnum.WarrantyKind.پرداختی, person, DateTime.Today, "چک ضمانت", 7000, true, "چک", "پس داده شد");
            var w = NSCCommon.RunSqlQuery(cs, "select Price, IsPay, idKind from DBWarranty where id = @id", new[] { new SqlParameter("@id", id) }).Tables[0].Rows[0];
            Assert.Equal(7000m, w["Price"]);
            Assert.Equal(true, w["IsPay"]);
            Assert.Equal((int)SyreVan.PublicFunctions.MyEnum.WarrantyKind.پرداختی, w["idKind"]);
        }

        /// <summary>
        /// A product made in its window with a name, price and barcode only (its department and store
        /// the window's defaults) is found by the invoice's «بارکد کالا» search and bought.
        /// </summary>
        [Fact]
        public void AProductMadeInItsWindowIsFoundByItsBarcodeAndBought()
        {
            // One short unique text serves as the product's name suffix and its barcode, so the
            // barcode search below can find only this product.
            string code = Name();
            // Unlicensed, the store picker offers one store, the first by name (other tests' stores
            // come first): the user's store makes it the default one while the window is open.
            GlobalVars.ActiveUser.StoreId = Store;
            var f = new fProductProp(0, false);
            f.Show();
            foreach (var (field, text) in new[] { ("cName", "کالا " + code), ("cBuyPrice", "100"), ("cBarcodes", code) })
                f.Controls.Find(field, true)[0].Text = text;
            ((Button)f.AcceptButton).PerformClick();
            // Put back at once so later tests get the default store choice.
            GlobalVars.ActiveUser.StoreId = 0;
            var t = new clTransactionSale(false, false) { SalesType = SalesType.Buy, PersonId = NewPerson() };
            // SearchBarcode is private; it is called on a fresh ccBuySellPro bound to the invoice,
            // and adds the found product's line to it.
            typeof(SyreVan.Controls.ccBuySellPro).GetMethod("SearchBarcode", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new SyreVan.Controls.ccBuySellPro { Transaction = t }, new object[] { code });
            fTransactionSaleProp.PutRestOnPerson(t);
            Save(t);
            // f.Result is the product the window saved; one unit bought shows as stock 1.
            Assert.Equal(1, Stock(f.Result.id));
        }

        /// <summary>In product-code mode a scale code (barcode, amount, check digit) too long for a product code buys its product.</summary>
        [Fact]
        public void AScaleCodeBuysItsProductInProductCodeMode()
        {
            int p = NewProduct(100, 150);
            // Seven characters, as sacle_BarcodeCount says: "9" and the id's last six digits, e.g.
            // id 1234 gives "9001234".
            string barcode = "9" + (p % 1000000).ToString("D6");
            Insert("insert into DBProductBarcode (ProductId, Barcode) values (@p, @b)", new SqlParameter("@p", p), new SqlParameter("@b", barcode));
            // Setting names keep the spelling sacle_ the program reads. The scanned code is the
            // 7-character barcode plus 6 more characters, 13 in all as sacle_Length gives.
            var scale = new[] { ("sacle_use", "true"), ("sacle_BarcodeCount", "7"), ("sacle_UselessCount", "1"), ("sacle_Length", "13") };
            foreach (var (name, value) in scale)
                Insert("insert into Settings (Name, Value) values (@n, @v)", new SqlParameter("@n", name), new SqlParameter("@v", value));
            clAppSettings.AppSettings.TechCodeSearchType = true;
            try
            {
                var t = new clTransactionSale(false, false) { SalesType = SalesType.Buy, PersonId = NewPerson() };
                typeof(SyreVan.Controls.ccBuySellPro).GetMethod("SearchBarcode", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(new SyreVan.Controls.ccBuySellPro { Transaction = t }, new object[] { barcode + "012505" });
                fTransactionSaleProp.PutRestOnPerson(t);
                Save(t);
                // Only that some stock arrived is checked; the amount carried in the scale code is
                // not asserted.
                Assert.True(Stock(p) > 0);
            }
            finally
            {
                // Restored in finally, and the LIKE pattern's [_] matches a literal underscore, so
                // every sacle_ row this test added is removed even when an assertion fails.
                clAppSettings.AppSettings.TechCodeSearchType = false;
                NSCCommon.RunSqlScalar(cs, "delete from Settings where Name like 'sacle[_]%'", new SqlParameter[0]);
            }
        }

        [Fact]
        public void AnInvoiceWithNoItemsIsRefused()
        {
            var t = new clTransactionSale(false, false);
            t.SalesType = SalesType.Sell;
            t.PersonId = NewPerson();
            // PutRestOnPerson runs on an empty invoice as on a full one; validity still fails for
            // want of items.
            fTransactionSaleProp.PutRestOnPerson(t);
            Assert.False(t.IsValid(false));
        }

        [Fact]
        public void SellingMoreThanTheStockIsRefusedWhereTheStoreForbidsIt()
        {
            int store = NewStore(), p = NewProduct(100, 150), person = NewPerson();
            // The new store accepts only positive balances and prevents breaking that, and the
            // product is moved into it so both invoices use it.
            NSCCommon.RunSqlScalar(cs, "update dbAccount set BalanceType = @t, BalanceEnforcement = @e where id = @id",
                new[] { new SqlParameter("@t", (int)BalanceTypes.PositiveOnly), new SqlParameter("@e", (int)BalanceEnforcementTypes.Prevent), new SqlParameter("@id", store) });
            NSCCommon.RunSqlScalar(cs, "update DBProduct set StroeId = @s where id = @id", new[] { new SqlParameter("@s", store), new SqlParameter("@id", p) });
            Save(Invoice(SalesType.Buy, person, p, 2, 100));
            // Selling 5 of 2 is refused before saving, so the stock stays at the 2 bought.
            Assert.False(Invoice(SalesType.Sell, person, p, 5, 150).IsValid(false));
            Assert.Equal(2, Stock(p, store));
        }
    }
}
