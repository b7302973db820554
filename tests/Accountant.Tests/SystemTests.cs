/*
 * Exercises jobs from the File, System and SMS menus against a real database server and a separate
 * web-service process. Company databases are created by fSqlInstaller from a connection string
 * whose %%%%% marker is replaced with AccountantSettings.DBPassword when used. WebServicesStandIn
 * starts the web-service executable on free loopback ports, and the tests point clSystemTools and
 * clSms at it before calling them. Jobs that read AccountantSettings.ConnectionString run with
 * that global set to the database under test.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using SyreVan;
using SyreVan.SQLServerHelper;
using Xunit;

namespace Accountant.Tests
{
	/// <summary>
	/// The File, System and SMS menus' jobs: a new company's database, delete all data,
	/// a refused activation, an SMS sent and logged, the upgrade question.
	/// </summary>
	[Collection("Database")]
	public class SystemTests
	{
		readonly DatabaseFixture db;

		public SystemTests(DatabaseFixture db)
		{
			this.db = db;
		}

		/// <summary>
		/// Server connection to the fixture's port, whose %%%%% marker Scalar replaces before
		/// connecting.
		/// </summary>
		string BaseConnection
		{
			get { return "Data Source=127.0.0.1," + db.Port + ";Initial Catalog=Accountant;User ID=NSAdmin;Password=%%%%%;"; }
		}

		/// <summary>
		/// Opens a connection, runs one statement and returns the first column of the first row; it
		/// also runs the inserts, whose result is ignored.
		/// </summary>
		static object Scalar(string connectionString, string sql)
		{
			using (var cn = new SqlConnection(connectionString.Replace("%%%%%", AccountantSettings.DBPassword)))
			{
				cn.Open();
				return new SqlCommand(sql, cn).ExecuteScalar();
			}
		}

		[Fact]
		public void NewCompanyDatabaseGetsTheSchemaAndItsCompanyRow()
		{
			// CreateCompanyDatabase returns the new database's connection string, still carrying
			// the %%%%% marker that Scalar replaces.
			string conn = fSqlInstaller.CreateCompanyDatabase(BaseConnection, "Company2", "شرکت دوم", fSqlInstaller.ScriptPath);

			Assert.Contains("Company2", conn);
			Assert.Equal("شرکت دوم", Scalar(conn, "SELECT companyName FROM dbCompany"));
			Assert.Equal(1, (int)Scalar(conn, "SELECT COUNT(*) FROM DBUsers WHERE Username = 'admin'"));
			// Creating a database with a name that already exists throws
			// InvalidOperationException.
			Assert.Throws<InvalidOperationException>(() => fSqlInstaller.CreateCompanyDatabase(BaseConnection, "Company2", "x", fSqlInstaller.ScriptPath));
		}

		[Fact]
		public void DeleteAllDataLeavesTheSystemRows()
		{
			string conn = fSqlInstaller.CreateCompanyDatabase(BaseConnection, "Company3", "شرکت سوم", fSqlInstaller.ScriptPath);
			Scalar(conn, "INSERT INTO DBPerson (firstName, lastName, company) VALUES (N'علی', N'رضایی', N'')");
			Scalar(conn, "INSERT INTO dbAccount (name, numberpre, number, parentid, AccAccountType, DataType, AccBalanceSheetType, isDefault) VALUES (N'صندوق دوم', N'0011', N'103', 11, 1, 1, 1, 0)");
			// DeleteAllData works on the global connection, so it is switched to the new company
			// and restored in finally, each change followed by RefreshConnectionString.
			string saved = AccountantSettings.ConnectionString;
			try
			{
				AccountantSettings.ConnectionString = conn.Replace("%%%%%", AccountantSettings.DBPassword);
				AccountantSettings.RefreshConnectionString();
				clSystemTools.DeleteAllData();
			}
			finally
			{
				AccountantSettings.ConnectionString = saved;
				AccountantSettings.RefreshConnectionString();
			}

			Assert.Equal(0, (int)Scalar(conn, "SELECT COUNT(*) FROM DBPerson WHERE firstName = N'علی'"));
			Assert.Equal(0, (int)Scalar(conn, "SELECT COUNT(*) FROM dbAccount WHERE name = N'صندوق دوم'"));
			Assert.Equal(1, (int)Scalar(conn, "SELECT COUNT(*) FROM DBUsers WHERE Username = 'admin'"));
			Assert.Equal(1, (int)Scalar(conn, "SELECT COUNT(*) FROM dbCompany"));
			// The dbAccount rows with ids 100, 101 and 102 survive the wipe, along with the admin
			// user and the company row.
			Assert.Equal(3, (int)Scalar(conn, "SELECT COUNT(*) FROM dbAccount WHERE id IN (100, 101, 102)"));
		}

		[Fact]
		public void RefusedActivationChangesNoFeatureAndUpgradeAnswersFromTheVersionList()
		{
			using (var web = new WebServicesStandIn())
			{
				// Points the activation and upgrade calls at the vendor port.
				clSystemTools.VendorAddress = "http://127.0.0.1:" + web.VendorPort + "/AccountantCommunication.asmx";
				bool before = clFeatureManagerFactory.Instance.HasFeature(Features.SmsPanel, false);

				// Activate returns the service's refusal text, and UpdateData with any code
				// returns false.
				Assert.Equal("کد فعال سازی صادر نمی شود", clSystemTools.Activate());
				Assert.False(clFeatureManagerFactory.Instance.UpdateData("any code"));
				// The refused activation leaves the SmsPanel feature as it was.
				Assert.Equal(before, clFeatureManagerFactory.Instance.HasFeature(Features.SmsPanel, false));

				string baseUrl;
				// Accountant.exe is 1.0.0.0; the stand-in's list has 1.1.0.0 and the beta 1.2.0.0.
				Assert.Contains("1.1.0.0", clSystemTools.CheckUpgrade(false, out baseUrl));
				// Passing true includes the beta entry in the answer.
				Assert.Contains("1.2.0.0", clSystemTools.CheckUpgrade(true, out baseUrl));
			}
		}

		[Fact]
		public void SentSmsIsLoggedWithItsText()
		{
			using (var web = new WebServicesStandIn())
			{
				clSms.PanelAddress = "http://127.0.0.1:" + web.SmsPort + "/sms";
				// The SMS account and log go to the test database, whose connection string is set
				// globally here.
				AccountantSettings.ConnectionString = db.ConnectionString;
				clSms.SaveAccount("user1", "pass1", "");

				string answer = clSms.Send("09121234567", "پیامک آزمون");

				// Send returns the service's answer as text, and a positive number means the
				// message was accepted.
				Assert.True(long.Parse(answer) > 0);
				// The sent message is logged exactly once in DBSmsLog, with IsDelivery set.
				Assert.Equal(1, (int)Scalar(db.ConnectionString, "SELECT COUNT(*) FROM DBSmsLog WHERE ReceiverNumber = '09121234567' AND Context = N'پیامک آزمون' AND IsDelivery = 1"));
				Assert.Equal("99", clSms.GetCredit());
			}
		}
	}

	/// <summary>The web-service stand-in (stubs/WebServices) on free loopback ports.</summary>
	public class WebServicesStandIn : IDisposable
	{
		/// <summary>
		/// Three free loopback ports, one each for the SMS, vendor and site services.
		/// </summary>
		public readonly int SmsPort = SqlServerStandIn.FreePort(), VendorPort = SqlServerStandIn.FreePort(), SitePort = SqlServerStandIn.FreePort();
		readonly Process server;

		public WebServicesStandIn(string options = "")
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up from the test binaries to the folder holding Accountant.sln, where the
			// stubs folder lives.
			while (!File.Exists(Path.Combine(root, "Accountant.sln")))
				root = Path.GetDirectoryName(root);
			string folder = Path.Combine(root, "stubs", "WebServices");
			// Runs WebServices.dll with the three ports, the versions file and any extra options,
			// with standard output redirected.
			server = Process.Start(new ProcessStartInfo("dotnet", string.Format("\"{0}\" --sms-port {1} --vendor-port {2} --site-port {3} --versions \"{4}\" {5}",
				Path.Combine(folder, "bin", "Debug", "net10.0", "WebServices.dll"), SmsPort, VendorPort, SitePort, Path.Combine(folder, "versions.txt"), options))
				{ UseShellExecute = false, RedirectStandardOutput = true });
			// Polls the SMS port up to 100 times, 200 ms apart (about 20 seconds), and returns at
			// the first successful connection; the other two ports are not probed.
			for (int i = 0; i < 100; i++)
			{
				try { new TcpClient("127.0.0.1", SmsPort).Close(); return; }
				catch (SocketException) { Thread.Sleep(200); }
			}
			throw new InvalidOperationException("The web-service stand-in did not start.");
		}

		public void Dispose()
		{
			// Kills the process only if it is still running.
			if (!server.HasExited)
				server.Kill();
		}
	}
}
