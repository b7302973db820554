namespace SyreVan.Repositories
{
    /// <summary>
    /// یک ردیف خرید یا فروش برای فایل سامانه مالیاتی (TtmsGenerator.AddBuy / AddSale): کالا، مبالغ و
    /// مشخصات طرف معامله.
    /// </summary>
    public class SellDetail
    {
        public string ProductName { get; set; }
        public int ReturnType { get; set; }
        public decimal Price { get; set; }
        public decimal Discount { get; set; }
        public decimal Tax { get; set; }
        public decimal Toll { get; set; }
        public decimal Sum { get; set; }
        public int StateCode { get; set; }
        public int CityCode { get; set; }
        public string PersonName { get; set; }
        public string PersonLastNameCompanyName { get; set; }
        public string PersonEconomicNo { get; set; }
        public string PersonNationalCode { get; set; }
        public string PersonPostCode { get; set; }
        public string PersonTell { get; set; }
        public string PersonAddress { get; set; }
        public int PersonGenre { get; set; }
        public int PersonKind { get; set; }
        public int PersonCityCode { get; set; }
        public int PersonPerCityCode { get; set; }
        public int PersonHoze { get; set; }
    }
}
