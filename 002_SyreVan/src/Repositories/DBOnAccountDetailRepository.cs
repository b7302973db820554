/*
 * Lists on-account items that fall due within a date range. Each entry pairs a transaction id with
 * display text made of the person's name, the absolute amount and the due date. The query is raw
 * SQL filled by string.Format, and its rows become key/value pairs in due-date order.
 */
namespace SyreVan.Repositories
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using SyreVan.Model;
    using CyneVex;
    using NSCommon;

    public class DBOnAccountDetailRepository
    {
        public static List<KeyValuePair<int, string>> CreditDebit(DateTime dueDateFrom, DateTime dueDateTo, bool? isPay)
        {
            // Keeps type 30 detail rows whose item has no matching type 120 item for the same
            // person. Column 0 is the text prefix, column 1 the due date and column 2 the
            // transaction id.
            const string strSql = @"SELECT dbo.DBPerson.firstName + ' ' + dbo.DBPerson.lastName + ' (' + "+
            " REPLACE(CONVERT(VARCHAR,abs(CONVERT(Money, item.Amount)),1), '.00', '') + ') '"
            + @"+ N' سررسید: ' , DueDate, dbo.dbTransactions.id FROM dbo.dbOnAccountDetails 
" +
                       @"INNER JOIN dbo.dbTransactionItems AS item ON item.detailsId = dbOnAccountDetails.id 
" +
                       @"INNER JOIN dbo.dbTransactions ON dbTransactions.id = item.transId
" +
                       @"LEFT JOIN dbo.DBPerson ON DBPerson.id = item.PersonId
" +
                       @"WHERE [Type] = 30 AND duedate >= '{0}' AND duedate < '{1}' {2} 
" +
                       @"and item.id not in ( select detailsid from dbTransactionItems where [type] = 120 AND detailsid > 0 " +
                       " and dbTransactionItems.personid = item.PersonId and transid <> 0) " +
                       @"
ORDER BY DueDate ";
            var filter = "";
            if (isPay != null)
            {
                // When isPay is true only negative amounts are kept, and when it is false only
                // positive ones; null applies no sign filter.
                filter = string.Format("AND item.Amount {0} 0", isPay.Value ? "<" : ">");
            }

            // One day is added to the end date so the strict < bound covers all of dueDateTo; for
            // example, an end on the 10th becomes duedate < the 11th.
            var sql = string.Format(strSql,
                DBPublicRepository.GetDateSting(dueDateFrom, false),
                DBPublicRepository.GetDateSting(dueDateTo.AddDays(1), false),
                filter
                );
            var tbl = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, sql).Tables[0];
            var lstResult = new List<KeyValuePair<int, string>>();
            // The due date is appended to the text prefix as a short NSDate string.
            foreach (DataRow dataRow in tbl.Rows)
                lstResult.Add(new KeyValuePair<int, string>((int)dataRow[2], dataRow[0] + new NSDate((System.DateTime)dataRow[1]).ToString(NSDateType.ShortDate)));
            return lstResult;
        }
    }
}
