namespace SyreVan.Model
{
	/// <summary>
	/// A row of dbo.DBPrdGroup with its ParentId, which the LINQ mapping of DBPrdGroup leaves out;
	/// DBPrdGroupRepository reads and writes it with plain SQL.
	/// </summary>
	public class DBPrdGroupModel
	{
		public int Id { get; set; }
		public string name { get; set; }
		public string Comment { get; set; }
		public int ParentId { get; set; }
	}
}
