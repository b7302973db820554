namespace SyreVan
{
    /// <summary>مشخصات یک راه تماس شخص (شماره شخص، نوع تماس، مقدار)</summary>
    public class fContactProp : fRecordProp
    {
        public fContactProp(int ID, bool readOnly)
            : base(new clContact(), ID, readOnly, "تماس", new string[] { "PersonID", "Type", "Value", "Comment" }, new string[] { "شماره شخص", "نوع (کد)", "تلفن / نشانی", "توضیحات" }) { }
    }
}
