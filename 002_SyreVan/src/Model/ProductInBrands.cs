namespace SyreVan.Model
{
	/// <summary>
	/// A row of dbo.ProductInBrands: the brand of a product.
	/// </summary>
	public class ProductInBrands
	{
		public int Id { get; set; }
		public int ProductId { get; set; }
		public int BrandId { get; set; }
	}
}
