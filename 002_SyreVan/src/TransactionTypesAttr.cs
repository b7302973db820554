using System;
using System.Collections.Generic;

namespace SyreVan
{
	/// <summary>
	/// Registry of the transaction classes marked with TransTypeAttr: for each type, its class
	/// and its name.
	/// </summary>
	internal class TransactionTypesAttr
	{
		public Type TransType { get; private set; }
		public string Name { get; private set; }

		static Dictionary<TransactionTypes, TransactionTypesAttr> types;

		public static Dictionary<TransactionTypes, TransactionTypesAttr> Types
		{
			get
			{
				if (types == null)
				{
					var list = new Dictionary<TransactionTypes, TransactionTypesAttr>();
					// Journal vouchers have no class of their own.
					list[TransactionTypes.Other] = new TransactionTypesAttr { TransType = typeof(clTransaction), Name = "سند حسابداری" };
					foreach (Type c in typeof(clTransaction).Assembly.GetTypes())
					{
						TransTypeAttr a = (TransTypeAttr)Attribute.GetCustomAttribute(c, typeof(TransTypeAttr), false);
						if (a != null && c.IsSubclassOf(typeof(clTransaction)))
							list[a.TransType] = new TransactionTypesAttr { TransType = c, Name = a.Text };
					}
					types = list;
				}
				return types;
			}
		}
	}
}
