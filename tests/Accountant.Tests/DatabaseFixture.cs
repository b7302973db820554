using System;
using System.Data.SqlClient;
using NSCommon;
using Xunit;
using SyreVan;

// Mono's WinForms is not safe to drive from several threads at once (tests build controls and
// forms), and the program keeps its connection string in statics: test classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Accountant.Tests
{
    /// <summary>
    /// The program's database for tests of its record classes, lists and reports: the SQL Server
    /// stand-in with the schema's database, and AccountantSettings.ConnectionString pointing at it.
    /// The record classes keep the connection string they first see, so every test class that
    /// uses them joins the "Database" collection (one server, one test at a time).
    /// </summary>
    public class DatabaseFixture : SqlServerStandIn
    {
        public readonly string ConnectionString;

        public DatabaseFixture()
        {
            AccountantSettings.ConnectionString = "Data Source=127.0.0.1," + Port + ";Initial Catalog=Accountant;User ID=NSAdmin;Password=%%%%%;";
            AccountantSettings.RefreshConnectionString();
            ConnectionString = connection = AccountantSettings.ConnectionString;
        }

        static string connection;

        /// <summary>A test's own row in the schema's database; returns its id.</summary>
        public static int Insert(string sql, params SqlParameter[] p)
        {
            return Convert.ToInt32(NSCCommon.RunSqlScalar(connection, sql + "; select cast(scope_identity() as int)", p));
        }

        /// <summary>An unsaved invoice of one line as the invoice window builds it (line defaults from the product, the rest on the person).</summary>
        public static clTransactionSale Invoice(SalesType type, int person, int product, decimal count, decimal price, bool pre = false)
        {
            var t = new clTransactionSale(false, pre);
            t.SalesType = type;
            t.PersonId = person;
            t.ItemBatch = 200;
            var line = (clTransSale)t.AddItem(TransactionItemTypes.Sale);
            line.SetProductAndDefaults(new clProduct(product));
            line.SaleProp.Count = Math.Sign(line.SaleProp.Count) * count;
            line.SaleProp.UnitPrice = price;
            line.Amount = line.SaleProp.Count * price;
            fTransactionSaleProp.PutRestOnPerson(t);
            return t;
        }

        /// <summary>A short unique text, for names the tests make.</summary>
        public static string Name() { return Guid.NewGuid().ToString("N").Substring(0, 6); }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}
