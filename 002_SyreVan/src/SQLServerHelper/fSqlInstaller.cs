using System;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CyneVex;

namespace SyreVan.SQLServerHelper
{
	/// <summary>
	/// Creates a company database on the server of the configured connection: CREATE DATABASE,
	/// then the program's schema script (Database\Accountant.sql beside the program), then the
	/// company name into its dbCompany row. On OK, cConnectionString holds the new database's
	/// connection string (password still as the %%%%% marker) and cCompanyName the name.
	/// </summary>
	public partial class fSqlInstaller : Form
	{
		public fSqlInstaller(bool newCompany)
		{
			InitializeComponent();
			cCompanyName.Enabled = newCompany;
			cDBName.Text = "Accountant" + DateTime.Now.ToString("yyyyMMddHHmm");
		}

		public static string ScriptPath
		{
			get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "Accountant.sql"); }
		}

		private void cOK_Click(object sender, EventArgs e)
		{
			if (cCompanyName.Text.Trim() == "")
			{
				NSMessageBox.Show("نام موسسه را وارد نمایید.");
				DialogResult = DialogResult.None;
				return;
			}
			try
			{
				Cursor = Cursors.WaitCursor;
				cConnectionString.Text = CreateCompanyDatabase(AccountantSettings.connectionstring, cDBName.Text.Trim(), cCompanyName.Text.Trim(), ScriptPath);
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				NSMessageBox.Show(ex.Message, "امکان ایجاد بانک اطلاعاتی وجود ندارد.");
				DialogResult = DialogResult.None;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Creates database dbName on the server of baseConnStr (a stored connection string with the
		/// %%%%% password marker), runs the schema script in it and names its company. Returns the
		/// new database's connection string, marker kept.
		/// </summary>
		public static string CreateCompanyDatabase(string baseConnStr, string dbName, string companyName, string scriptPath)
		{
			if (!Regex.IsMatch(dbName, "^[A-Za-z][A-Za-z0-9_]{0,99}$"))
				throw new ArgumentException("نام بانک اطلاعاتی فقط حروف لاتین، عدد و _ می تواند باشد.");
			string[] script = File.ReadAllLines(scriptPath, Encoding.UTF8);
			var b = new SqlConnectionStringBuilder(baseConnStr);
			b.InitialCatalog = "master";
			using (var cn = new SqlConnection(b.ConnectionString.Replace("%%%%%", AccountantSettings.DBPassword)))
			{
				cn.Open();
				var exists = new SqlCommand("SELECT COUNT(*) FROM master.sys.databases WHERE name = @name", cn);
				exists.Parameters.AddWithValue("@name", dbName);
				if ((int)exists.ExecuteScalar() > 0)
					throw new InvalidOperationException("بانک اطلاعاتی " + dbName + " وجود دارد.");
				new SqlCommand("CREATE DATABASE [" + dbName + "]", cn).ExecuteNonQuery();
			}
			b.InitialCatalog = dbName;
			string result = b.ConnectionString;
			using (var cn = new SqlConnection(result.Replace("%%%%%", AccountantSettings.DBPassword)))
			{
				cn.Open();
				var batch = new StringBuilder();
				foreach (string line in script)
				{
					if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase))
					{
						RunBatch(cn, batch.ToString());
						batch.Clear();
					}
					else
						batch.AppendLine(line);
				}
				RunBatch(cn, batch.ToString());
				var name = new SqlCommand("UPDATE dbCompany SET companyName = @name", cn);
				name.Parameters.AddWithValue("@name", companyName);
				name.ExecuteNonQuery();
			}
			return result;
		}

		static void RunBatch(SqlConnection cn, string sql)
		{
			if (sql.Trim() == "")
				return;
			using (var cmd = new SqlCommand(sql, cn))
			{
				cmd.CommandTimeout = 600;
				cmd.ExecuteNonQuery();
			}
		}
	}
}
