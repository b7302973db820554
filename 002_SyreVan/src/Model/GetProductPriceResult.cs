/*
 * Result rows carry no change events; they are only filled from the function's output, and each
 * setter simply stores a differing value.
 */
namespace SyreVan.Model
{
	using System.Data.Linq.Mapping;

	/// <summary>
	/// One row of the table-valued function dbo.GetProductPrice.
	/// </summary>
	public partial class GetProductPriceResult
	{
		private int _ProductId;

		/// <summary>
		/// The three prices are decimal? so they can accept NULL columns from the function; callers
		/// must handle null rather than assume 0.
		/// </summary>
		private System.Nullable<decimal> _SellPrice;

		private System.Nullable<decimal> _LastBuyPrice;

		private System.Nullable<decimal> _AverageBuyPrice;

		public GetProductPriceResult()
		{
		}

		/// <summary>
		/// ProductId is the only column mapped as NOT NULL.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SellPrice", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> SellPrice
		{
			get
			{
				return this._SellPrice;
			}
			set
			{
				if ((this._SellPrice != value))
				{
					this._SellPrice = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastBuyPrice", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> LastBuyPrice
		{
			get
			{
				return this._LastBuyPrice;
			}
			set
			{
				if ((this._LastBuyPrice != value))
				{
					this._LastBuyPrice = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AverageBuyPrice", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> AverageBuyPrice
		{
			get
			{
				return this._AverageBuyPrice;
			}
			set
			{
				if ((this._AverageBuyPrice != value))
				{
					this._AverageBuyPrice = value;
				}
			}
		}
	}
}
