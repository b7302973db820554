namespace SyreVan.Model.WebSite
{
	/// <summary>
	/// A row of dbo.WebSiteQuantity: a product quantity waiting to be sent to the website.
	/// </summary>
	public class WebSiteQuantity
	{
		public int Id { get; set; }
		public int ProductId { get; set; }
		public decimal Quantity { get; set; }
		public byte[] Timestamp { get; set; }
	}
}
