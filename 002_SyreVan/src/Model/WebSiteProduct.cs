namespace SyreVan.Model
{
	/// <summary>
	/// A row of dbo.WebSiteProducts: the website's barcode (a number) of a product.
	/// </summary>
	public class WebSiteProduct
	{
		public int Id { get; set; }
		public int ProductId { get; set; }
		public string WebSiteBarcode { get; set; }
		public string ProductName { get; set; }
	}
}
