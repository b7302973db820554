/*
 * Maps one row of dbo.DBProduct for LINQ to SQL. Each row holds a product's names, codes, units,
 * prices, stock limits, flags, and department and store ids, plus the DBSerial rows that point
 * back to it. Every column setter follows the same path: if the new value differs, it raises
 * PropertyChanging, stores the field, then raises PropertyChanged with the property's name. This
 * lets a DataContext record the old state before the write and lets bound views refresh after it.
 * The DBSerials collection calls attach_DBSerials or detach_DBSerials whenever a serial is added
 * or removed, so each serial's DBProduct reference stays in step with the set.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DBProduct")]
	public partial class DBProduct : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One args instance is reused by every setter's PropertyChanging call, so raising that
		/// event allocates nothing; PropertyChanged, by contrast, builds new args carrying the
		/// property name each time.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private string _Name;

		private string _NickName;

		private string _Code;

		private System.Nullable<int> _ProdCode;

		private string _Comment;

		private string _unit;

		private string _bigunit;

		private decimal _ConvertionRatio;

		private decimal _SellPrice;

		private decimal _BuyPrice;

		private decimal _ConsumerPrice;

		private decimal _minAvail;

		private decimal _maxAvail;

		private bool _IsService;

		private bool _hidden;

		private bool _Taxable;

		private bool _DecimalUnit;

		private decimal _UnitWeight;

		private int _departmentid;

		private int _StroeId;

		private string _MovadianUnitCode;

		private string _ImageLink;

		/// <summary>
		/// Created once in the constructor and never replaced; the DBSerials setter copies items
		/// into it instead of swapping the instance, so the attach and detach callbacks stay wired.
		/// </summary>
		private EntitySet<DBSerial> _DBSerials;

		public DBProduct()
		{
			// The callbacks are bound here, before any serial can be added, so every DBSerial that
			// enters or leaves the set gets its back-reference updated.
			this._DBSerials = new EntitySet<DBSerial>(new Action<DBSerial>(this.attach_DBSerials), new Action<DBSerial>(this.detach_DBSerials));
		}

		/// <summary>
		/// The database assigns id as an IDENTITY on insert, and AutoSync.OnInsert makes LINQ to
		/// SQL read the new value back into this property afterwards; a new product shows 0 until
		/// then.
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
				// The equality guard means assigning the value already held raises neither event.
				if ((this._id != value))
				{
					// PropertyChanging must fire before the field is written so a tracking
					// DataContext can capture the original values first; PropertyChanged follows
					// once the new value is stored.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}

		/// <summary>
		/// Name is NOT NULL with CanBeNull=false, so a product needs a Name before it is submitted;
		/// NickName, Code and the other NVarChar columns below accept null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NickName", DbType="NVarChar(200)")]
		public string NickName
		{
			get
			{
				return this._NickName;
			}
			set
			{
				if ((this._NickName != value))
				{
					this.SendPropertyChanging();
					this._NickName = value;
					this.SendPropertyChanged("NickName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(50)")]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}

		/// <summary>
		/// ProdCode is nullable and the != check is lifted over int?, so going from null to 0
		/// counts as a change and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProdCode", DbType="Int")]
		public System.Nullable<int> ProdCode
		{
			get
			{
				return this._ProdCode;
			}
			set
			{
				if ((this._ProdCode != value))
				{
					this.SendPropertyChanging();
					this._ProdCode = value;
					this.SendPropertyChanged("ProdCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(500)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_unit", DbType="NVarChar(50)")]
		public string unit
		{
			get
			{
				return this._unit;
			}
			set
			{
				if ((this._unit != value))
				{
					this.SendPropertyChanging();
					this._unit = value;
					this.SendPropertyChanged("unit");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bigunit", DbType="NVarChar(50)")]
		public string bigunit
		{
			get
			{
				return this._bigunit;
			}
			set
			{
				if ((this._bigunit != value))
				{
					this.SendPropertyChanging();
					this._bigunit = value;
					this.SendPropertyChanged("bigunit");
				}
			}
		}

		/// <summary>
		/// Decimal(18,4) NOT NULL, like every decimal column in this class: never null, at most
		/// four digits after the point, and an unset value is saved as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConvertionRatio", DbType="Decimal(18,4) NOT NULL")]
		public decimal ConvertionRatio
		{
			get
			{
				return this._ConvertionRatio;
			}
			set
			{
				if ((this._ConvertionRatio != value))
				{
					this.SendPropertyChanging();
					this._ConvertionRatio = value;
					this.SendPropertyChanged("ConvertionRatio");
				}
			}
		}

		/// <summary>
		/// The three price columns are independent; no setter derives one price from another or
		/// checks their order.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SellPrice", DbType="Decimal(18,4) NOT NULL")]
		public decimal SellPrice
		{
			get
			{
				return this._SellPrice;
			}
			set
			{
				if ((this._SellPrice != value))
				{
					this.SendPropertyChanging();
					this._SellPrice = value;
					this.SendPropertyChanged("SellPrice");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyPrice", DbType="Decimal(18,4) NOT NULL")]
		public decimal BuyPrice
		{
			get
			{
				return this._BuyPrice;
			}
			set
			{
				if ((this._BuyPrice != value))
				{
					this.SendPropertyChanging();
					this._BuyPrice = value;
					this.SendPropertyChanged("BuyPrice");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsumerPrice", DbType="Decimal(18,4) NOT NULL")]
		public decimal ConsumerPrice
		{
			get
			{
				return this._ConsumerPrice;
			}
			set
			{
				if ((this._ConsumerPrice != value))
				{
					this.SendPropertyChanging();
					this._ConsumerPrice = value;
					this.SendPropertyChanged("ConsumerPrice");
				}
			}
		}

		/// <summary>
		/// No check here ties minAvail to maxAvail, so either may be set to any decimal, including
		/// a minimum above the maximum.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_minAvail", DbType="Decimal(18,4) NOT NULL")]
		public decimal minAvail
		{
			get
			{
				return this._minAvail;
			}
			set
			{
				if ((this._minAvail != value))
				{
					this.SendPropertyChanging();
					this._minAvail = value;
					this.SendPropertyChanged("minAvail");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_maxAvail", DbType="Decimal(18,4) NOT NULL")]
		public decimal maxAvail
		{
			get
			{
				return this._maxAvail;
			}
			set
			{
				if ((this._maxAvail != value))
				{
					this.SendPropertyChanging();
					this._maxAvail = value;
					this.SendPropertyChanged("maxAvail");
				}
			}
		}

		/// <summary>
		/// The bool columns map to Bit NOT NULL, so a new product stores false for any flag it
		/// never sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsService", DbType="Bit NOT NULL")]
		public bool IsService
		{
			get
			{
				return this._IsService;
			}
			set
			{
				if ((this._IsService != value))
				{
					this.SendPropertyChanging();
					this._IsService = value;
					this.SendPropertyChanged("IsService");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hidden", DbType="Bit NOT NULL")]
		public bool hidden
		{
			get
			{
				return this._hidden;
			}
			set
			{
				if ((this._hidden != value))
				{
					this.SendPropertyChanging();
					this._hidden = value;
					this.SendPropertyChanged("hidden");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Taxable", DbType="Bit NOT NULL")]
		public bool Taxable
		{
			get
			{
				return this._Taxable;
			}
			set
			{
				if ((this._Taxable != value))
				{
					this.SendPropertyChanging();
					this._Taxable = value;
					this.SendPropertyChanged("Taxable");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecimalUnit", DbType="Bit NOT NULL")]
		public bool DecimalUnit
		{
			get
			{
				return this._DecimalUnit;
			}
			set
			{
				if ((this._DecimalUnit != value))
				{
					this.SendPropertyChanging();
					this._DecimalUnit = value;
					this.SendPropertyChanged("DecimalUnit");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitWeight", DbType="Decimal(18,4) NOT NULL")]
		public decimal UnitWeight
		{
			get
			{
				return this._UnitWeight;
			}
			set
			{
				if ((this._UnitWeight != value))
				{
					this.SendPropertyChanging();
					this._UnitWeight = value;
					this.SendPropertyChanged("UnitWeight");
				}
			}
		}

		/// <summary>
		/// departmentid and StroeId are plain Int NOT NULL columns with no association mapped in
		/// this class, so nothing here loads or checks the rows they name; unset, they are saved as
		/// 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_departmentid", DbType="Int NOT NULL")]
		public int departmentid
		{
			get
			{
				return this._departmentid;
			}
			set
			{
				if ((this._departmentid != value))
				{
					this.SendPropertyChanging();
					this._departmentid = value;
					this.SendPropertyChanged("departmentid");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StroeId", DbType="Int NOT NULL")]
		public int StroeId
		{
			get
			{
				return this._StroeId;
			}
			set
			{
				if ((this._StroeId != value))
				{
					this.SendPropertyChanging();
					this._StroeId = value;
					this.SendPropertyChanged("StroeId");
				}
			}
		}

		/// <summary>
		/// Same NVarChar(20) width as MovadianUnit.Code, but no association links the two here, so
		/// the value is stored as given without a lookup.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MovadianUnitCode", DbType="NVarChar(20)")]
		public string MovadianUnitCode
		{
			get
			{
				return this._MovadianUnitCode;
			}
			set
			{
				if ((this._MovadianUnitCode != value))
				{
					this.SendPropertyChanging();
					this._MovadianUnitCode = value;
					this.SendPropertyChanged("MovadianUnitCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageLink", DbType="NVarChar(200)")]
		public string ImageLink
		{
			get
			{
				return this._ImageLink;
			}
			set
			{
				if ((this._ImageLink != value))
				{
					this.SendPropertyChanging();
					this._ImageLink = value;
					this.SendPropertyChanged("ImageLink");
				}
			}
		}

		/// <summary>
		/// Links the DBSerial rows whose ProductionId equals this product's id; for a product
		/// loaded through a DataContext, the set is fetched when first enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBProduct_DBSerial", Storage="_DBSerials", ThisKey="id", OtherKey="ProductionId")]
		public EntitySet<DBSerial> DBSerials
		{
			get
			{
				return this._DBSerials;
			}
			set
			{
				// Assign replaces the contents of the existing set with the given items instead of
				// swapping the instance, so the attach and detach callbacks keep firing for later
				// changes.
				this._DBSerials.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so a partial or derived class can hook in; with no subscribers it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Runs when a serial is added to DBSerials: the product is announced as changing first,
		/// then the serial's DBProduct is pointed here so both ends of the association agree.
		/// </summary>
		private void attach_DBSerials(DBSerial entity)
		{
			this.SendPropertyChanging();
			entity.DBProduct = this;
		}

		/// <summary>
		/// Mirror of attach_DBSerials for removal: after the changing notice, the serial's
		/// DBProduct reference is cleared.
		/// </summary>
		private void detach_DBSerials(DBSerial entity)
		{
			this.SendPropertyChanging();
			entity.DBProduct = null;
		}
	}
}
