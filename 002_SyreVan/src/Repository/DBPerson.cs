/*
 * Reads one person's Credit value by id with a scalar query, and MyConverter.GetDecimal turns the
 * returned object into the decimal result.
 */
using System;
using CyneVex;
using NSCommon;
using SyreVan.PublicFunctions;
using System.ServiceModel;
using System.Data;
using System.Windows.Forms;

namespace SyreVan.Repository
{
    public class DBPerson
    {
        public static decimal GetCredit(int id)
        {
            string sql = "SELECT p.Credit FROM dbo.DBPerson AS p WHERE id = {0}";
            object res = NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, String.Format(sql, id));
            return MyConverter.GetDecimal(res);
        }

    }
}
