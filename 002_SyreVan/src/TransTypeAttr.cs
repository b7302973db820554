using System;

namespace	SyreVan
{
	/// <summary>
	/// کلاس نام و نوع تراکنش از دیدگاه نرم افزار
	/// </summary>

	[AttributeUsage(AttributeTargets.Class)]
	internal class	TransTypeAttr : Attribute 
	{ 
		/// <summary>
		/// Classification the software uses for the marked transaction class.
		/// </summary>
		public TransactionTypes	TransType
		{
			get; set;
		}
		public string			Text
		{
			get; set;
		}
	}
}
