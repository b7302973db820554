namespace SyreVan.Model
{
	/// <summary>
	/// A row of dbo.Settings (name and value), read and written by SettingRepository with plain SQL.
	/// </summary>
	public class Setting
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Value { get; set; }
	}
}
