namespace SyreVan.Model
{
	/// <summary>
	/// A row of dbo.ProductBrands, read and written by ProductBrandsRepository with plain SQL.
	/// </summary>
	public class ProductBrands
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
	}
}
