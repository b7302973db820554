/*
 * Opens an other-account record for viewing or editing, exposing only Name, NickName and Comment.
 */
namespace SyreVan
{
    /// <summary>مشخصات حساب</summary>
    public class fAccOtherProp : fRecordProp
    {
        public fAccOtherProp(int ID, bool readOnly)
            : base(new clAccOther(0, 0), ID, readOnly, "حساب", new string[] { "Name", "NickName", "Comment" }, new string[] { "نام", "نام اختصاری", "توضیحات" }) { }
    }
}
