/*
 * Sets or clears the ImageLink column on a table chosen by enum through raw SQL, and reports the
 * outcome to the user in a message box. The enum member's name is written into the statement as
 * the table name.
 */
using System;
using CyneVex;
using NSCommon;
using SyreVan.PublicFunctions;
namespace SyreVan.Repository
{
    public class DBPublicRepository
    {
        public static bool UpdatePicture(int id, string imageLink, TableType tableType)
        {
            var result = false;
            try
            {
                const string sql = @"UPDATE [dbo].[{0}] SET  [ImageLink] = '{1}' WHERE id= {2}";
                // Single quotes are doubled for the SQL literal, and a null link formats as an
                // empty string. The enum formats as its member name, so renaming a member changes
                // the target table.
                var query = string.Format(sql, tableType, imageLink?.Replace("'", "''"), id);
                // The query is formatted a second time; with no placeholders left it is unchanged,
                // but a brace in imageLink can make Format throw, and the catch turns that into
                // false.
                result = NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, string.Format(query, id)) > 0;
            }
            catch
            {
                result = false;
            }

            if (result)
            {
                // A null or empty link means the picture was removed, so the success text uses the
                // delete word instead of the save word.
                var msg = string.IsNullOrEmpty(imageLink) ? "حذف" : "ذخیره";
                NSMessageBox.Show($"تصویر با موفقیت {msg} شد", "موفقیت");
            }
            else
                NSMessageBox.Show("ذخیره شازی تصویر با مشکل مواجه شد. لطفا داده ها را بررسی نمایید", "خطا",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            return result;
        }

        /// <summary>
        /// Member names go straight into the UPDATE as table names, so each one must match an
        /// existing table.
        /// </summary>
        public enum TableType
        {
            dbAccount,
            dbAppSettings,
            dbCheckBook,
            dbCheckPay,
            dbCheckRec,
            dbCompany,
            dbContacts,
            dbCurrency,
            dbDebitCardDetails,
            dbDepartment,
            DBGroup,
            dbMessages,
            dbMessageUser,
            dbNotes,
            dbOnAccountDetails,
            dbPayDepositDetails,
            DBPerson,
            DBPersonGroup,
            DBPrdGroup,
            dbPreSaleProp,
            dbPreTransactionItems,
            dbPreTransactions,
            dbProdProperty,
            dbProdPropertyTemplate,
            DBProduct,
            DBProductGroup,
            dbSaleProp,
            dbTransactionItems,
            dbTransactions,
            DBUserNotes,
            DBUsers,
            dtproperties,
            dvOnAccount,
            mydebug,
            NSSystem
        }
    }
}
