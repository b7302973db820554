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
            ConnectionString = AccountantSettings.ConnectionString;
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}
