/*
 * Builds a list of on-account entries of type 30 whose due date falls in a day range. Each entry
 * is keyed by its transaction id and labelled with the person's name, the absolute amount without
 * a trailing .00, and the due date shown as a Shamsi date.
 */
using System.Data;
using SyreVan.PublicFunctions;
using NSCommon;
using CyneVex;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace SyreVan.Repository
{
    public class DBOnAccountDetailRepository
    {
        public static List<KeyValuePair<int, string>> CreditDebit(DateTime dueDateFrom, DateTime dueDateTo, bool? isPay)
        {
            const string commandText = @"SELECT dbo.DBPerson.firstName + ' ' + dbo.DBPerson.lastName + ' (' +  REPLACE(CONVERT(VARCHAR,abs(CONVERT(Money, item.Amount)),1), '.00', '') + ') '+ N' سررسید: ' , DueDate, dbo.dbTransactions.id FROM dbo.dbOnAccountDetails 
INNER JOIN dbo.dbTransactionItems AS item ON item.detailsId = dbOnAccountDetails.id 
INNER JOIN dbo.dbTransactions ON dbTransactions.id = item.transId
LEFT JOIN dbo.DBPerson ON DBPerson.id = item.PersonId
WHERE [Type] = 30 AND duedate >= '{0}' AND duedate < '{1}' {2} ORDER BY DueDate ";
            var str = "";
            if (isPay != null)
            {
                // When isPay is true, only negative amounts are kept, and when it is false only
                // positive ones; null adds no filter, so both signs are returned.
                str = $"AND item.Amount {(isPay.Value ? "<" : ">")} 0";
            }

            // The upper bound is the day after dueDateTo, compared with a strict less-than, so any
            // time on dueDateTo is still included: an end of day N becomes duedate < day N+1.
            var sql = string.Format(commandText, dueDateFrom.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture), dueDateTo.AddDays(1).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture), str);
            var dataResult = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, sql).Tables[0];
            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            foreach (DataRow row in dataResult.Rows)
            {
                // Columns are read by position: 0 is the label prefix, 1 is the due date and 2 is
                // the transaction id.
                list.Add(new KeyValuePair<int, string>((int)row[2], row[0] + new NSDate((DateTime)row[1]).ToString(NSDateType.Shamsi)));
            }
            return list;
        }
    }
}
