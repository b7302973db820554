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
            if (new clAccBank(BankId).id != BankId || BankId == 0) { msg = "بانک دسته چک را درست وارد کنید."; errorCode = 1; }
            if (msg != null && showError) CyneVex.NSMessageBox.Show(msg, "خطا");
            return msg == null;
        }

        public override bool IsDeletable(out string msg, out int errorCode, bool showError)
        {
            msg = null; errorCode = 0;
            if ((int)NSCCommon.RunSqlScalar(AccountantSettings.ConnectionString, "select count(*) from dbCheckPay where CheckbookId = @id", new[] { new System.Data.SqlClient.SqlParameter("id", id) }) > 0)
            { msg = "از این دسته چک، چک صادر شده است و حذف نمی شود."; errorCode = 1; }
            if (msg != null && showError) CyneVex.NSMessageBox.Show(msg, "خطا");
            return msg == null;
        }
    }
}
