/*
 * Maps one row of dbo.dbTierPrice to an object that pairs a product and a customer role with a
 * price and several settings stored as numbers and flags. Every column is NOT NULL and none is
 * nullable in code, so an object built with the parameterless constructor holds 0 and false
 * everywhere and inserts those unless they are set. Each setter guards on inequality and wraps the
 * store in PropertyChanging and PropertyChanged.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dbTierPrice")]
	public partial class dbTierPrice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Primary key named Id with a capital I; code written against the other entities'
		/// lowercase id must use this name here.
		/// </summary>
		private int _Id;

		/// <summary>
		/// ProductId and CustomerRoleId are plain integers with no association, so this class never
		/// checks that they refer to existing rows.
		/// </summary>
		private int _ProductId;

		private int _CustomerRoleId;

		private decimal _Price;

		private decimal _AutoAmount;

		private int _ChangeType;

		private bool _IsIncreaser;

		private int _RoundTo;

		private int _BasePrice;

		private bool _GenerateAutomatically;

		public dbTierPrice()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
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
					this.SendPropertyChanging();
					this._ProductId = value;
					this.SendPropertyChanged("ProductId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerRoleId", DbType="Int NOT NULL")]
		public int CustomerRoleId
		{
			get
			{
				return this._CustomerRoleId;
			}
			set
			{
				if ((this._CustomerRoleId != value))
				{
					this.SendPropertyChanging();
					this._CustomerRoleId = value;
					this.SendPropertyChanged("CustomerRoleId");
				}
			}
		}

		/// <summary>
		/// Decimal(18,4) allows up to 14 digits before the point and 4 after; since 12.5m equals
		/// 12.50m, setting the second over the first raises nothing and the stored scale stays as
		/// it was.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Decimal(18,4) NOT NULL")]
		public decimal Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoAmount", DbType="Decimal(18,4) NOT NULL")]
		public decimal AutoAmount
		{
			get
			{
				return this._AutoAmount;
			}
			set
			{
				if ((this._AutoAmount != value))
				{
					this.SendPropertyChanging();
					this._AutoAmount = value;
					this.SendPropertyChanged("AutoAmount");
				}
			}
		}

		/// <summary>
		/// ChangeType is a bare int; this class places no limits on its values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeType", DbType="Int NOT NULL")]
		public int ChangeType
		{
			get
			{
				return this._ChangeType;
			}
			set
			{
				if ((this._ChangeType != value))
				{
					this.SendPropertyChanging();
					this._ChangeType = value;
					this.SendPropertyChanged("ChangeType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsIncreaser", DbType="Bit NOT NULL")]
		public bool IsIncreaser
		{
			get
			{
				return this._IsIncreaser;
			}
			set
			{
				if ((this._IsIncreaser != value))
				{
					this.SendPropertyChanging();
					this._IsIncreaser = value;
					this.SendPropertyChanged("IsIncreaser");
				}
			}
		}

		/// <summary>
		/// RoundTo is an Int NOT NULL column with no range check in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoundTo", DbType="Int NOT NULL")]
		public int RoundTo
		{
			get
			{
				return this._RoundTo;
			}
			set
			{
				if ((this._RoundTo != value))
				{
					this.SendPropertyChanging();
					this._RoundTo = value;
					this.SendPropertyChanged("RoundTo");
				}
			}
		}

		/// <summary>
		/// BasePrice uses an Int column, unlike the decimal Price, so it cannot hold a fractional
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BasePrice", DbType="Int NOT NULL")]
		public int BasePrice
		{
			get
			{
				return this._BasePrice;
			}
			set
			{
				if ((this._BasePrice != value))
				{
					this.SendPropertyChanging();
					this._BasePrice = value;
					this.SendPropertyChanged("BasePrice");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GenerateAutomatically", DbType="Bit NOT NULL")]
		public bool GenerateAutomatically
		{
			get
			{
				return this._GenerateAutomatically;
			}
			set
			{
				if ((this._GenerateAutomatically != value))
				{
					this.SendPropertyChanging();
					this._GenerateAutomatically = value;
					this.SendPropertyChanged("GenerateAutomatically");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Listeners receive the property name exactly as written in each setter, so renaming a
		/// property means changing its string too.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
