/*
 * Opens a cheque book record with its bank, number range, template id and comment. BankId is also
 * passed to fRecordProp as a separate last argument.
 */
namespace SyreVan
{
    /// <summary>مشخصات دسته چک</summary>
    public class fCheckBookProp : fRecordProp
    {
        public fCheckBookProp(int ID, bool readOnly)
            : base(new clCheckBook(), ID, readOnly, "دسته چک", new string[] { "BankId", "FirstNo", "LastNo", "idTemplate", "Comment" }, new string[] { "بانک", "از شماره", "تا شماره", "شماره نمونه چک", "توضیحات" }, "BankId") { }
    }
}
