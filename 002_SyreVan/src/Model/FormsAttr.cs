using System;

namespace SyreVan.Model
{
	/// <summary>
	/// Placed on LINQ entity classes to name their list and record windows and their options id.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class FormsAttr : Attribute
	{
		public enum EnumOptions
		{
			DBTerminals
		}

		public Type SelectForm { get; set; }
		public Type PropForm { get; set; }
		public EnumOptions OptionsId { get; set; }
	}
}
