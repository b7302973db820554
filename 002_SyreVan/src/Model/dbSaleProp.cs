/*
 * Maps one row of dbo.dbSaleProp to an object LINQ to SQL can track: decimal prices and
 * quantities, two int ids, flags and ten text columns. Every property shares one setter pattern.
 * An equal value is ignored; otherwise the Changing hook runs, PropertyChanging is raised with
 * shared empty args, the field is written, PropertyChanged is raised with the name and the Changed
 * hook runs. Remaining, UnitPriceAfterDiscount and RemainingBought are database-generated, so they
 * are read back after each insert and update rather than written by the object. No associations
 * are mapped, so departmentId and fromId are plain numbers here.
 */
namespace SyreVan.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dbSaleProp")]
	public partial class dbSaleProp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One empty-name args object is reused by every PropertyChanging raise, so listeners
		/// cannot tell which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private decimal _UnitPrice;
		
		private decimal _Discount;
		
		private decimal _Count;
		
		private int _departmentId;
		
		private int _fromId;
		
		private bool _Returned;
		
		private bool _canMerge;
		
		private string _Prop1;
		
		private string _Prop2;
		
		private string _Prop3;
		
		private string _Prop4;
		
		private string _Prop5;
		
		private string _Prop6;
		
		private string _Prop7;
		
		private string _Prop8;
		
		private string _Prop9;
		
		private string _Prop10;
		
		private decimal _UsedFrom;
		
		private System.Nullable<decimal> _Remaining;
		
		private System.Nullable<decimal> _UnitPriceAfterDiscount;
		
		private decimal _AvailableFromManualCalc;
		
		private System.Nullable<decimal> _Profit;
		
		private System.Nullable<decimal> _RemainingBought;
		
		private bool _ShowDiscountInPercent;
		
		private decimal _RemainingExcludeSalesReturns;

		#region Extensibility Method Definitions
		partial void OnidChanging(int value);
		partial void OnidChanged();
		partial void OnUnitPriceChanging(decimal value);
		partial void OnUnitPriceChanged();
		partial void OnDiscountChanging(decimal value);
		partial void OnDiscountChanged();
		partial void OnCountChanging(decimal value);
		partial void OnCountChanged();
		partial void OndepartmentIdChanging(int value);
		partial void OndepartmentIdChanged();
		partial void OnfromIdChanging(int value);
		partial void OnfromIdChanged();
		partial void OnReturnedChanging(bool value);
		partial void OnReturnedChanged();
		partial void OncanMergeChanging(bool value);
		partial void OncanMergeChanged();
		partial void OnProp1Changing(string value);
		partial void OnProp1Changed();
		partial void OnProp2Changing(string value);
		partial void OnProp2Changed();
		partial void OnProp3Changing(string value);
		partial void OnProp3Changed();
		partial void OnProp4Changing(string value);
		partial void OnProp4Changed();
		partial void OnProp5Changing(string value);
		partial void OnProp5Changed();
		partial void OnProp6Changing(string value);
		partial void OnProp6Changed();
		partial void OnProp7Changing(string value);
		partial void OnProp7Changed();
		partial void OnProp8Changing(string value);
		partial void OnProp8Changed();
		partial void OnProp9Changing(string value);
		partial void OnProp9Changed();
		partial void OnProp10Changing(string value);
		partial void OnProp10Changed();
		partial void OnUsedFromChanging(decimal value);
		partial void OnUsedFromChanged();
		partial void OnRemainingChanging(System.Nullable<decimal> value);
		partial void OnRemainingChanged();
		partial void OnUnitPriceAfterDiscountChanging(System.Nullable<decimal> value);
		partial void OnUnitPriceAfterDiscountChanged();
		partial void OnAvailableFromManualCalcChanging(decimal value);
		partial void OnAvailableFromManualCalcChanged();
		partial void OnProfitChanging(System.Nullable<decimal> value);
		partial void OnProfitChanged();
		partial void OnRemainingBoughtChanging(System.Nullable<decimal> value);
		partial void OnRemainingBoughtChanged();
		partial void OnShowDiscountInPercentChanging(bool value);
		partial void OnShowDiscountInPercentChanged();
		partial void OnRemainingExcludeSalesReturnsChanging(decimal value);
		partial void OnRemainingExcludeSalesReturnsChanged();
		#endregion

		/// <summary>
		/// No OnCreated hook is declared for this class. A new object keeps field defaults: numbers
		/// 0, flags false, nullable decimals null and the Prop strings null.
		/// </summary>
		public dbSaleProp()
        {
        }
        /// <summary>
        /// Identity key set by the database and copied back after insert by AutoSync.OnInsert. It
        /// stays 0 until the row is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,4) keeps four places after the point. A value such as 12.34567 is stored as
		/// 12.3457, so a reloaded row can differ slightly from the value that was set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitPrice", DbType="Decimal(18,4) NOT NULL")]
		public decimal UnitPrice
		{
			get
			{
				return this._UnitPrice;
			}
			set
			{
				if ((this._UnitPrice != value))
				{
					this.OnUnitPriceChanging(value);
					this.SendPropertyChanging();
					this._UnitPrice = value;
					this.SendPropertyChanged("UnitPrice");
					this.OnUnitPriceChanged();
				}
			}
		}
		
		/// <summary>
		/// Discount is stored as given. ShowDiscountInPercent is a separate stored flag, and
		/// nothing in this class converts between a percent and an amount.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discount", DbType="Decimal(18,4) NOT NULL")]
		public decimal Discount
		{
			get
			{
				return this._Discount;
			}
			set
			{
				if ((this._Discount != value))
				{
					this.OnDiscountChanging(value);
					this.SendPropertyChanging();
					this._Discount = value;
					this.SendPropertyChanged("Discount");
					this.OnDiscountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Count", DbType="Decimal(18,4) NOT NULL")]
		public decimal Count
		{
			get
			{
				return this._Count;
			}
			set
			{
				// Decimal equality ignores trailing zeros: 2.0m equals 2.00m. Assigning either
				// when the other is held raises no events and does not mark the row changed.
				if ((this._Count != value))
				{
					this.OnCountChanging(value);
					this.SendPropertyChanging();
					this._Count = value;
					this.SendPropertyChanged("Count");
					this.OnCountChanged();
				}
			}
		}
		
		/// <summary>
		/// Plain int column with no association in this class, so unlike the key setters in
		/// DBSerial, this setter never throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_departmentId", DbType="Int NOT NULL")]
		public int departmentId
		{
			get
			{
				return this._departmentId;
			}
			set
			{
				if ((this._departmentId != value))
				{
					this.OndepartmentIdChanging(value);
					this.SendPropertyChanging();
					this._departmentId = value;
					this.SendPropertyChanged("departmentId");
					this.OndepartmentIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fromId", DbType="Int NOT NULL")]
		public int fromId
		{
			get
			{
				return this._fromId;
			}
			set
			{
				if ((this._fromId != value))
				{
					this.OnfromIdChanging(value);
					this.SendPropertyChanging();
					this._fromId = value;
					this.SendPropertyChanged("fromId");
					this.OnfromIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Returned", DbType="Bit NOT NULL")]
		public bool Returned
		{
			get
			{
				return this._Returned;
			}
			set
			{
				if ((this._Returned != value))
				{
					this.OnReturnedChanging(value);
					this.SendPropertyChanging();
					this._Returned = value;
					this.SendPropertyChanged("Returned");
					this.OnReturnedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_canMerge", DbType="Bit NOT NULL")]
		public bool canMerge
		{
			get
			{
				return this._canMerge;
			}
			set
			{
				if ((this._canMerge != value))
				{
					this.OncanMergeChanging(value);
					this.SendPropertyChanging();
					this._canMerge = value;
					this.SendPropertyChanged("canMerge");
					this.OncanMergeChanged();
				}
			}
		}
		
		/// <summary>
		/// Prop1 to Prop10 are each mapped NOT NULL with up to 4000 Unicode characters. A new
		/// object leaves them null, so each needs a non-null string, possibly empty, before the row
		/// is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prop1", DbType="NVarChar(4000) NOT NULL", CanBeNull=false)]
		public string Prop1
		{
			get
			{
				return this._Prop1;
			}
			set
			{
				// String != compares ordinally, so "a" to "A" counts as a change, while assigning
				// an equal string held in a different instance does not.
				if ((this._Prop1 != value))
				{
					this.OnProp1Changing(value);
					this.SendPropertyChanging();
					this._Prop1 = value;
					this.SendPropertyChanged("Prop1");
					this.OnProp1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prop2", DbType="NVarChar(4000) NOT NULL", CanBeNull=false)]
		public string Prop2
		{
			get
			{
				return this._Prop2;
			}
			set
			{
				if ((this._Prop2 != value))
				{
					this.OnProp2Changing(value);
					this.SendPropertyChanging();
					this._Prop2 = value;
					this.SendPropertyChanged("Prop2");
					this.OnProp2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prop3", DbType="NVarChar(4000) NOT NULL", CanBeNull=false)]
		public string Prop3
		{
			get
			{
				return this._Prop3;
			}
			set
			{
				if ((this._Prop3 != value))
				{
					this.OnProp3Changing(value);
					this.SendPropertyChanging();
					this._Prop3 = value;
					this.SendPropertyChanged("Prop3");
					this.OnProp3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prop4", DbType="NVarChar(4000) NOT NULL", CanBeNull=false)]
		public string Prop4
		{
			get
			{
				return this._Prop4;
			}
			set
			{
				if ((this._Prop4 != value))
				{
					this.OnProp4Changing(value);
					this.SendPropertyChanging();
					this._Prop4 = value;
					this.SendPropertyChanged("Prop4");
					this.OnProp4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prop5", DbType="NVarChar(4000) NOT NULL", CanBeNull=false)]
		public string Prop5
		{
			get
			{
				return this._Prop5;
			}
			set
			{
				if ((this._Prop5 != value))
				{
					this.OnProp5Changing(value);
					this.SendPropertyChanging();
					this._Prop5 = value;
					this.SendPropertyChanged("Prop5");
					this.OnProp5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prop6", DbType="NVarChar(4000) NOT NULL", CanBeNull=false)]
		public string Prop6
		{
			get
			{
				return this._Prop6;
			}
			set
			{
				if ((this._Prop6 != value))
				{
					this.OnProp6Changing(value);
					this.SendPropertyChanging();
					this._Prop6 = value;
					this.SendPropertyChanged("Prop6");
					this.OnProp6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prop7", DbType="NVarChar(4000) NOT NULL", CanBeNull=false)]
		public string Prop7
		{
			get
			{
				return this._Prop7;
			}
			set
			{
				if ((this._Prop7 != value))
				{
					this.OnProp7Changing(value);
					this.SendPropertyChanging();
					this._Prop7 = value;
					this.SendPropertyChanged("Prop7");
					this.OnProp7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prop8", DbType="NVarChar(4000) NOT NULL", CanBeNull=false)]
		public string Prop8
		{
			get
			{
				return this._Prop8;
			}
			set
			{
				if ((this._Prop8 != value))
				{
					this.OnProp8Changing(value);
					this.SendPropertyChanging();
					this._Prop8 = value;
					this.SendPropertyChanged("Prop8");
					this.OnProp8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prop9", DbType="NVarChar(4000) NOT NULL", CanBeNull=false)]
		public string Prop9
		{
			get
			{
				return this._Prop9;
			}
			set
			{
				if ((this._Prop9 != value))
				{
					this.OnProp9Changing(value);
					this.SendPropertyChanging();
					this._Prop9 = value;
					this.SendPropertyChanged("Prop9");
					this.OnProp9Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prop10", DbType="NVarChar(4000) NOT NULL", CanBeNull=false)]
		public string Prop10
		{
			get
			{
				return this._Prop10;
			}
			set
			{
				if ((this._Prop10 != value))
				{
					this.OnProp10Changing(value);
					this.SendPropertyChanging();
					this._Prop10 = value;
					this.SendPropertyChanged("Prop10");
					this.OnProp10Changed();
				}
			}
		}
		
		/// <summary>
		/// Ordinary stored column that the object writes on insert and update, unlike Remaining
		/// below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsedFrom", DbType="Decimal(18,4) NOT NULL")]
		public decimal UsedFrom
		{
			get
			{
				return this._UsedFrom;
			}
			set
			{
				if ((this._UsedFrom != value))
				{
					this.OnUsedFromChanging(value);
					this.SendPropertyChanging();
					this._UsedFrom = value;
					this.SendPropertyChanged("UsedFrom");
					this.OnUsedFromChanged();
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated: LINQ to SQL never writes this column. AutoSync.Always refreshes it from
		/// the database after every insert and update, replacing anything set here.
		/// UpdateCheck.Never leaves it out of the concurrency check when a row is updated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remaining", AutoSync=AutoSync.Always, DbType="Decimal(19,4)", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Remaining
		{
			get
			{
				return this._Remaining;
			}
			set
			{
				// A local assignment still raises change events, so bound views see the value, but
				// it is not saved, and the next refresh overwrites it.
				if ((this._Remaining != value))
				{
					this.OnRemainingChanging(value);
					this.SendPropertyChanging();
					this._Remaining = value;
					this.SendPropertyChanged("Remaining");
					this.OnRemainingChanged();
				}
			}
		}
		
		/// <summary>
		/// Handled like Remaining: database-generated, nullable and refreshed after every insert
		/// and update. It carries up to 20 decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitPriceAfterDiscount", AutoSync=AutoSync.Always, DbType="Decimal(38,20)", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> UnitPriceAfterDiscount
		{
			get
			{
				return this._UnitPriceAfterDiscount;
			}
			set
			{
				if ((this._UnitPriceAfterDiscount != value))
				{
					this.OnUnitPriceAfterDiscountChanging(value);
					this.SendPropertyChanging();
					this._UnitPriceAfterDiscount = value;
					this.SendPropertyChanged("UnitPriceAfterDiscount");
					this.OnUnitPriceAfterDiscountChanged();
				}
			}
		}
		
		/// <summary>
		/// Not database-generated and not nullable; the object must supply it, and a new object
		/// submits 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvailableFromManualCalc", DbType="Decimal(18,4) NOT NULL")]
		public decimal AvailableFromManualCalc
		{
			get
			{
				return this._AvailableFromManualCalc;
			}
			set
			{
				if ((this._AvailableFromManualCalc != value))
				{
					this.OnAvailableFromManualCalcChanging(value);
					this.SendPropertyChanging();
					this._AvailableFromManualCalc = value;
					this.SendPropertyChanged("AvailableFromManualCalc");
					this.OnAvailableFromManualCalcChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable and written by the object, unlike the generated columns. Null and 0 count as
		/// different values in the equality check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Profit", DbType="Decimal(18,4)")]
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
					this.OnProfitChanging(value);
					this.SendPropertyChanging();
					this._Profit = value;
					this.SendPropertyChanged("Profit");
					this.OnProfitChanged();
				}
			}
		}
		
		/// <summary>
		/// Third database-generated column, refreshed on every insert and update like Remaining,
		/// and never written by the object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemainingBought", AutoSync=AutoSync.Always, DbType="Decimal(19,4)", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> RemainingBought
		{
			get
			{
				return this._RemainingBought;
			}
			set
			{
				if ((this._RemainingBought != value))
				{
					this.OnRemainingBoughtChanging(value);
					this.SendPropertyChanging();
					this._RemainingBought = value;
					this.SendPropertyChanged("RemainingBought");
					this.OnRemainingBoughtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowDiscountInPercent", DbType="Bit NOT NULL")]
		public bool ShowDiscountInPercent
		{
			get
			{
				return this._ShowDiscountInPercent;
			}
			set
			{
				if ((this._ShowDiscountInPercent != value))
				{
					this.OnShowDiscountInPercentChanging(value);
					this.SendPropertyChanging();
					this._ShowDiscountInPercent = value;
					this.SendPropertyChanged("ShowDiscountInPercent");
					this.OnShowDiscountInPercentChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored and not nullable, unlike the similarly named generated columns above. A new
		/// object submits 0 unless it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemainingExcludeSalesReturns", DbType="Decimal(18,4) NOT NULL")]
		public decimal RemainingExcludeSalesReturns
		{
			get
			{
				return this._RemainingExcludeSalesReturns;
			}
			set
			{
				if ((this._RemainingExcludeSalesReturns != value))
				{
					this.OnRemainingExcludeSalesReturnsChanging(value);
					this.SendPropertyChanging();
					this._RemainingExcludeSalesReturns = value;
					this.SendPropertyChanged("RemainingExcludeSalesReturns");
					this.OnRemainingExcludeSalesReturnsChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Fires before any field is written, with the shared empty-name args. It does nothing when
		/// no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates args naming the changed property, such as "Count". It is skipped when nobody
		/// listens.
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
