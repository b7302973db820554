/*
 * Drives NSSelectFormHelper through a minimal list form that is never shown. CheckList supplies
 * the helper's query, filter clause, filter parameters and columns through INSSelectForm, and
 * FillForm fills its grid. The test compares the grid's rows with SQL over dbCheckRec, checks that
 * other statuses were dropped, adds up the amounts and reads the selected ids back from the
 * helper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using NSCommon;
using SyreVan;
using Xunit;

namespace Accountant.Tests
{
    /// <summary>The list helper (NSSelectFormHelper) against the schema's database on the SQL Server stand-in.</summary>
    [Collection("Database")]
    public class SyreVanListHelperTests
    {
        readonly string cs;

        public SyreVanListHelperTests(DatabaseFixture db)
        {
            cs = db.ConnectionString;
            GlobalVars.InstanceCompany = new clInstance { Id = 1, Name = "test", ConnStr = cs };
        }

        List<int> Ids(string sql, params SqlParameter[] p)
        {
            return NSCCommon.RunSqlQuery(cs, sql, p).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToList();
        }

        /// <summary>A list window: the received checks, filtered by status.</summary>
        class CheckList : clFormBase, INSSelectForm
        {
            /// <summary>
            /// The grid the helper fills, public so the test can read its cells.
            /// </summary>
            public readonly DataGridView Grid = new DataGridView();
            public int Status;
            NSSelectFormHelper helper;
            public CheckList()
            {
                Controls.Add(Grid);
                // A grid on a form that is never shown has no binding context of its own, so one
                // is given here for data binding to create rows.
                Grid.BindingContext = new BindingContext();
                // Only the form and the grid are passed; every other helper argument is null.
                helper = new NSSelectFormHelper(this, Grid, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            }
            public AccFormSelectMode SelectMode { get; set; }
            public Type DataType { get { return typeof(clCheckRec); } }
            public bool DeleteObject(int id) { return false; }
            public string SelectQuery { get { return "select id, CheckNo, Amount from dbCheckRec where id > 0 order by id"; } }
            public string Filter { get { return "and Status = @Status"; } }
            public SqlParameter[] FilterParams { get { return new[] { new SqlParameter("@Status", Status) }; } }
            public string[] Fields { get { return new[] { "id", "CheckNo", "Amount" }; } }
            public string[] FieldsHeaders { get { return new[] { "شماره", "شماره چک", "مبلغ" }; } }
            public int[] FieldsWidths { get { return null; } }
            /// <summary>
            /// SelectedItems and SelectedItem cast result directly, so they throw if it holds
            /// another type, and SelectedItem also throws on null.
            /// </summary>
            public int[] SelectedItems { get { return (int[])result; } }
            public int SelectedItem { get { return (int)result; } }
            public object Result { get { return result; } set { result = value; } }
            public void SetDialogResult(DialogResult r) { DialogResult = r; }
            public NSSelectFormHelper Helper { get { return helper; } }
        }

        [Fact]
        public void ListHelperFiltersTheRowsAndTheirAmountsAddUp()
        {
            // Three checks, two with status 0, while A2 with status 2 must be filtered out.
            foreach (var c in new[] { new { No = "A1", Amount = 1500.25m, Status = 0 }, new { No = "A2", Amount = 300m, Status = 2 }, new { No = "A3", Amount = 49.75m, Status = 0 } })
                NSCCommon.RunSqlNonQuery(cs, "insert into dbCheckRec (Amount, DueDate, CheckNo, Status) values (@a, @d, @n, @s)",
                    new[] { new SqlParameter("@a", c.Amount), new SqlParameter("@d", new DateTime(2026, 1, 1)), new SqlParameter("@n", c.No), new SqlParameter("@s", c.Status) });

            CheckList f = new CheckList { Status = 0 };
            f.Helper.FillForm();

            List<DataGridViewRow> rows = f.Grid.Rows.Cast<DataGridViewRow>().ToList();
            // Status-0 rows from earlier runs count too, so the expected ids are read from the
            // table in id order instead of fixed at A1 and A3.
            Assert.Equal(Ids("select id from dbCheckRec where Status = 0 order by id"), rows.Select(r => (int)r.Cells[0].Value).ToList());
            Assert.DoesNotContain(rows, r => (string)r.Cells[1].Value == "A2");
            decimal sum = rows.Sum(r => (decimal)r.Cells[2].Value);
            // The Amount cells are decimals whose sum must match the SQL sum; this test's rows
            // alone add 1500.25 + 49.75 = 1550.
            Assert.Equal((decimal)NSCCommon.RunSqlScalar(cs, "select sum(Amount) from dbCheckRec where Status = 0"), sum);

            f.Grid.SelectAll();
            // After SelectAll, SelectedIds holds one id per grid row.
            Assert.Equal(rows.Count, f.Helper.SelectedIds.Length);
        }
    }
}
