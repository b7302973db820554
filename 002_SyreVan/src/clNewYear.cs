using System;
using System.Data;
using System.Data.SqlClient;
using CyneVex;

namespace SyreVan
{
    /// <summary>
    /// Closing of the fiscal year. Backup.exe (fNewYear) copies the year's database under a dated
    /// name (the archive, reached later as a previous year) and starts Accountant.exe again with
    /// "instanceid=N CloseYear=N*13+7 DBName=archive UserId=...". This start then turns the
    /// company's own database into the new year: every account's balance per person is carried
    /// into one opening document and the year's documents are removed.
    /// </summary>
    public class clNewYear
    {
        private static clNewYear instance;
        public static clNewYear Instance
        {
            get
            {
                if (instance == null)
                    instance = new clNewYear(Environment.GetCommandLineArgs());
                return instance;
            }
        }

        private readonly string[] args;

        public clNewYear(string[] args)
        {
            this.args = args ?? new string[0];
        }

        private string Arg(string name)
        {
            string a = Array.Find(args, s => s.StartsWith(name + "=", StringComparison.OrdinalIgnoreCase));
            return a == null ? null : a.Substring(name.Length + 1);
        }

        /// <summary>
        /// True when fNewYear started this copy: CloseYear carries the instance's check number
        /// (instance id * 13 + 7) and DBName names the archived copy.
        /// </summary>
        public bool ShouldCloseYear
        {
            get
            {
                int check, id;
                if (!int.TryParse(Arg("CloseYear"), out check) || string.IsNullOrEmpty(Arg("DBName")))
                    return false;
                if (!int.TryParse(Arg("instanceid"), out id))
                    return false;
                return check == id * 13 + 7;
            }
        }

        /// <summary>
        /// The user who asked for the closing (UserId=), else the admin.
        /// </summary>
        private int UserId(string connectionString)
        {
            int id;
            if (int.TryParse(Arg("UserId"), out id) && id > 0)
                return id;
            return Convert.ToInt32(NSCommon.NSCCommon.RunSqlScalar(connectionString,
                "select min(PersonId) from DBUsers where perm = @p", new[] { new SqlParameter("@p", clUser.AllPermissions) }));
        }

        public void CloseYear()
        {
            clInstance company = clInstances.Instance.CommandLineOrDefaultInstance;
            string connectionString = company != null ? company.GetConnectionString(null, true) : AccountantSettings.ConnectionString;
            try
            {
                CloseYear(connectionString, DateTime.Today);
            }
            catch (Exception ex)
            {
                NSMessageBox.Show("بستن سال مالی انجام نشد.\r\n" + ex.Message, "خطا");
            }
        }

        public void CloseYear(string connectionString, DateTime openingDate)
        {
            int userId = UserId(connectionString);
            using (SqlConnection cn = new SqlConnection(connectionString))
            {
                cn.Open();
                using (SqlTransaction tr = cn.BeginTransaction())
                {
                    DataTable balances = new DataTable();
                    // Per person on the persons' accounts, one balance on any other account.
                    SqlCommand select = new SqlCommand("select i.AccId, case when a.AccAccountType = @r then i.PersonId else 0 end as PersonId, sum(i.Amount) as Amount, a.AccAccountType " +
                        "from dbTransactionItems i join dbAccount a on a.id = i.AccId group by i.AccId, case when a.AccAccountType = @r then i.PersonId else 0 end, a.AccAccountType having sum(i.Amount) <> 0", cn, tr);
                    select.Parameters.AddWithValue("@r", (int)AccAccountTypes.PayRec);
                    using (SqlDataAdapter da = new SqlDataAdapter(select))
                        da.Fill(balances);

                    Run(cn, tr, "delete from dbTransactionItems");
                    Run(cn, tr, "delete from dbTransactions");

                    int transId = Convert.ToInt32(Run(cn, tr,
                        "insert into dbTransactions (Number, Date, TransactionType, TransactionSubType, UserId, comment, amount) values (1, @d, @t, @s, @u, @c, 0); select cast(scope_identity() as int)",
                        new SqlParameter("@d", openingDate), new SqlParameter("@t", SqlDbType.Int) { Value = (int)TransactionTypes.Other },
                        new SqlParameter("@s", (int)TransactionSubTypes.InitTransaction),
                        new SqlParameter("@u", userId), new SqlParameter("@c", "سند افتتاحیه")));
                    foreach (DataRow r in balances.Rows)
                    {
                        // Each line on the opening document window's tab for it (fInitialTransaction:
                        // batch 1000 + tab): cash boxes, banks, persons (as their on-account lines), the rest.
                        AccAccountTypes type = (AccAccountTypes)Convert.ToInt32(r["AccAccountType"]);
                        bool person = type == AccAccountTypes.PayRec && Convert.ToInt32(r["PersonId"]) > 0;
                        int batch = person ? 1002 : type == AccAccountTypes.Cash ? 1000 : type == AccAccountTypes.Bank ? 1001 : 1007;
                        // A person's line carries its on-account details naming the person (TheSamePerson off), as the window's.
                        object details = person ? Run(cn, tr, "insert into dbOnAccountDetails (DueDate, TheSamePerson) values (@d, 0); select cast(scope_identity() as int)",
                            new SqlParameter("@d", openingDate)) : 0;
                        Run(cn, tr, "insert into dbTransactionItems (transId, AccId, Amount, Comment, PersonId, Type, batch, detailsId, DetailsType) values (@t, @a, @m, @c, @p, @y, @b, @i, @dt)",
                            new SqlParameter("@t", transId), new SqlParameter("@a", r["AccId"]), new SqlParameter("@m", r["Amount"]),
                            new SqlParameter("@c", "مانده از سال قبل"), new SqlParameter("@p", r["PersonId"]),
                            new SqlParameter("@y", (int)(person ? TransactionItemTypes.OnAccount : TransactionItemTypes.Other)), new SqlParameter("@b", batch),
                            new SqlParameter("@i", details), new SqlParameter("@dt", (int)(person ? TransactionDetailTypes.OnAccountProp : TransactionDetailTypes.none)));
                    }

                    // The year's name moves on by one when it is a number (e.g. 1405 -> 1406).
                    Run(cn, tr, "update dbCompany set yearName = case when isnumeric(yearName) = 1 then cast(cast(yearName as int) + 1 as nvarchar(50)) else yearName end");
                    Run(cn, tr, "update dbCompany set yearComment = N'سال مالی ' + yearName");
                    tr.Commit();
                }
            }
        }

        private static object Run(SqlConnection cn, SqlTransaction tr, string sql, params SqlParameter[] parameters)
        {
            using (SqlCommand cmd = new SqlCommand(sql, cn, tr))
            {
                cmd.Parameters.AddRange(parameters);
                return cmd.ExecuteScalar();
            }
        }
    }
}
