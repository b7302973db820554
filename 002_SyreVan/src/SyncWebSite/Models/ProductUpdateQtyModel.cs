namespace SyreVan.SyncWebSite.Models
{
    /// <summary>
    /// Body of AccountingProduct/UpdateQty: the stock of one website product. ProductId is the
    /// website's number for the product (WebSiteProducts.WebSiteBarcode), not the local id.
    /// </summary>
    public class ProductUpdateQtyModel
    {
        public int ProductId { get; set; }
        public string Token { get; set; }
        public int Qty { get; set; }
    }
}
