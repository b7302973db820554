namespace SyreVan
{
    /// <summary>مشخصات کالا / خدمات</summary>
    public class fProductProp : fRecordProp
    {
        public fProductProp(int ID, bool readOnly)
            : base(new clProduct(), ID, readOnly, "کالا / خدمات",
                  new string[] { "Name", "NickName", "Code", "Unit", "SellPrice", "BuyPrice", "ConsumerPrice", "MinAvail", "IsService", "Comment" },
                  new string[] { "نام", "نام اختصاری", "کد", "واحد", "قیمت فروش", "قیمت خرید", "قیمت مصرف کننده", "حداقل موجودی", "خدمات", "توضیحات" }) { }

        public clProduct Result { get { return result as clProduct; } }
    }
}
