using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using NSCommon;
using SyreVan;
using SyreVanBackup;
using Xunit;

namespace Accountant.Tests
{
    /// <summary>
    /// The SQL Server stand-in (stubs/SqlServer, built with the solution) on a free port, with the
    /// Accountant database made from the schema script in a scratch folder.
    /// </summary>
    public class SqlServerStandIn : IDisposable
    {
        public readonly int Port;
        /// <summary>
        /// A unique scratch folder per fixture, so parallel runs don't collide. Dispose deletes it
        /// with everything the tests put in it.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "backuptests_" + Guid.NewGuid().ToString("N"));
        readonly Process server;

        public SqlServerStandIn()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries' folder, one parent at a time, until it reaches the
            // folder holding Accountant.sln. The server dll and schema script are found relative
            // to that folder.
            while (!File.Exists(Path.Combine(root, "Accountant.sln")))
                root = Path.GetDirectoryName(root);
            Port = FreePort();
            Directory.CreateDirectory(Path.Combine(Folder, "data"));
            server = Process.Start(new ProcessStartInfo("dotnet", string.Format("\"{0}\" {1} \"{2}\" Accountant \"{3}\"",
                Path.Combine(root, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll"), Port, Path.Combine(Folder, "data"),
                Path.Combine(root, "002_SyreVan", "Database", "Accountant.sql"))) { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the server prints its first line, which it does after the schema script
            // has run. Connecting before that could find a database without tables.
            server.StandardOutput.ReadLine();   // "created database ..." once the script has run
            // Polls up to 100 times at 200 ms intervals, about 20 seconds, until a TCP connect
            // succeeds.
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", Port).Close(); return; }
                catch (SocketException) { Thread.Sleep(200); }
            }
            throw new InvalidOperationException("The SQL Server stand-in did not start.");
        }

        /// <summary>
        /// Binding to port 0 makes the OS pick an unused port, which is then released.
        /// ServerDownIsReportedAndLeavesNoFile relies on nothing listening there afterwards.
        /// </summary>
        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public void Dispose()
        {
            if (!server.HasExited)
                server.Kill();
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// Backup.exe AUTO SILENT (fBackup built hidden backs up every company of Instances.xml into
    /// AccountantSettings.BackupDefaultPath): the zip holds the database, and a failure is reported
    /// and leaves no file.
    /// </summary>
    public class BackupTests : IClassFixture<SqlServerStandIn>
    {
        readonly SqlServerStandIn sql;

        public BackupTests(SqlServerStandIn sql)
        {
            this.sql = sql;
        }

        static clInstance Company(int port, string db)
        {
            return new clInstance { Id = 1, IsDefault = true, Name = "شرکت آزمایشی",
                ConnStr = "Data Source=127.0.0.1," + port + ";Initial Catalog=" + db + ";User ID=NSAdmin;Password=%%%%%;Connect Timeout=3;" };
        }

        static fBackup AutoSilent(clInstance company, string folder)
        {
            // The company list is a shared singleton, so it is cleared first and the form sees
            // only this one company.
            clInstances.Instance.Instances.Clear();
            clInstances.Instance.Instances.Add(company);
            AccountantSettings.BackupDefaultPath = folder;
            // The form is built with both flags true. The tests read Failed and Report straight
            // after construction, with no further call.
            return new fBackup(true, true);
        }

        [Fact]
        public void AutoSilentZipsABackupThatRestoresTheRows()
        {
            clInstance company = Company(sql.Port, "Accountant");
            string comment = "پیش از پشتیبان " + Guid.NewGuid().ToString("N");
            // A fresh GUID in the comment means the value read back after the restore can only
            // have come from this backup.
            NSCCommon.RunSqlNonQuery(company.GetConnectionString(null, true), "UPDATE dbcompany SET yearComment = @c",
                new[] { new SqlParameter("@c", comment) });
            string folder = Path.Combine(sql.Folder, "out");

            fBackup form = AutoSilent(company, folder);

            Assert.False(form.Failed, form.Report);
            string zip = Assert.Single(Directory.GetFiles(folder));
            // The file name must be the database name, in lower case, followed by six numeric
            // date-time fields.
            Assert.Matches(@"accountant_\d{4}_\d\d_\d\d_\d\d_\d\d_\d\d\.zip$", zip);
            Assert.Contains(zip, form.Report);

            string bak = Path.Combine(sql.Folder, "restore.bak");
            using (ZipArchive archive = ZipFile.OpenRead(zip))
                Assert.Single(archive.Entries).ExtractToFile(bak);
            // The .bak is restored through master under a new name, so the running Accountant
            // database is left untouched.
            NSCCommon.RunSqlNonQuery(company.GetConnectionString("master", true), "RESTORE DATABASE [Restored] FROM DISK = N'" + bak.Replace("'", "''") + "'");
            Assert.Equal(comment, NSCCommon.RunSqlScalar(Company(sql.Port, "Restored").GetConnectionString(null, true), "SELECT yearComment FROM dbcompany"));
        }

        [Fact]
        public void ServerDownIsReportedAndLeavesNoFile()
        {
            string folder = Path.Combine(sql.Folder, "down");

            // A freshly released port has no server behind it. With Connect Timeout=3, the
            // connection fails within about three seconds.
            fBackup form = AutoSilent(Company(SqlServerStandIn.FreePort(), "Accountant"), folder);

            Assert.True(form.Failed);
            Assert.StartsWith("خطا در پشتیبان گیری شرکت آزمایشی: ", form.Report);
            Assert.Empty(Directory.GetFiles(folder));
        }

        [Fact]
        public void FolderThatCannotBeWrittenIsReported()
        {
            string locked = Path.Combine(sql.Folder, "locked");
            string file = Path.Combine(locked, "a-file");
            Directory.CreateDirectory(locked);
            File.WriteAllText(file, "");

            // The backup folder lies below an existing file, so it can never be created.
            fBackup form = AutoSilent(Company(sql.Port, "Accountant"), Path.Combine(file, "backup"));

            Assert.True(form.Failed);
            Assert.StartsWith("خطا در پشتیبان گیری شرکت آزمایشی: ", form.Report);
            Assert.Contains(file, form.Report);
            // The locked folder must still hold only the placeholder file, proving no partial
            // backup was written beside it.
            Assert.Equal(new[] { file }, Directory.GetFiles(locked));
        }
    }
}
