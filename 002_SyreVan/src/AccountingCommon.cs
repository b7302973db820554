/*
 * Runs accounting SQL either on a record's open connection and transaction or, when there is none,
 * through NSCCommon with the configured connection string. RunScalarInt, RunQuery and
 * LastCheckItem all make that same choice, so a caller working inside a document's transaction
 * must pass that record as the owner for its query to share the transaction. LastCheckItem passes
 * the owner's connection, transaction and error handler on to the item it loads. CheckText only
 * builds a string and touches no data.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// کمکیهای مشترک حسابداری. پرس و جوها روی اتصال و تراکنش رکورد (اگر در تراکنش سند باشد) اجرا
    /// می شوند تا تغییرات ذخیره نشده همان سند دیده شوند.
    /// </summary>
    public static class AccountingCommon
    {
        public static object RunScalar(NSCDBClass2 owner, string sql, params SqlParameter[] parameters)
        {
            // Without a record or a connection, the query runs on the settings' connection string
            // outside any transaction, so it cannot see the record's unsaved rows.
            if (owner == null || owner.Connection == null)
                return NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, sql, parameters);
            // owner.Transaction may be null. When the connection does have a pending local
            // transaction, SqlClient rejects a command that does not carry it, which is why it is
            // passed here.
            using (SqlCommand cmd = new SqlCommand(sql, owner.Connection, owner.Transaction))
            {
                cmd.Parameters.AddRange(parameters);
                object o = cmd.ExecuteScalar();
                // A SqlParameter can belong to only one parameter collection at a time, so
                // clearing it here lets the caller's parameters be added to another command.
                cmd.Parameters.Clear();
                return o;
            }
        }

        public static int RunScalarInt(NSCDBClass2 owner, string sql, params SqlParameter[] parameters)
        {
            object o = RunScalar(owner, sql, parameters);
            // No row (null) and a NULL value (DBNull) both come back as 0, so a stored 0 cannot be
            // told apart from an empty result; for example, max() over no rows gives DBNull, so
            // the result is 0.
            return o == null || o is DBNull ? 0 : Convert.ToInt32(o);
        }

        public static DataTable RunQuery(NSCDBClass2 owner, string sql, params SqlParameter[] parameters)
        {
            if (owner == null || owner.Connection == null)
                return NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, sql, parameters).Tables[0];
            using (SqlCommand cmd = new SqlCommand(sql, owner.Connection, owner.Transaction))
            {
                cmd.Parameters.AddRange(parameters);
                DataTable t = new DataTable();
                // Fill opens the connection itself only when it is closed, and leaves an already
                // open record connection open.
                new SqlDataAdapter(cmd).Fill(t);
                cmd.Parameters.Clear();
                return t;
            }
        }

        /// <summary>
        /// آخرین ردیف سندی که جزئیاتش این چک است (با کلاس متناسب با نوع ردیف)، یا null.
        /// </summary>
        public static clTransactionItem LastCheckItem(NSCDBClass2 check, int checkId, TransactionDetailTypes detailsType)
        {
            // The highest id is taken as the latest line. DetailsType keeps a check id from
            // matching a line whose detailsId of the same number refers to another detail type.
            DataTable t = RunQuery(check, "select top 1 id, [Type] from dbTransactionItems where detailsId = @c and DetailsType = @d order by id desc",
                new SqlParameter("@c", checkId), new SqlParameter("@d", (int)detailsType));
            if (t.Rows.Count == 0) return null;
            // The stored Type chooses the subclass through clTransaction.NewItem, so the returned
            // object matches the line's kind.
            clTransactionItem item = clTransaction.NewItem((TransactionItemTypes)Convert.ToInt32(t.Rows[0]["Type"]));
            // SetTransaction comes before Load so that the load reads through the check's
            // connection and transaction and sees its unsaved rows.
            item.SetTransaction(check.Connection, check.Transaction, check.ErrorHandler);
            item.Load(Convert.ToInt32(t.Rows[0]["id"]));
            return item;
        }

        /// <summary>
        /// متن چک برای شرح ردیفها.
        /// </summary>
        public static string CheckText(string checkNo, decimal amount, string bank, DateTime dueDate, string orderOf,
            bool DateText, bool AmountText, bool BankText, bool DueDateText, bool OrderOfText)
        {
            string s = "چک شماره " + checkNo;
            if (AmountText) s += " مبلغ " + amount.ToString(GlobalVars.MoneyFormat);
            if (BankText && !string.IsNullOrEmpty(bank)) s += " بانک " + bank;
            // The due date part appears when either DateText or DueDateText is set and the date is
            // later than GlobalVars.DateNotSet. Bank and payee parts are also skipped when they
            // are empty; for example, checkNo 12 with only BankText set and bank X gives "چک شماره
            // 12 بانک X".
            if ((DateText || DueDateText) && dueDate > GlobalVars.DateNotSet) s += " سررسید " + GlobalVars.ConvertShortDate(dueDate);
            if (OrderOfText && !string.IsNullOrEmpty(orderOf)) s += " در وجه " + orderOf;
            return s;
        }
    }
}
