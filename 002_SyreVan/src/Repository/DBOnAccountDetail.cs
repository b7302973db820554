/*
 * Lists on-account transaction items due in a date range as id/label pairs, optionally filtered by
 * the sign of the amount. The SQL template is filled with the dates and the filter, run through
 * NSCCommon, and each row becomes a label of person name, absolute amount and formatted due date.
 */
using System;
using System.Collections.Generic;
using NSCommon;
using CyneVex;
using System.ServiceModel;
using System.Data;
using System.Windows.Forms;
using System.Globalization;

namespace SyreVan.Repository
{
    public class DBOnAccountDetail
    {
        public static List<KeyValuePair<int, string>> CreditDebit(DateTime dueDateFrom, DateTime dueDateTo, bool? isPay)
        {
            string sql = @"SELECT dbo.DBPerson.firstName + ' ' + dbo.DBPerson.lastName + ' (' +  REPLACE(CONVERT(VARCHAR,abs(CONVERT(Money, item.Amount)),1), '.00', '') + ') '+ N' سررسید: ' , DueDate, dbo.dbTransactions.id FROM dbo.dbOnAccountDetails 
INNER JOIN dbo.dbTransactionItems AS item ON item.detailsId = dbOnAccountDetails.id 
INNER JOIN dbo.dbTransactions ON dbTransactions.id = item.transId
LEFT JOIN dbo.DBPerson ON DBPerson.id = item.PersonId
WHERE [Type] = 30 AND duedate >= '{0}' AND duedate < '{1}' {2} ORDER BY DueDate ";
            string payWhere = "";
            // True keeps negative amounts and false keeps positive ones; null adds no condition,
            // so both signs are returned.
            if (isPay.HasValue) { payWhere = string.Format("AND item.Amount {0} 0", isPay.Value ? "<" : ">"); }
            // The upper bound is the day after dueDateTo with a strict <, so items due on
            // dueDateTo itself are included.
            String sqlFormat = string.Format(sql, dueDateFrom.ToString("yyyyMMdd", CultureInfo.InvariantCulture), dueDateTo.AddDays(1).ToString("yyyyMMdd", CultureInfo.InvariantCulture), payWhere);
            DataTable dt = NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, sqlFormat).Tables[0];
            List<KeyValuePair<int, string>> res = new List<KeyValuePair<int, string>>();
            foreach (DataRow r in dt.Rows)
                res.Add(new KeyValuePair<int, string>((int)r[2], r[0] + new NSDate((DateTime)r[1]).ToString(NSDateType.ShortDate)));
            return res;
        }

    }
}
