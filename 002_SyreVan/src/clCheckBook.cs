/*
 * Manages a cheque book stored in dbCheckBook. Before a save, IsValid requires BankId to load as a
 * bank account. The first save creates one unused paid-cheque leaf for each number from FirstNo to
 * LastNo. Deletion is refused once any leaf has left the InBank status. Delete removes the book's
 * leaves before the book row itself.
 */
using NSCommon;

namespace SyreVan
{
    /// <summary>
    /// دسته چک (جدول dbCheckBook): بانک، شماره اولین و آخرین برگ و الگوی چاپ
    /// </summary>
    [FormsAttr(SelectForm = typeof(fCheckBooks), PropForm = typeof(fCheckBookProp), OptionsId = 0)]
    public class clCheckBook : NSCDBClass2
    {
        static clCheckBook()
        {
            NSCDBClass2.Initialize(typeof(clCheckBook), AccountantSettings.ConnectionString, "dbCheckBook", "id");
        }

        public int id;
        public int BankId;
        public int? idTemplate;
        public string FirstNo;
        public string LastNo;
        public string Comment;

        public clCheckBook() { }
        public clCheckBook(int id) { Load(id); }

        public override bool IsValid(out string msg, out int errorCode, bool showError)
        {
            msg = null; errorCode = 0;
            // clAccBank loads only bank-type rows, so an id that is missing or belongs to another
            // account kind gives a mismatched id. A BankId of 0 is rejected outright.
            if (new clAccBank(BankId).id != BankId || BankId == 0) { msg = "بانک دسته چک را درست وارد کنید."; errorCode = 1; }
            if (msg != null && showError) CyneVex.NSMessageBox.Show(msg, "خطا");
            return msg == null;
        }

        /// <summary>
        /// دسته چک تازه برگهایش را می سازد: یک چک (در دسته چک) برای هر شماره از اولین تا آخرین.
        /// </summary>
        public override bool Save()
        {
            // id is read before base.Save so that a book already stored never gets its leaves
            // again. After the save, id supplies the leaves' CheckbookId.
            bool isNew = id == 0;
            if (!base.Save()) return false;
            long first, last;
            // Leaves are made only when both numbers parse as long. For example, "1001" to "1005"
            // gives five leaves, "1001" through "1005". Leading zeros are dropped, so "0012"
            // becomes "12". If first is greater than last, no leaves are made.
            if (isNew && long.TryParse(FirstNo, out first) && long.TryParse(LastNo, out last))
                for (long n = first; n <= last; n++)
                    new clCheckPay { CheckbookId = id, CheckNo = n.ToString(), Status = CheckPayStatus.InBank }.Save();
            return true;
        }

        public override bool IsDeletable(out string msg, out int errorCode, bool showError)
        {
            msg = null; errorCode = 0;
            // Status 0 is CheckPayStatus.InBank, so this counts leaves that have been paid, cashed
            // or returned.
            if ((int)NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, "select count(*) from dbCheckPay where CheckbookId = @id and Status <> 0", new[] { new System.Data.SqlClient.SqlParameter("id", id) }) > 0)
            { msg = "از این دسته چک، چک صادر شده است و حذف نمی شود."; errorCode = 1; }
            if (msg != null && showError) CyneVex.NSMessageBox.Show(msg, "خطا");
            return msg == null;
        }

        /// <summary>برگهای صادر نشده با دسته چک حذف می شوند.</summary>
        public override bool Delete()
        {
            // Leaves are deleted before the book row, whatever their status. IsDeletable is the
            // check that keeps issued leaves from reaching this point.
            NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, "delete from dbCheckPay where CheckbookId = @id", new[] { new System.Data.SqlClient.SqlParameter("id", id) });
            return base.Delete();
        }
    }
}
