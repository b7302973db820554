namespace SyreVan.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dbMessages")]
	public class dbMessage : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _filename;
		
		private int _repeatIntervalDays;
		
		private bool _canDismiss;
		
		private int _importance;
		
		private long _minVersionRequired;
		
		private string _title;
		
		private int _typeId;
		
		private System.DateTime _startDate;
		
		private System.DateTime _endDate;
		
		private bool _showTillDismissed;
		
		private bool _showAutomatically;
		
		private long _detailId;
		
		private int _Partner;
		
		private EntitySet<dbMessageUser> _dbMessageUsers;

		public dbMessage()
		{
			this._dbMessageUsers = new EntitySet<dbMessageUser>(new Action<dbMessageUser>(this.attach_dbMessageUsers), new Action<dbMessageUser>(this.detach_dbMessageUsers));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_filename", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string filename
		{
			get
			{
				return this._filename;
			}
			set
			{
				if ((this._filename != value))
				{
					this.SendPropertyChanging();
					this._filename = value;
					this.SendPropertyChanged("filename");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_repeatIntervalDays", DbType="Int NOT NULL")]
		public int repeatIntervalDays
		{
			get
			{
				return this._repeatIntervalDays;
			}
			set
			{
				if ((this._repeatIntervalDays != value))
				{
					this.SendPropertyChanging();
					this._repeatIntervalDays = value;
					this.SendPropertyChanged("repeatIntervalDays");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_canDismiss", DbType="Bit NOT NULL")]
		public bool canDismiss
		{
			get
			{
				return this._canDismiss;
			}
			set
			{
				if ((this._canDismiss != value))
				{
					this.SendPropertyChanging();
					this._canDismiss = value;
					this.SendPropertyChanged("canDismiss");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_importance", DbType="Int NOT NULL")]
		public int importance
		{
			get
			{
				return this._importance;
			}
			set
			{
				if ((this._importance != value))
				{
					this.SendPropertyChanging();
					this._importance = value;
					this.SendPropertyChanged("importance");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_minVersionRequired", DbType="BigInt NOT NULL")]
		public long minVersionRequired
		{
			get
			{
				return this._minVersionRequired;
			}
			set
			{
				if ((this._minVersionRequired != value))
				{
					this.SendPropertyChanging();
					this._minVersionRequired = value;
					this.SendPropertyChanged("minVersionRequired");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_title", DbType="NVarChar(450) NOT NULL", CanBeNull=false)]
		public string title
		{
			get
			{
				return this._title;
			}
			set
			{
				if ((this._title != value))
				{
					this.SendPropertyChanging();
					this._title = value;
					this.SendPropertyChanged("title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeId", DbType="Int NOT NULL")]
		public int typeId
		{
			get
			{
				return this._typeId;
			}
			set
			{
				if ((this._typeId != value))
				{
					this.SendPropertyChanging();
					this._typeId = value;
					this.SendPropertyChanged("typeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_startDate", DbType="DateTime NOT NULL")]
		public System.DateTime startDate
		{
			get
			{
				return this._startDate;
			}
			set
			{
				if ((this._startDate != value))
				{
					this.SendPropertyChanging();
					this._startDate = value;
					this.SendPropertyChanged("startDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_endDate", DbType="DateTime NOT NULL")]
		public System.DateTime endDate
		{
			get
			{
				return this._endDate;
			}
			set
			{
				if ((this._endDate != value))
				{
					this.SendPropertyChanging();
					this._endDate = value;
					this.SendPropertyChanged("endDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_showTillDismissed", DbType="Bit NOT NULL")]
		public bool showTillDismissed
		{
			get
			{
				return this._showTillDismissed;
			}
			set
			{
				if ((this._showTillDismissed != value))
				{
					this.SendPropertyChanging();
					this._showTillDismissed = value;
					this.SendPropertyChanged("showTillDismissed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_showAutomatically", DbType="Bit NOT NULL")]
		public bool showAutomatically
		{
			get
			{
				return this._showAutomatically;
			}
			set
			{
				if ((this._showAutomatically != value))
				{
					this.SendPropertyChanging();
					this._showAutomatically = value;
					this.SendPropertyChanged("showAutomatically");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_detailId", DbType="BigInt NOT NULL")]
		public long detailId
		{
			get
			{
				return this._detailId;
			}
			set
			{
				if ((this._detailId != value))
				{
					this.SendPropertyChanging();
					this._detailId = value;
					this.SendPropertyChanged("detailId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Partner", DbType="Int NOT NULL")]
		public int Partner
		{
			get
			{
				return this._Partner;
			}
			set
			{
				if ((this._Partner != value))
				{
					this.SendPropertyChanging();
					this._Partner = value;
					this.SendPropertyChanged("Partner");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbMessage_dbMessageUser", Storage="_dbMessageUsers", ThisKey="id", OtherKey="messageId")]
		public EntitySet<dbMessageUser> dbMessageUsers
		{
			get
			{
				return this._dbMessageUsers;
			}
			set
			{
				this._dbMessageUsers.Assign(value);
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
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		private void attach_dbMessageUsers(dbMessageUser entity)
		{
			this.SendPropertyChanging();
			entity.dbMessage = this;
		}
		
		private void detach_dbMessageUsers(dbMessageUser entity)
		{
			this.SendPropertyChanging();
			entity.dbMessage = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dbMessageUser")]
	public class dbMessageUser : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _messageId;
		
		private int _userId;
		
		private System.DateTime _showdate;
		
		private bool _dismissed;
		
		private EntityRef<dbMessage> _dbMessage;
		
		private EntityRef<DBUser> _DBUser;

		public dbMessageUser()
		{
			this._dbMessage = default(EntityRef<dbMessage>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_messageId", DbType="Int NOT NULL")]
		public int messageId
		{
			get
			{
				return this._messageId;
			}
			set
			{
				if ((this._messageId != value))
				{
					if (this._dbMessage.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._messageId = value;
					this.SendPropertyChanged("messageId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userId", DbType="Int NOT NULL")]
		public int userId
		{
			get
			{
				return this._userId;
			}
			set
			{
				if ((this._userId != value))
				{
					if (this._DBUser.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._userId = value;
					this.SendPropertyChanged("userId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_showdate", DbType="DateTime NOT NULL")]
		public System.DateTime showdate
		{
			get
			{
				return this._showdate;
			}
			set
			{
				if ((this._showdate != value))
				{
					this.SendPropertyChanging();
					this._showdate = value;
					this.SendPropertyChanged("showdate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dismissed", DbType="Bit NOT NULL")]
		public bool dismissed
		{
			get
			{
				return this._dismissed;
			}
			set
			{
				if ((this._dismissed != value))
				{
					this.SendPropertyChanging();
					this._dismissed = value;
					this.SendPropertyChanged("dismissed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbMessage_dbMessageUser", Storage="_dbMessage", ThisKey="messageId", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public dbMessage dbMessage
		{
			get
			{
				return this._dbMessage.Entity;
			}
			set
			{
				dbMessage previousValue = this._dbMessage.Entity;
				if (((previousValue != value) 
							|| (this._dbMessage.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._dbMessage.Entity = null;
						previousValue.dbMessageUsers.Remove(this);
					}
					this._dbMessage.Entity = value;
					if ((value != null))
					{
						value.dbMessageUsers.Add(this);
						this._messageId = value.id;
					}
					else
					{
						this._messageId = default(int);
					}
					this.SendPropertyChanged("dbMessage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBUser_dbMessageUser", Storage="_DBUser", ThisKey="userId", OtherKey="PersonId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.dbMessageUsers.Remove(this);
					}
					this._DBUser.Entity = value;
					if ((value != null))
					{
						value.dbMessageUsers.Add(this);
						this._userId = value.PersonId;
					}
					else
					{
						this._userId = default(int);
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
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
