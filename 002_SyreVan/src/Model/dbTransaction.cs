/*
 * Maps one row of dbo.dbTransactions to a LINQ to SQL entity. Each column setter compares the new
 * value with its field. It raises PropertyChanging, using a shared argument with an empty name,
 * before the write, and PropertyChanged with the column name after it, so a tracking DataContext
 * can record the original state. The two EntitySets call attach/detach handlers that set or clear
 * each child's dbTransaction back-reference, and the DBUser and DbDriver setters keep both ends of
 * their relations in step. UserId is both a column and the key of the DBUser relation, so once
 * DBUser is loaded or assigned, UserId can only change through DBUser.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dbTransactions")]
	public partial class dbTransaction : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is sent for every PropertyChanging, so
		/// handlers learn only that this entity is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// The column attributes name these fields as Storage, so LINQ to SQL writes them directly
		/// when it materializes a row, without going through the setters or raising their events.
		/// </summary>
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
		/// Child rows whose transId equals this entity's id; the set is created once in the
		/// constructor and is never replaced.
		/// </summary>
		private EntitySet<dbTransactionItem> _dbTransactionItems;

		private EntitySet<DBTransactionFile> _DBTransactionFiles;

		/// <summary>
		/// A default EntityRef has no loaded or assigned value; the UserId, DBUser and DbDriver
		/// setters all test this.
		/// </summary>
		private EntityRef<DBUser> _DBUser;

		private EntityRef<DbDriver> _DbDriver;

		public dbTransaction()
		{
			// Passing the attach/detach handlers means every Add or Remove on the set also sets or
			// clears the child's dbTransaction.
			this._dbTransactionItems = new EntitySet<dbTransactionItem>(new Action<dbTransactionItem>(this.attach_dbTransactionItems), new Action<dbTransactionItem>(this.detach_dbTransactionItems));
			this._DBTransactionFiles = new EntitySet<DBTransactionFile>(new Action<DBTransactionFile>(this.attach_DBTransactionFiles), new Action<DBTransactionFile>(this.detach_DBTransactionFiles));
			this._DBUser = default(EntityRef<DBUser>);
			this._DbDriver = default(EntityRef<DbDriver>);
		}

		/// <summary>
		/// The database assigns the IDENTITY value on insert, and AutoSync.OnInsert copies it back
		/// into id after SubmitChanges, so a new entity reads 0 until it has been submitted.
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
				// Assigning the value already held raises no events, so the entity is not marked
				// as changed.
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

		/// <summary>
		/// The string comparison is by value, so null and an empty string count as different and
		/// switching between them raises both events.
		/// </summary>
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
					// Once the DBUser reference holds a value, changing the raw key would leave
					// the two out of step, so this throws
					// ForeignKeyReferenceAlreadyHasValueException; change the user by assigning
					// DBUser, including null.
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

		/// <summary>
		/// The column keeps four decimal places.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbTransaction_dbTransactionItem", Storage="_dbTransactionItems", ThisKey="id", OtherKey="transId")]
		public EntitySet<dbTransactionItem> dbTransactionItems
		{
			get
			{
				return this._dbTransactionItems;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the attach and detach handlers run for the items added and removed.
				this._dbTransactionItems.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbTransaction_DBTransactionFile", Storage="_DBTransactionFiles", ThisKey="id", OtherKey="transId")]
		public EntitySet<DBTransactionFile> DBTransactionFiles
		{
			get
			{
				return this._DBTransactionFiles;
			}
			set
			{
				this._DBTransactionFiles.Assign(value);
			}
		}

		/// <summary>
		/// This is the non-owning side of a one-to-one relation: the driver row holds IdTransaction
		/// pointing at this id, so assigning here sets the driver's back-reference and changes no
		/// key on this entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbTransaction_DbDriver", Storage="_DbDriver", ThisKey="id", OtherKey="IdTransaction", IsUnique=true, IsForeignKey=false)]
		public DbDriver DbDriver
		{
			get
			{
				return this._DbDriver.Entity;
			}
			set
			{
				DbDriver previousValue = this._DbDriver.Entity;
				// The second condition lets the first assignment go through even when it equals
				// the current empty value, so an explicit null still marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._DbDriver.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old driver's back-reference is reset, so
						// that during the reset this entity no longer points to it.
						this._DbDriver.Entity = null;
						previousValue.dbTransaction = null;
					}
					this._DbDriver.Entity = value;
					if ((value != null))
					{
						value.dbTransaction = this;
					}
					this.SendPropertyChanged("DbDriver");
				}
			}
		}

		/// <summary>
		/// UserId on this side matches PersonId on the user, and the user's dbTransactions
		/// collection is the other end.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBUser_dbTransaction", Storage="_DBUser", ThisKey="UserId", OtherKey="PersonId", IsForeignKey=true)]
		public DBUser DBUser
		{
			get
			{
				return this._DBUser.Entity;
			}
			set
			{
				DBUser previousValue = this._DBUser.Entity;
				if (((previousValue != value) 
							|| (this._DBUser.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DBUser.Entity = null;
						// The entity is removed from the old user's collection and added to the
						// new user's collection, so both users' lists stay consistent with this
						// reference.
						previousValue.dbTransactions.Remove(this);
					}
					this._DBUser.Entity = value;
					if ((value != null))
					{
						value.dbTransactions.Add(this);
						// The key is written directly to the field because the UserId setter would
						// throw now that the reference holds a value. For example, assigning a
						// user with PersonId 7 makes UserId 7, and assigning null resets it to 0.
						this._UserId = value.PersonId;
					}
					else
					{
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
				// Only subscribers receive this; a DataContext that tracks an
				// INotifyPropertyChanging entity subscribes so that it can copy the original
				// values before the first change.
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

		private void attach_dbTransactionItems(dbTransactionItem entity)
		{
			// PropertyChanging is raised on the parent before the child's back-reference is set,
			// so adding to or removing from the parent's set also counts as a change to the
			// parent.
			this.SendPropertyChanging();
			entity.dbTransaction = this;
		}

		private void detach_dbTransactionItems(dbTransactionItem entity)
		{
			this.SendPropertyChanging();
			entity.dbTransaction = null;
		}

		private void attach_DBTransactionFiles(DBTransactionFile entity)
		{
			this.SendPropertyChanging();
			entity.dbTransaction = this;
		}

		private void detach_DBTransactionFiles(DBTransactionFile entity)
		{
			this.SendPropertyChanging();
			entity.dbTransaction = null;
		}
	}
}
