/*
 * Holds rows read from dbo.GetProductsProfit, each giving a product id with a count, a sale amount
 * and a profit. Like the other result types, it raises no change events; each setter just stores a
 * differing value.
 */
namespace SyreVan.Model
{
	using System.Data.Linq.Mapping;

	/// <summary>
	/// One row of the table-valued function dbo.GetProductsProfit.
	/// </summary>
	public partial class GetProductsProfitResult
	{
		private int _ProductId;

		/// <summary>
		/// Count is a nullable decimal, so a row's quantity may be fractional or missing.
		/// </summary>
		private System.Nullable<decimal> _Count;

		private System.Nullable<decimal> _SaleAmount;

		private System.Nullable<decimal> _Profit;

		public GetProductsProfitResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductId", DbType="Int NOT NULL")]
		public int ProductId
		{
			get
			{
				return this._ProductId;
			}
			set
			{
				if ((this._ProductId != value))
				{
					this._ProductId = value;
				}
			}
		}

		/// <summary>
		/// Decimal(38,4) is wider than the Decimal(18,4) used by DBProduct's prices. All three
		/// figures may come back null, so callers must check before doing arithmetic.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Count", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> Count
		{
			get
			{
				return this._Count;
			}
			set
			{
				if ((this._Count != value))
				{
					this._Count = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleAmount", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> SaleAmount
		{
			get
			{
				return this._SaleAmount;
			}
			set
			{
				if ((this._SaleAmount != value))
				{
					this._SaleAmount = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Profit", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> Profit
		{
			get
			{
				return this._Profit;
			}
			set
			{
				if ((this._Profit != value))
				{
					this._Profit = value;
				}
			}
		}
	}
}
