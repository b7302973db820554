/*
 * Opens a fixed asset record with Name, NickName and Comment. Unlike the other account forms, it
 * starts from a parameterless clAccFixedAsset.
 */
namespace SyreVan
{
    /// <summary>مشخصات دارایی ثابت</summary>
    public class fAccFixedAssetProp : fRecordProp
    {
        public fAccFixedAssetProp(int ID, bool readOnly)
            : base(new clAccFixedAsset(), ID, readOnly, "دارایی ثابت", new string[] { "Name", "NickName", "Comment" }, new string[] { "نام", "نام اختصاری", "توضیحات" }) { }
    }
}
