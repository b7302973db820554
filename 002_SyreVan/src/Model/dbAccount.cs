/*
 * Maps a row of the dbAccount table: an account with a name, numbering fields, a parent id,
 * several integer type and enforcement codes, minimum and maximum balance amounts and an image
 * link. It also owns two one-to-many associations, each held in an EntitySet: the DBSerial rows
 * whose StoreId equals this id, and the DBTerminal rows whose idAccount equals this id. The
 * constructor wires those sets to attach and detach callbacks. Adding or removing a child then
 * also updates the child's dbAccount reference, keeping both ends of the relation consistent. All
 * scalar setters follow the compare, notify changing, write, notify changed order that change
 * tracking relies on.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dbAccount")]
	public partial class dbAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One empty-named changing args object, shared by all instances of this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private string _name;

		private string _NickName;

		private string _comment;

		private string _number;

		private string _numberpre;

		/// <summary>
		/// parentid has no association declared in this class. It is a plain integer, and a new
		/// object stores 0 unless it is set.
		/// </summary>
		private int _parentid;

		private int _AccAccountType;

		private int _DataType;

		private int _AccBalanceSheetType;

		private bool _isDefault;

		private int _BalanceType;

		private int _BalanceEnforcement;

		private decimal _MinBalance;

		private int _MinBalanceEnforcement;

		private decimal _MaxBalance;

		private int _MaxBalanceEnforcement;

		private int _MembersCodeLen;

		private string _ImageLink;

		/// <summary>
		/// Child collections; only the constructor creates them, and afterwards they are refilled
		/// through Assign rather than replaced.
		/// </summary>
		private EntitySet<DBSerial> _DBSerials;

		private EntitySet<DBTerminal> _DBTerminals;

		public dbAccount()
		{
			// Each EntitySet receives this account's attach and detach methods. The set calls them
			// as entities are added or removed, which keeps each child's back-reference in step.
			this._DBSerials = new EntitySet<DBSerial>(new Action<DBSerial>(this.attach_DBSerials), new Action<DBSerial>(this.detach_DBSerials));
			this._DBTerminals = new EntitySet<DBTerminal>(new Action<DBTerminal>(this.attach_DBTerminals), new Action<DBTerminal>(this.detach_DBTerminals));
		}

		/// <summary>
		/// After an insert, the database identity is copied back into id. The association keys of
		/// both child sets are matched against this value.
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
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				if ((this._name != value))
				{
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NickName", DbType="NVarChar(100)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comment", DbType="NVarChar(500)")]
		public string comment
		{
			get
			{
				return this._comment;
			}
			set
			{
				if ((this._comment != value))
				{
					this.SendPropertyChanging();
					this._comment = value;
					this.SendPropertyChanged("comment");
				}
			}
		}

		/// <summary>
		/// number and numberpre are both required strings, limited to 20 and 50 characters
		/// respectively.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_number", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string number
		{
			get
			{
				return this._number;
			}
			set
			{
				if ((this._number != value))
				{
					this.SendPropertyChanging();
					this._number = value;
					this.SendPropertyChanged("number");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_numberpre", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string numberpre
		{
			get
			{
				return this._numberpre;
			}
			set
			{
				if ((this._numberpre != value))
				{
					this.SendPropertyChanging();
					this._numberpre = value;
					this.SendPropertyChanged("numberpre");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parentid", DbType="Int NOT NULL")]
		public int parentid
		{
			get
			{
				return this._parentid;
			}
			set
			{
				if ((this._parentid != value))
				{
					this.SendPropertyChanging();
					this._parentid = value;
					this.SendPropertyChanged("parentid");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccAccountType", DbType="Int NOT NULL")]
		public int AccAccountType
		{
			get
			{
				return this._AccAccountType;
			}
			set
			{
				if ((this._AccAccountType != value))
				{
					this.SendPropertyChanging();
					this._AccAccountType = value;
					this.SendPropertyChanged("AccAccountType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataType", DbType="Int NOT NULL")]
		public int DataType
		{
			get
			{
				return this._DataType;
			}
			set
			{
				if ((this._DataType != value))
				{
					this.SendPropertyChanging();
					this._DataType = value;
					this.SendPropertyChanged("DataType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccBalanceSheetType", DbType="Int NOT NULL")]
		public int AccBalanceSheetType
		{
			get
			{
				return this._AccBalanceSheetType;
			}
			set
			{
				if ((this._AccBalanceSheetType != value))
				{
					this.SendPropertyChanging();
					this._AccBalanceSheetType = value;
					this.SendPropertyChanged("AccBalanceSheetType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isDefault", DbType="Bit NOT NULL")]
		public bool isDefault
		{
			get
			{
				return this._isDefault;
			}
			set
			{
				if ((this._isDefault != value))
				{
					this.SendPropertyChanging();
					this._isDefault = value;
					this.SendPropertyChanged("isDefault");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceType", DbType="Int NOT NULL")]
		public int BalanceType
		{
			get
			{
				return this._BalanceType;
			}
			set
			{
				if ((this._BalanceType != value))
				{
					this.SendPropertyChanging();
					this._BalanceType = value;
					this.SendPropertyChanged("BalanceType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceEnforcement", DbType="Int NOT NULL")]
		public int BalanceEnforcement
		{
			get
			{
				return this._BalanceEnforcement;
			}
			set
			{
				if ((this._BalanceEnforcement != value))
				{
					this.SendPropertyChanging();
					this._BalanceEnforcement = value;
					this.SendPropertyChanged("BalanceEnforcement");
				}
			}
		}

		/// <summary>
		/// Decimal(18,4) keeps 4 digits after the point and at most 14 before it, so
		/// 99999999999999.9999 is the largest value that fits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinBalance", DbType="Decimal(18,4) NOT NULL")]
		public decimal MinBalance
		{
			get
			{
				return this._MinBalance;
			}
			set
			{
				if ((this._MinBalance != value))
				{
					this.SendPropertyChanging();
					this._MinBalance = value;
					this.SendPropertyChanged("MinBalance");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinBalanceEnforcement", DbType="Int NOT NULL")]
		public int MinBalanceEnforcement
		{
			get
			{
				return this._MinBalanceEnforcement;
			}
			set
			{
				if ((this._MinBalanceEnforcement != value))
				{
					this.SendPropertyChanging();
					this._MinBalanceEnforcement = value;
					this.SendPropertyChanged("MinBalanceEnforcement");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxBalance", DbType="Decimal(18,4) NOT NULL")]
		public decimal MaxBalance
		{
			get
			{
				return this._MaxBalance;
			}
			set
			{
				if ((this._MaxBalance != value))
				{
					this.SendPropertyChanging();
					this._MaxBalance = value;
					this.SendPropertyChanged("MaxBalance");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxBalanceEnforcement", DbType="Int NOT NULL")]
		public int MaxBalanceEnforcement
		{
			get
			{
				return this._MaxBalanceEnforcement;
			}
			set
			{
				if ((this._MaxBalanceEnforcement != value))
				{
					this.SendPropertyChanging();
					this._MaxBalanceEnforcement = value;
					this.SendPropertyChanged("MaxBalanceEnforcement");
				}
			}
		}

		/// <summary>
		/// MembersCodeLen is stored as an int with no range check in the setter, so zero or
		/// negative values are accepted here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MembersCodeLen", DbType="Int NOT NULL")]
		public int MembersCodeLen
		{
			get
			{
				return this._MembersCodeLen;
			}
			set
			{
				if ((this._MembersCodeLen != value))
				{
					this.SendPropertyChanging();
					this._MembersCodeLen = value;
					this.SendPropertyChanged("MembersCodeLen");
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
		/// Navigating DBSerials loads the DBSerial rows whose StoreId equals this account's id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbAccount_DBSerial", Storage="_DBSerials", ThisKey="id", OtherKey="StoreId")]
		public EntitySet<DBSerial> DBSerials
		{
			get
			{
				return this._DBSerials;
			}
			set
			{
				// Assign replaces the contents of the existing set with the given items instead of
				// swapping the set object. The attach and detach callbacks still run for the
				// entities that are added or dropped.
				this._DBSerials.Assign(value);
			}
		}

		/// <summary>
		/// DBTerminals holds the DBTerminal rows whose idAccount equals this account's id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbAccount_DBTerminal", Storage="_DBTerminals", ThisKey="id", OtherKey="idAccount")]
		public EntitySet<DBTerminal> DBTerminals
		{
			get
			{
				return this._DBTerminals;
			}
			set
			{
				this._DBTerminals.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// These virtual notification methods let a derived class hook every change. The attach and
		/// detach callbacks below also call SendPropertyChanging, so the account itself is reported
		/// as changing when its child sets change.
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
		/// Called by _DBSerials when an entity is added. The account first signals it is changing,
		/// then points the child's dbAccount reference at this account.
		/// </summary>
		private void attach_DBSerials(DBSerial entity)
		{
			this.SendPropertyChanging();
			entity.dbAccount = this;
		}

		/// <summary>
		/// Called when an entity is removed from _DBSerials; clearing the child's dbAccount
		/// reference detaches it from this account on the other side of the relation.
		/// </summary>
		private void detach_DBSerials(DBSerial entity)
		{
			this.SendPropertyChanging();
			entity.dbAccount = null;
		}

		/// <summary>
		/// Same pattern as attach_DBSerials, for the DBTerminals set.
		/// </summary>
		private void attach_DBTerminals(DBTerminal entity)
		{
			this.SendPropertyChanging();
			entity.dbAccount = this;
		}

		/// <summary>
		/// Clears the terminal's dbAccount reference when it is removed from DBTerminals.
		/// </summary>
		private void detach_DBTerminals(DBTerminal entity)
		{
			this.SendPropertyChanging();
			entity.dbAccount = null;
		}
	}
}
