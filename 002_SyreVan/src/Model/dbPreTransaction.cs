/*
 * Maps one row of dbo.dbPreTransactions to an object with header fields, a collection of
 * dbPreTransactionItem rows and a reference to its DBUser. Both links are kept two-way: adding or
 * removing an item rewrites that item's dbPreTransaction, and setting DBUser moves this object
 * between users' dbPreTransactions collections and copies the user's PersonId into UserId. UserId
 * can be set directly only while no user has been loaded or assigned; after that, change the user
 * through DBUser.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dbPreTransactions")]
	public partial class dbPreTransaction : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private int _Number;

		private System.DateTime _Date;

		private int _TransactionType;

		private int _TransactionSubType;

		private int _PersonId;

		private string _personname;

		private int _SecPersonId;

		private string _SecPersonName;

		private int _Marketer;

		private int _UserId;

		private string _comment;

		private string _ExternalDocNo;

		private decimal _amount;

		/// <summary>
		/// Child rows whose transId equals this id; the set is created once in the constructor and
		/// never replaced.
		/// </summary>
		private EntitySet<dbPreTransactionItem> _dbPreTransactionItems;

		/// <summary>
		/// Holds the linked user, possibly loaded lazily by a DataContext; HasLoadedOrAssignedValue
		/// tells whether it has been loaded or set yet.
		/// </summary>
		private EntityRef<DBUser> _DBUser;

		public dbPreTransaction()
		{
			// The two callbacks run whenever an item enters or leaves the set, which is how each
			// child's back-reference stays in step with the collection.
			this._dbPreTransactionItems = new EntitySet<dbPreTransactionItem>(new Action<dbPreTransactionItem>(this.attach_dbPreTransactionItems), new Action<dbPreTransactionItem>(this.detach_dbPreTransactionItems));
			// An empty reference, so HasLoadedOrAssignedValue starts false and UserId may be set
			// freely on a new object.
			this._DBUser = default(EntityRef<DBUser>);
		}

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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Number", DbType="Int NOT NULL")]
		public int Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				if ((this._Number != value))
				{
					this.SendPropertyChanging();
					this._Number = value;
					this.SendPropertyChanged("Number");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Date
		{
			get
			{
				return this._Date;
			}
			set
			{
				if ((this._Date != value))
				{
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged("Date");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionType", DbType="Int NOT NULL")]
		public int TransactionType
		{
			get
			{
				return this._TransactionType;
			}
			set
			{
				if ((this._TransactionType != value))
				{
					this.SendPropertyChanging();
					this._TransactionType = value;
					this.SendPropertyChanged("TransactionType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionSubType", DbType="Int NOT NULL")]
		public int TransactionSubType
		{
			get
			{
				return this._TransactionSubType;
			}
			set
			{
				if ((this._TransactionSubType != value))
				{
					this.SendPropertyChanging();
					this._TransactionSubType = value;
					this.SendPropertyChanged("TransactionSubType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersonId", DbType="Int NOT NULL")]
		public int PersonId
		{
			get
			{
				return this._PersonId;
			}
			set
			{
				if ((this._PersonId != value))
				{
					this.SendPropertyChanging();
					this._PersonId = value;
					this.SendPropertyChanged("PersonId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_personname", DbType="NVarChar(200)")]
		public string personname
		{
			get
			{
				return this._personname;
			}
			set
			{
				if ((this._personname != value))
				{
					this.SendPropertyChanging();
					this._personname = value;
					this.SendPropertyChanged("personname");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecPersonId", DbType="Int NOT NULL")]
		public int SecPersonId
		{
			get
			{
				return this._SecPersonId;
			}
			set
			{
				if ((this._SecPersonId != value))
				{
					this.SendPropertyChanging();
					this._SecPersonId = value;
					this.SendPropertyChanged("SecPersonId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecPersonName", DbType="NVarChar(200)")]
		public string SecPersonName
		{
			get
			{
				return this._SecPersonName;
			}
			set
			{
				if ((this._SecPersonName != value))
				{
					this.SendPropertyChanging();
					this._SecPersonName = value;
					this.SendPropertyChanged("SecPersonName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Marketer", DbType="Int NOT NULL")]
		public int Marketer
		{
			get
			{
				return this._Marketer;
			}
			set
			{
				if ((this._Marketer != value))
				{
					this.SendPropertyChanging();
					this._Marketer = value;
					this.SendPropertyChanged("Marketer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int NOT NULL")]
		public int UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					// Once a user is loaded or assigned, UserId must follow it, so the setter
					// refuses a bare key change; reading DBUser on a tracked object can load the
					// reference and make later UserId writes throw.
					if (this._DBUser.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalDocNo", DbType="NVarChar(50)")]
		public string ExternalDocNo
		{
			get
			{
				return this._ExternalDocNo;
			}
			set
			{
				if ((this._ExternalDocNo != value))
				{
					this.SendPropertyChanging();
					this._ExternalDocNo = value;
					this.SendPropertyChanged("ExternalDocNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_amount", DbType="Decimal(18,4) NOT NULL")]
		public decimal amount
		{
			get
			{
				return this._amount;
			}
			set
			{
				if ((this._amount != value))
				{
					this.SendPropertyChanging();
					this._amount = value;
					this.SendPropertyChanged("amount");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbPreTransaction_dbPreTransactionItem", Storage="_dbPreTransactionItems", ThisKey="id", OtherKey="transId")]
		public EntitySet<dbPreTransactionItem> dbPreTransactionItems
		{
			get
			{
				return this._dbPreTransactionItems;
			}
			set
			{
				// Assign keeps the same EntitySet instance and replaces its contents, so the
				// attach and detach callbacks fire for the items added and removed.
				this._dbPreTransactionItems.Assign(value);
			}
		}

		/// <summary>
		/// ThisKey UserId matches DBUser.PersonId, so the assigned user's PersonId becomes this
		/// row's UserId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBUser_dbPreTransaction", Storage="_DBUser", ThisKey="UserId", OtherKey="PersonId", IsForeignKey=true)]
		public DBUser DBUser
		{
			get
			{
				return this._DBUser.Entity;
			}
			set
			{
				DBUser previousValue = this._DBUser.Entity;
				// Runs also when the value is unchanged but nothing was loaded or assigned yet, so
				// assigning null to a fresh object still marks the reference as set.
				if (((previousValue != value) 
							|| (this._DBUser.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old user's collection is touched, so
						// if removal calls back into this setter with null it finds no change and
						// returns.
						this._DBUser.Entity = null;
						previousValue.dbPreTransactions.Remove(this);
					}
					this._DBUser.Entity = value;
					if ((value != null))
					{
						// The reference already holds value here, so a callback from Add that sets
						// DBUser to the same user finds nothing to do.
						value.dbPreTransactions.Add(this);
						// Written to the field directly because the UserId setter would throw now
						// that a user is assigned; a user with PersonId 7 gives UserId 7.
						this._UserId = value.PersonId;
					}
					else
					{
						// With no user the key falls back to 0, and only the DBUser name is
						// announced in PropertyChanged, not UserId.
						this._UserId = default(int);
					}
					this.SendPropertyChanged("DBUser");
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

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Called by the EntitySet on Add; raising changing first lets tracking record this object
		/// before the child's reference is pointed here.
		/// </summary>
		private void attach_dbPreTransactionItems(dbPreTransactionItem entity)
		{
			this.SendPropertyChanging();
			entity.dbPreTransaction = this;
		}

		private void detach_dbPreTransactionItems(dbPreTransactionItem entity)
		{
			this.SendPropertyChanging();
			entity.dbPreTransaction = null;
		}
	}
}
