/*
 * Maps a row of dbo.DBLog, an activity record tied to one DBUser through UserId. It also carries
 * an optional RecordId, ActionTypeId and TableId, a free-text Comment, a required ActivityDate and
 * an optional SystemName. UserId and the DBUser reference are kept consistent: the key becomes
 * read-only once the reference is loaded or assigned. Assigning the reference copies the user's
 * PersonId into UserId and moves the row between users' DBLogs sets.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DBLog")]
	public partial class DBLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private int _UserId;

		private System.Nullable<int> _RecordId;

		/// <summary>
		/// Both TinyInt columns hold null or a value from 0 to 255.
		/// </summary>
		private System.Nullable<byte> _ActionTypeId;

		private System.Nullable<byte> _TableId;

		private string _Comment;

		private System.DateTime _ActivityDate;

		private string _SystemName;

		private EntityRef<DBUser> _DBUser;

		public DBLog()
		{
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
					// Once a user object is attached, the key must change through DBUser; setting
					// it directly throws instead of letting the two disagree.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", DbType="Int")]
		public System.Nullable<int> RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				// Nullable comparison is lifted, so null to 5 or 5 to null counts as a change,
				// while null to null does not.
				if ((this._RecordId != value))
				{
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActionTypeId", DbType="TinyInt")]
		public System.Nullable<byte> ActionTypeId
		{
			get
			{
				return this._ActionTypeId;
			}
			set
			{
				if ((this._ActionTypeId != value))
				{
					this.SendPropertyChanging();
					this._ActionTypeId = value;
					this.SendPropertyChanged("ActionTypeId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableId", DbType="TinyInt")]
		public System.Nullable<byte> TableId
		{
			get
			{
				return this._TableId;
			}
			set
			{
				if ((this._TableId != value))
				{
					this.SendPropertyChanging();
					this._TableId = value;
					this.SendPropertyChanged("TableId");
				}
			}
		}

		/// <summary>
		/// NVarChar(MAX) puts no practical length limit on Comment, unlike the 100-character
		/// SystemName.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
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

		/// <summary>
		/// Not nullable, so it must be set before insert; the default DateTime.MinValue lies below
		/// the range a SQL Server datetime column accepts, and an unset value fails at submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityDate", DbType="DateTime NOT NULL")]
		public System.DateTime ActivityDate
		{
			get
			{
				return this._ActivityDate;
			}
			set
			{
				if ((this._ActivityDate != value))
				{
					this.SendPropertyChanging();
					this._ActivityDate = value;
					this.SendPropertyChanged("ActivityDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemName", DbType="NVarChar(100)")]
		public string SystemName
		{
			get
			{
				return this._SystemName;
			}
			set
			{
				if ((this._SystemName != value))
				{
					this.SendPropertyChanging();
					this._SystemName = value;
					this.SendPropertyChanged("SystemName");
				}
			}
		}

		/// <summary>
		/// The link joins UserId to DBUser.PersonId, so a log for the user whose PersonId is 12
		/// stores UserId 12.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBUser_DBLog", Storage="_DBUser", ThisKey="UserId", OtherKey="PersonId", IsForeignKey=true)]
		public DBUser DBUser
		{
			get
			{
				return this._DBUser.Entity;
			}
			set
			{
				DBUser previousValue = this._DBUser.Entity;
				// Runs on a real change, or on the first assignment even if it repeats the
				// unloaded null.
				if (((previousValue != value) 
							|| (this._DBUser.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Unlinks the row from the previous user's DBLogs before linking the new
						// user, so it is never in two users' sets.
						this._DBUser.Entity = null;
						previousValue.DBLogs.Remove(this);
					}
					this._DBUser.Entity = value;
					if ((value != null))
					{
						value.DBLogs.Add(this);
						this._UserId = value.PersonId;
					}
					else
					{
						// Clearing the user sets UserId to 0; unlike the cascade links on
						// DBFormulaItem and DBPersonGroup, this does not mark the log for
						// deletion.
						this._UserId = default(int);
					}
					this.SendPropertyChanged("DBUser");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The empty property name tells listeners only that some value of this row is about to
		/// change.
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
	}
}
