/*
 * Drives the definition screens end to end against a real database: each test creates records
 * through their property windows or record classes, then reads them back through the record
 * classes, repositories or the list windows' own select queries. A small set of helpers is shared
 * by all tests. Unique keeps names from colliding between runs, Find and Press reach controls, and
 * Submit fills a window and confirms it. List and IdIn run a list window's query, and Post writes
 * a one-line document so that deletion guards have something to find. The constructor sets the
 * global active user before any window is opened.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NSCommon;
using SyreVan;
using SyreVan.Model;
using SyreVan.Repositories;
using SyreVan.UI;
using SyreVan.UI.Brand;
using SyreVan.UI.CustomerRole;
using SyreVan.UI.TierPrice;
using Xunit;

namespace Accountant.Tests
{
    /// <summary>
    /// Definitions: persons and their phone book, customer roles, products with their
    /// groups, brands and tier prices, accounts by type, departments, users and permissions, POS
    /// terminals and cheque books, through the record windows' own save (filled and confirmed as
    /// the user does), the record classes, the repositories and the lists' own queries, against
    /// the schema's database (persons' account 7, store 100, cash box 101, bank 102, department 1).
    /// Only valid entries are confirmed in a window: a refused one would wait on a message box.
    /// </summary>
    [Collection("Database")]
    public class DefinitionsTests
    {
        /// <summary>
        /// Connection string from the shared fixture, used for every direct SQL query and for the
        /// list queries.
        /// </summary>
        readonly string cs;

        /// <summary>
        /// xUnit injects the fixture shared by the "Database" collection, so tests in that
        /// collection share one database and do not run in parallel with each other.
        /// </summary>
        public DefinitionsTests(DatabaseFixture db)
        {
            // Copied once per test instance, because xUnit builds a new class instance for each
            // test.
            cs = db.ConnectionString;
            // Sets process-wide state: every window and record saved afterwards runs as user 1,
            // including permission checks.
            GlobalVars.ActiveUser = new clUser(1);
        }

        /// <summary>
        /// Adds a space and the first 6 hex digits of a new GUID, so "x" becomes something like "x
        /// 1a2b3c" and repeated runs don't break unique-name rules.
        /// </summary>
        static string Unique(string s) { return s + " " + Guid.NewGuid().ToString("N").Substring(0, 6); }

        /// <summary>
        /// Searches the whole control tree and takes the first match. A missing name throws
        /// IndexOutOfRangeException rather than returning null.
        /// </summary>
        static T Find<T>(Form f, string name) where T : Control { return (T)f.Controls.Find(name, true)[0]; }

        /// <summary>Presses the window's button of that caption.</summary>
        static void Press(Form f, string text)
        {
            // Only direct children of the form are searched, so a button nested inside a panel is
            // not found. First throws when no caption matches.
            f.Controls.OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        /// <summary>Opens a record window, types the values into its boxes ("c" + field; an account picker takes the id) and confirms it.</summary>
        static void Submit(Form f, params string[] fieldsAndValues)
        {
            // The window is shown before values are set so that its load-time setup has run and
            // the named controls are filled in.
            f.Show();
            // Arguments come in name/value pairs. An odd count reads past the end of the array on
            // the last pair.
            for (int i = 0; i < fieldsAndValues.Length; i += 2)
            {
                // The control name is "c" plus the field, e.g. "Name" becomes "cName". The first
                // match anywhere in the tree is used.
                Control c = Find<Control>(f, "c" + fieldsAndValues[i]);
                // Account pickers are set by id through SetValue. Every other control gets the
                // text as the user would type it.
                if (c is ccACCSelect) ((ccACCSelect)c).SetValue(int.Parse(fieldsAndValues[i + 1]));
                else c.Text = fieldsAndValues[i + 1];
            }
            ((Button)f.AcceptButton).PerformClick();
            // Only valid input is passed in, so the dialog closes with OK. An invalid entry would
            // leave DialogResult unset and fail here.
            Assert.Equal(DialogResult.OK, f.DialogResult);
        }

        /// <summary>
        /// Runs the list window's own select query with an empty filter, so the rows are exactly
        /// what the unfiltered list would show.
        /// </summary>
        DataRow[] List(INSSelectForm f)
        {
            return NSCCommon.RunSqlQuery(cs, NSSelectFormHelper.FilteredQuery(f.SelectQuery, ""), null).Tables[0].Rows.Cast<DataRow>().ToArray();
        }

        /// <summary>The id of the list's row whose column holds the value (0 when none).</summary>
        int IdIn(INSSelectForm f, string column, object value)
        {
            // Equals compares the boxed values, so the argument's type must match the column's
            // type. For example, an int id never matches a long column value.
            DataRow r = List(f).FirstOrDefault(x => Equals(x[column], value));
            // The row's id is assumed to be in the first column of the list query.
            return r == null ? 0 : Convert.ToInt32(r[0]);
        }

        /// <summary>A document line on the account (for the person, in the department given).</summary>
        void Post(int accId, int personId = 0, int departmentId = 0)
        {
            // Inserts the document header with transaction type 1 and user 1, and returns its
            // identity in the same batch through scope_identity.
            int t = Convert.ToInt32(NSCCommon.RunSqlScalar(cs, "insert into dbTransactions ([Date], TransactionType, UserId) values (getdate(), 1, 1); select cast(scope_identity() as int)"));
            // A single line of amount 100 on the account. Person and department default to 0 when
            // not given.
            NSCCommon.RunSqlNonQuery(cs, "insert into dbTransactionItems (transId, AccId, Amount, PersonId, DepartmentId) values (@t, @a, 100, @p, @d)",
                new[] { new SqlParameter("t", t), new SqlParameter("a", accId), new SqlParameter("p", personId), new SqlParameter("d", departmentId) });
        }

        [Fact]
        public void Persons_NewEditAndPhoneBook()
        {
            // The Persian last name carries a unique suffix, so the list lookup below can't hit a
            // row from an earlier run.
            string last = Unique("رضایی");
            var f = new fPersonProp(0, false);
            Submit(f, "FirstName", "علی", "LastName", last);
            // Result is read after Submit because the new record's id only exists once the window
            // has saved it.
            int id = f.Result.id;
            // The second window edits only Company. The assertion then checks that LastName from
            // the first save survived.
            Submit(new fPersonProp(id, false), "Company", "شرکت");
            Assert.Equal(new[] { last, "شرکت" }, new[] { new clPerson(id).LastName, new clPerson(id).Company });
            Assert.NotEqual(0, IdIn(fPersons.Instance, "id", id));

            // The contact type is typed as its enum's integer value, and the person as the new id.
            Submit(new fContactProp(0, false), "PersonID", id.ToString(), "Type", ((int)ContactType.CellHome).ToString(), "Value", "09120000000");
            // The new contact's id is found in the phone book list by its value, because the
            // window exposes no Result here.
            int contact = IdIn(fPhoneBook.Instance, "contactValue", "09120000000");
            Assert.NotEqual(0, contact);
            Submit(new fContactProp(contact, false), "Value", "09350000000");
            // After the edit, CellPhones reads back only the new number, so the contact row was
            // updated rather than added.
            Assert.Equal("09350000000", new clPerson(id).CellPhones);
        }

        [Fact]
        public void Persons_WithADocumentAreKept_OthersDeleted()
        {
            // An empty person is expected to fail validation, with no message because of the false
            // argument.
            Assert.False(new clPerson().IsValid(false));
            clPerson used = new clPerson { FirstName = "دارای سند", LastName = Unique("x") }, free = new clPerson { FirstName = "حذفی", LastName = Unique("x") };
            Assert.True(used.Save() && free.Save());
            // Posting on the persons' default account with this person id is what marks the person
            // as used.
            Post(clPerson.DefaultAccountId, used.id);
            Assert.False(used.IsDeletable(false));
            // The person with no document is removed through the list's own delete, and is then
            // gone from its query.
            Assert.True(fPersons.Instance.DeleteObject(free.id));
            Assert.Equal(0, IdIn(fPersons.Instance, "id", free.id));
        }

        [Fact]
        public void CustomerRoles_NewEditAndInUse()
        {
            string name = Unique("role");
            Assert.False(DbCustomerRoleRepository.ExistsRoleName(name));
            DbCustomerRoleRepository.Insert(new dbCustomerRole { Name = name, SystemName = name, Enabled = true });
            // The lookup with the upper-cased name still finds the role, so the existence check
            // ignores case.
            Assert.True(DbCustomerRoleRepository.ExistsRoleName(name.ToUpper()));
            int id = DbCustomerRoleRepository.GetCustomerRole(name).Id;

            var f = new frmEditCustomerRole(id);
            f.Show();
            // Padding and an upper-case "X" are typed in. The saved name is trimmed and
            // lower-cased, so "role ab12cd" plus "X" becomes "role ab12cdx".
            f.Controls.OfType<TextBox>().Single().Text = " " + name + "X ";
            Press(f, "ثبت");
            Assert.Equal(name.ToLower() + "x", DbCustomerRoleRepository.GetCustomerRole(id).Name);

            clPerson p = new clPerson { FirstName = "مشتری", LastName = Unique("x") };
            p.Save();
            // Linking a person to the role is what the delete guard checks. Removing the link
            // below makes the same delete succeed.
            DbCustomerRoleRepository.InsertCustomerInRole(new dbCustomerInRole { PersonId = p.id, CustomerRoleId = id });
            Assert.False(frmCustomerRole.Instance.DeleteObject(id));
            DbCustomerRoleRepository.DeleteCustomerInRole(p.id);
            Assert.True(frmCustomerRole.Instance.DeleteObject(id));
            Assert.Null(DbCustomerRoleRepository.GetCustomerRole(id));
        }

        [Fact]
        public void Products_NewEditAndGroups()
        {
            string name = Unique("کالا");
            var f = new fProductProp(0, false);
            // Values are typed as text, and the window parses them into decimal prices.
            Submit(f, "Name", name, "SellPrice", "1000", "BuyPrice", "800");
            int id = f.Result.id;
            Submit(new fProductProp(id, false), "SellPrice", "1200");
            Assert.Equal(new[] { 1200m, 800m }, new[] { new clProduct(id).SellPrice, new clProduct(id).BuyPrice });
            Assert.NotEqual(0, IdIn(fProduct.Instance, "id", id));
            // A name made only of a space counts as empty.
            Assert.False(new clProduct { Name = " " }.IsValid(false));

            string group = Unique("گروه");
            Submit(new fPrdGroupProp(0, false), "Name", group);
            int g = IdIn(fPrdGroups.Instance, "name", group);
            // A second group with the same name is refused.
            Assert.False(new clPrdGroup { Name = group }.IsValid(false));
            // Linking the product to the group is what makes the group undeletable below.
            Assert.True(new clProductGroup { ProductId = id, groupId = g }.Save());
            Assert.True(clProductGroup.IsMember(id, g));
            Assert.False(new clPrdGroup(g).IsDeletable(false));
        }

        /// <summary>
        /// Change prices (fChangePrice on the products list's selected rows): 10 percent up on buy
        /// and sale prices, rounded to whole units.
        /// </summary>
        [Fact]
        public void Products_PricesRaisedByPercentForTheSelectedRows()
        {
            var p = new fProductProp(0, false);
            // With a sell price of 1005, a 10 percent rise gives 1105.5, which the test expects as
            // 1106. A buy price of 800 becomes 880.
            Submit(p, "Name", Unique("کالا"), "SellPrice", "1005", "BuyPrice", "800");
            int id = p.Result.id;
            // The global company instance is pointed at the test connection string before the
            // products list opens.
            GlobalVars.InstanceCompany = new clInstance { ConnStr = cs };
            var list = fProduct.Instance;
            list.Show();
            // Declared as null first so the lambda can call itself and walk every nested control,
            // depth first.
            Func<Control, IEnumerable<Control>> all = null;
            all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
            var grid = all(list).OfType<DataGridView>().First();
            grid.ClearSelection();
            // Only the new product's row is selected, so fChangePrice must touch that row alone.
            // The cell value has to box to the same int as id.
            grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[0].Value, id)).Selected = true;
            var f = new fChangePrice { GridView = grid };
            f.Show();
            Find<ccNumber>(f, "cAmount").Value = 10;
            // "انجام" is the caption of the button that applies the change.
            Press(f, "انجام");
            Assert.Equal(new[] { 1106m, 880m }, new[] { new clProduct(id).SellPrice, new clProduct(id).BuyPrice });
            list.Close();
        }

        /// <summary>
        /// Import lists (ورود لیست) of persons and products: a line per record in the list's
        /// column order; a nameless person and a product with a price that isn't a number are skipped.
        /// </summary>
        [Fact]
        public void ImportLists_SaveTheLinesTheRecordAccepts()
        {
            string last = Unique("وارد"), name = Unique("کالا"), file = Path.GetTempFileName();
            // Person lines are comma separated in the list's column order. The comment is the
            // fifth field. The all-empty line has no name and is skipped, so the count is 1.
            File.WriteAllLines(file, new[] { "علی," + last + ",,,از فایل", ",,,," }, Encoding.UTF8);
            Assert.Equal(1, fPersons.Instance.ImportFile(file));
            Assert.Equal("از فایل", new clPerson(IdIn(fPersons.Instance, "LastName", last)).Comment);
            // The first product line is tab separated, with 1500 as its sell price. The second
            // line is comma separated with the price "abc", and it is skipped.
            File.WriteAllLines(file, new[] { name + "\t\t\tعدد\t1500\t1200", Unique("کالا") + ",,,عدد,abc,1" }, Encoding.UTF8);
            Assert.Equal(1, fProduct.Instance.ImportFile(file));
            Assert.Equal(1500m, new clProduct(IdIn(fProduct.Instance, "Name", name)).SellPrice);
            File.Delete(file);
        }

        [Fact]
        public void Products_Brands()
        {
            string name = Unique("برند");
            var add = new FrmAddProductBrand();
            add.Show();
            // The add window is expected to hold one name box as its first TextBox.
            add.Controls.OfType<TextBox>().First().Text = name;
            Press(add, "ثبت");
            // Single fails if the name lookup returns no brand or more than one.
            int id = ProductBrandsRepository.GetAllProductBrands(name).Single().Id;

            var edit = new FrmEditProductBrand(id);
            edit.Show();
            // In the edit window the description box is taken as the last TextBox.
            edit.Controls.OfType<TextBox>().Last().Text = "توضیح";
            Press(edit, "ثبت");
            Assert.Equal("توضیح", ProductBrandsRepository.GetProductBrand(id).Description);
            var list = new FrmProductBrand(false);
            // The filter is typed before Show, so the grid is loaded already filtered to the new
            // name. The first row must then be the new brand.
            Find<TextBox>(list, "cName").Text = name;
            list.Show();
            Assert.Equal(id, Find<DataGridView>(list, "dgvBrands").Rows[0].Cells["Id"].Value);
            list.Close();

            clProduct p = new clProduct { Name = Unique("کالا") };
            p.Save();
            ProductBrandsRepository.InsertProductInBrands(new ProductInBrands { ProductId = p.id, BrandId = id });
            Assert.Equal(name, ProductBrandsRepository.GetBrandByProductId(p.id).Name);
        }

        [Fact]
        public void Products_TierPricesFixedOrMadeFromTheProductsPrice()
        {
            clProduct p = new clProduct { Name = Unique("کالا"), SellPrice = 1234 };
            p.Save();
            // Customer role 1 is assumed to exist. The fixed price of 900 is replaced once the
            // tier is switched to a generated price.
            DbTierPriceRepository.Insert(new dbTierPrice { ProductId = p.id, CustomerRoleId = 1, Price = 900 });

            // The record to edit is handed over through the static field, set before the window is
            // constructed.
            frmEditTierPrice._dbTierPrice = DbTierPriceRepository.GetTierPricesOfProduct(p.id).Single();
            var f = new frmEditTierPrice();
            f.Show();
            Find<RadioButton>(f, "rdbGenratePrice").Checked = true;
            Find<ccNumber>(f, "txtAutoAmount").Value = 10;
            Find<ComboBox>(f, "cmbChangeType").SelectedIndex = (int)DbTierPriceRepository.TierPrice_ChangeTypeEnum.درصد;
            Find<ComboBox>(f, "cmbIsIncreaser").SelectedIndex = (int)DbTierPriceRepository.TierPrice_IsIncreaserTypeEnum.افزایش_قیمت;
            Find<ComboBox>(f, "cmbBasePrice").SelectedIndex = (int)DbTierPriceRepository.TierPrice_BasePriceEnum.قیمت_فروش;
            Find<ComboBox>(f, "cmbRoundTo").SelectedIndex = (int)DbTierPriceRepository.TierPrice_RoundToEnum.تا_100_ریال;
            Find<Button>(f, "btnOk").PerformClick();
            // The test writes the edited record back itself after OK.
            DbTierPriceRepository.Update(frmEditTierPrice._dbTierPrice);

            // Sell price 1234 plus 10 percent is 1357.4. Rounded to 100, the test expects 1400.
            p.UpdateAutoGeneratePrices();
            Assert.Equal(1400m, DbTierPriceRepository.GetTierPricesOfProduct(p.id).Single().Price);
        }

        /// <summary>
        /// Cash boxes, banks, shareholders and discounts (whose bounds are decimal.MinValue /
        /// MaxValue) made and edited in their windows and found in their lists (RecordsTests makes
        /// employees, other accounts and supply).
        /// </summary>
        [Fact]
        public void Accounts_ByType()
        {
            // Each entry pairs a window factory (id 0 means new) with a getter for the list that
            // should show the result. The getter is a delegate so Group runs only when that kind
            // is reached.
            var kinds = new Tuple<Func<int, Form>, Func<fSelectList>>[]
            {
                Tuple.Create<Func<int, Form>, Func<fSelectList>>(i => new fAccCashProp(i, false), () => fAccCash.Instance),
                Tuple.Create<Func<int, Form>, Func<fSelectList>>(i => new fAccBankProp(i, false), () => fAccBank.Instance),
                Tuple.Create<Func<int, Form>, Func<fSelectList>>(i => new fAccountGroupProp(i, false, typeof(clAccCapital)), () => Group(typeof(clAccCapital))),
                Tuple.Create<Func<int, Form>, Func<fSelectList>>(i => new fAccDiscountProp(i, false), () => fAccDiscount.Instance),
            };
            foreach (var kind in kinds)
            {
                string name = Unique("حساب");
                Submit(kind.Item1(0), "Name", name);
                int id = IdIn(kind.Item2(), "Name", name);
                Assert.NotEqual(0, id);
                // The same factory reopens the saved id for editing. clAccount reads the comment
                // back whatever the account's type.
                Submit(kind.Item1(id), "Comment", "اصلاح");
                Assert.Equal("اصلاح", new clAccount(id).Comment);
            }
        }

        static fSelectList Group(Type type)
        {
            // Sets the type on the shared list instance before returning it, so its query lists
            // only accounts of that type.
            fAccountGroup.Instance.AccountType = type;
            return fAccountGroup.Instance;
        }

        [Fact]
        public void Accounts_RefusedNamesAndAccountsInUse()
        {
            clAccCash cash = new clAccCash { Name = Unique("صندوق") }, free = new clAccCash { Name = Unique("صندوق") };
            Assert.True(cash.Save() && free.Save());
            // A second cash box with the same name fails validation.
            Assert.False(new clAccCash { Name = cash.Name }.IsValid(false));
            // The same name is accepted for a bank, so name uniqueness applies within one account
            // type only.
            Assert.True(new clAccBank { Name = cash.Name }.IsValid(false));
            Post(cash.id);
            Assert.False(new clAccCash(cash.id).IsDeletable(false));
            Assert.True(fAccCash.Instance.DeleteObject(free.id));
            Assert.Equal(0, IdIn(fAccCash.Instance, "id", free.id));
        }

        [Fact]
        public void Accounts_OneStoreAndNoOtherAccountsWithoutTheirFeatures()
        {
            // Store 100 from the schema is edited through its window.
            Submit(new fAccStoreProp(100, false), "Comment", "انبار اصلی");
            Assert.Equal("انبار اصلی", new clAccStore(100, 0).Comment);
            Assert.True(new clAccStore(0, 0) { Name = Unique("انبار") }.Save());
            // Without the feature, the extra store still saves, but the list still shows only one
            // row.
            Assert.Single(List(fAccStore.Instance));
            Assert.True(new clAccOther(0, 0) { Name = Unique("حساب") }.Save());
            // Other accounts save but are not listed at all without their feature.
            Assert.Empty(List(fAccOther.Instance));
        }

        /// <summary>
        /// Without the UnlimitedDepartment feature the pickers offer one department (the window
        /// fDepartmentProp refuses too, but with a message, once the table holds two).
        /// </summary>
        [Fact]
        public void Departments_OneOfferedWithoutTheFeature_NickNamesUnique()
        {
            clDepartment d = new clDepartment { Name = Unique("بخش") };
            Assert.True(d.IsValid(false) && d.Save());
            // A department saved with no nick name takes its name as the nick name.
            Assert.Equal(d.Name, d.NickName);
            // Using another department's name as a nick name is refused.
            Assert.False(new clDepartment { Name = Unique("بخش"), NickName = d.Name }.IsValid(false));
            // The picker query returns a single row even though the table now holds at least two
            // departments.
            Assert.Single(NSCCommon.RunSqlQuery(cs, clDepartment.AccSelectQuery()).Tables[0].Rows.Cast<DataRow>());
            Assert.True(fDepartments.Instance.DeleteObject(d.id));
            Assert.Equal(0, IdIn(fDepartments.Instance, "id", d.id));
        }

        [Fact]
        public void Users_PermissionsGivenInTheirWindows()
        {
            // A person with no nick name (NULL, as the seeded admin): the window still saves the user.
            clPerson p = new clPerson(DatabaseFixture.Insert("insert into DBPerson (firstName, lastName) values (N'کاربر', @l)", new SqlParameter("@l", Unique("x"))));
            clUser u = new clUser { PersonId = p.id, UserName = Unique("user"), Password = "1" };
            Assert.True(u.IsValid(false) && u.Save());
            Assert.NotEqual(0, IdIn(fUsers.Instance, "PersonId", p.id));
            // A user name already taken is refused, even for another person.
            Assert.False(new clUser { PersonId = 1, UserName = u.UserName }.IsValid(false));

            var f = new fUserProp(p.id, false);
            f.Show();
            // Permission nodes are keyed by the permission's integer value, searched through the
            // whole tree.
            Find<TreeView>(f, "cPerms").Nodes.Find(((int)PermissionTypes.UserModify).ToString(), true)[0].Checked = true;
            Find<Button>(f, "cOK").PerformClick();
            Assert.True(new clUser(p.id).HasPermision(PermissionTypes.UserModify, showMsg: false));
            Assert.False(new clUser(p.id).HasPermision(PermissionTypes.DepartmentModify, showMsg: false));

            // The int.MaxValue arguments are passed as given. The permission starts with no
            // related ids.
            var only = new clPermissionProp(PermissionTypes.TransactionSale, int.MaxValue, int.MaxValue, false);
            var limits = new fPermissionProp(only, fUserProp.getPermAttr(PermissionTypes.TransactionSale));
            limits.Show();
            // Index 1 is the "only these" selection. It needs at least one ticked item to be
            // accepted.
            Find<ComboBox>(limits, "cSelectionType").SelectedIndex = 1;
            CheckedListBox departments = Find<CheckedListBox>(limits, "cRelatedItems");
            // Department 1 is found in the list by its display name.
            departments.SetItemChecked(departments.Items.IndexOf(new clDepartment(1).Name), true);
            Find<Button>(limits, "cOK").PerformClick();
            // OK writes the ticked ids into the same clPermissionProp instance that was passed in,
            // with no exclusion.
            Assert.Equal(new[] { 1 }, only.RelatedIds);
            Assert.False(only.ExcludeRelateds);

            // "only these" with nothing ticked is refused, not saved as an empty list that means all
            var none = new clPermissionProp(PermissionTypes.TransactionSale, int.MaxValue, int.MaxValue, false);
            var refusing = new fPermissionProp(none, fUserProp.getPermAttr(PermissionTypes.TransactionSale));
            refusing.Show();
            Find<ComboBox>(refusing, "cSelectionType").SelectedIndex = 1;
            // Expects exactly one entry from ReportQueriesTests.Answering while OK is pressed, and
            // RelatedIds stays null.
            Assert.Single(ReportQueriesTests.Answering(Find<Button>(refusing, "cOK").PerformClick));
            Assert.Null(none.RelatedIds);
            refusing.Close();
        }

        [Fact]
        public void Terminals_NewEditAndTheirBank()
        {
            // Eight hex characters make a terminal number unlikely to collide with an earlier run.
            string no = Guid.NewGuid().ToString("N").Substring(0, 8);
            // Account 102 is the schema's bank, chosen through the account picker.
            Submit(new FrmTerminalProp(0, false), "idAccount", "102", "TerminalNo", no, "Port", "1362");
            int id = IdIn(FrmTerminal.Instance, "TerminalNo", no);
            Submit(new FrmTerminalProp(id, false), "MerchantID", "M1");
            Assert.Equal("M1", Repository.FilterBy<DBTerminal>(t => t.idAccount == 102).Single(t => t.id == id).MerchantID);
            // A terminal on 101, the cash box, is refused.
            Assert.False(new clTerminal { idAccount = 101, TerminalNo = "T" }.IsValid(false));
            Assert.True(FrmTerminal.Instance.DeleteObject(id));
        }

        /// <summary>A new cheque book makes its cheques, one a number, offered to a payment's cheque line; a book whose cheque was paid is kept.</summary>
        [Fact]
        public void ChequeBooks_NewMakesItsChequesEditAndInUse()
        {
            // The random start keeps the five numbers from matching cheques left by earlier runs.
            int first = new Random().Next(100000, 900000);
            // First and last numbers are inclusive, so first to first+4 makes 5 cheques.
            Submit(new fCheckBookProp(0, false), "BankId", "102", "FirstNo", first.ToString(), "LastNo", (first + 4).ToString());
            int id = IdIn(fCheckBooks.Instance, "FirstNo", first.ToString());
            // The picker's query of available payable cheques must include each new cheque.
            var offered = NSCCommon.RunSqlQuery(cs, ccACCSelect.ListQuery(ccAccSelectTypes.ChecksPayable_Available, 0)).Tables[0].Rows.Cast<DataRow>()
                .Select(r => Convert.ToInt32(r[0])).ToList();
            var leaves = NSCCommon.RunSqlQuery(cs, "select id, CheckNo from dbCheckPay where CheckbookId = @b order by id", new[] { new SqlParameter("b", id) }).Tables[0].Rows.Cast<DataRow>();
            // The cheque numbers are stored as strings, ordered by id: first, first+1, … first+4.
            Assert.Equal(Enumerable.Range(first, 5).Select(n => n.ToString()), leaves.Select(r => (string)r["CheckNo"]));
            Assert.All(leaves, r => Assert.Contains((int)r["id"], offered));
            Submit(new fCheckBookProp(id, false), "Comment", "اصلاح");
            Assert.Equal("اصلاح", new clCheckBook(id).Comment);
            // A cheque book on the cash box, 101, is refused.
            Assert.False(new clCheckBook { BankId = 101 }.IsValid(false));

            clCheckBook free = new clCheckBook { BankId = 102, FirstNo = "1", LastNo = "2" };
            free.Save();
            // Status 1 on one cheque is what keeps the book from being deleted.
            NSCCommon.RunSqlNonQuery(cs, "update dbCheckPay set Status = 1 where CheckbookId = @b and CheckNo = @n", new[] { new SqlParameter("b", id), new SqlParameter("n", first.ToString()) });
            Assert.False(new clCheckBook(id).IsDeletable(false));
            // The book with no used cheque is deleted through the list.
            Assert.True(fCheckBooks.Instance.DeleteObject(free.id));
        }
    }
}
