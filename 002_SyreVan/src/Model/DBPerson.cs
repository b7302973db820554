/*
 * Maps a row of dbo.DBPerson: name, company and identification fields, a Genre integer, a decimal
 * Credit, an optional zone and free text. A person owns three one-to-many sets (DbDrivers,
 * DBTemplateFormulas, DBWarranties), whose attach and detach callbacks set or clear each child's
 * DBPerson reference. It refers to at most one DBZone through the nullable ZoneId. It is paired
 * with at most one DBUser, whose PersonId carries the key. Every setter skips equal values and
 * raises PropertyChanging before and PropertyChanged after the store, which the DataContext uses
 * to track edits.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DBPerson")]
	public partial class DBPerson : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every setter; the empty name says only that some field of this person is about
		/// to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private string _firstName;

		private string _lastName;

		private string _company;

		private string _nickName;

		private string _taxid;

		private string _zipcode;

		private string _SSN;

		private string _CertificateNumber;

		private int _Genre;

		private decimal _Credit;

		private System.Nullable<int> _ZoneId;

		private string _comment;

		private string _ImageLink;

		/// <summary>
		/// The three sets are keyed by this id: DbDriver rows match on IdDriver, and formulas and
		/// warranties match on idPerson.
		/// </summary>
		private EntitySet<DbDriver> _DbDrivers;

		private EntitySet<DBTemplateFormula> _DBTemplateFormulas;

		private EntitySet<DBWarranty> _DBWarranties;

		/// <summary>
		/// ZoneId carries the key for DBZone, while for DBUser the key lives on the user as
		/// PersonId, so this class stores no column for it.
		/// </summary>
		private EntityRef<DBZone> _DBZone;

		private EntityRef<DBUser> _DBUser;

		public DBPerson()
		{
			// Each set gets callbacks that run on every Add and Remove, keeping the child's
			// DBPerson in step with membership.
			this._DbDrivers = new EntitySet<DbDriver>(new Action<DbDriver>(this.attach_DbDrivers), new Action<DbDriver>(this.detach_DbDrivers));
			this._DBTemplateFormulas = new EntitySet<DBTemplateFormula>(new Action<DBTemplateFormula>(this.attach_DBTemplateFormulas), new Action<DBTemplateFormula>(this.detach_DBTemplateFormulas));
			this._DBWarranties = new EntitySet<DBWarranty>(new Action<DBWarranty>(this.attach_DBWarranties), new Action<DBWarranty>(this.detach_DBWarranties));
			// Both single references start unloaded until the DataContext loads them or the
			// setters below assign them.
			this._DBZone = default(EntityRef<DBZone>);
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

		/// <summary>
		/// firstName, lastName and company are NOT NULL, so an unset string stays null here and is
		/// rejected by the database at submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_firstName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string firstName
		{
			get
			{
				return this._firstName;
			}
			set
			{
				if ((this._firstName != value))
				{
					this.SendPropertyChanging();
					this._firstName = value;
					this.SendPropertyChanged("firstName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lastName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string lastName
		{
			get
			{
				return this._lastName;
			}
			set
			{
				if ((this._lastName != value))
				{
					this.SendPropertyChanging();
					this._lastName = value;
					this.SendPropertyChanged("lastName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_company", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string company
		{
			get
			{
				return this._company;
			}
			set
			{
				if ((this._company != value))
				{
					this.SendPropertyChanging();
					this._company = value;
					this.SendPropertyChanged("company");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nickName", DbType="NVarChar(100)")]
		public string nickName
		{
			get
			{
				return this._nickName;
			}
			set
			{
				if ((this._nickName != value))
				{
					this.SendPropertyChanging();
					this._nickName = value;
					this.SendPropertyChanged("nickName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_taxid", DbType="NVarChar(50)")]
		public string taxid
		{
			get
			{
				return this._taxid;
			}
			set
			{
				if ((this._taxid != value))
				{
					this.SendPropertyChanging();
					this._taxid = value;
					this.SendPropertyChanged("taxid");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_zipcode", DbType="NVarChar(20)")]
		public string zipcode
		{
			get
			{
				return this._zipcode;
			}
			set
			{
				if ((this._zipcode != value))
				{
					this.SendPropertyChanging();
					this._zipcode = value;
					this.SendPropertyChanged("zipcode");
				}
			}
		}

		/// <summary>
		/// SSN, CertificateNumber, taxid and zipcode are optional text with no format check here;
		/// only their column lengths of 20 to 50 characters limit them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SSN", DbType="NVarChar(20)")]
		public string SSN
		{
			get
			{
				return this._SSN;
			}
			set
			{
				if ((this._SSN != value))
				{
					this.SendPropertyChanging();
					this._SSN = value;
					this.SendPropertyChanged("SSN");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertificateNumber", DbType="NVarChar(50)")]
		public string CertificateNumber
		{
			get
			{
				return this._CertificateNumber;
			}
			set
			{
				if ((this._CertificateNumber != value))
				{
					this.SendPropertyChanging();
					this._CertificateNumber = value;
					this.SendPropertyChanged("CertificateNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Genre", DbType="Int NOT NULL")]
		public int Genre
		{
			get
			{
				return this._Genre;
			}
			set
			{
				if ((this._Genre != value))
				{
					this.SendPropertyChanging();
					this._Genre = value;
					this.SendPropertyChanged("Genre");
				}
			}
		}

		/// <summary>
		/// Decimal(18,4) keeps four decimal places and leaves room for 14 digits before the point.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Credit", DbType="Decimal(18,4) NOT NULL")]
		public decimal Credit
		{
			get
			{
				return this._Credit;
			}
			set
			{
				if ((this._Credit != value))
				{
					this.SendPropertyChanging();
					this._Credit = value;
					this.SendPropertyChanged("Credit");
				}
			}
		}

		/// <summary>
		/// A nullable key: null means no zone, so a person can exist without one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZoneId", DbType="Int")]
		public System.Nullable<int> ZoneId
		{
			get
			{
				return this._ZoneId;
			}
			set
			{
				if ((this._ZoneId != value))
				{
					// If a DBZone object is already loaded or assigned, changing the raw ZoneId
					// would disagree with it, so the library exception is thrown; move the person
					// with DBZone instead.
					if (this._DBZone.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ZoneId = value;
					this.SendPropertyChanged("ZoneId");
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBPerson_DbDriver", Storage="_DbDrivers", ThisKey="id", OtherKey="IdDriver")]
		public EntitySet<DbDriver> DbDrivers
		{
			get
			{
				return this._DbDrivers;
			}
			set
			{
				// Assign replaces the contents, running detach for every dropped driver and attach
				// for every new one.
				this._DbDrivers.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBPerson_DBTemplateFormula", Storage="_DBTemplateFormulas", ThisKey="id", OtherKey="idPerson")]
		public EntitySet<DBTemplateFormula> DBTemplateFormulas
		{
			get
			{
				return this._DBTemplateFormulas;
			}
			set
			{
				this._DBTemplateFormulas.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBPerson_DBWarranty", Storage="_DBWarranties", ThisKey="id", OtherKey="idPerson")]
		public EntitySet<DBWarranty> DBWarranties
		{
			get
			{
				return this._DBWarranties;
			}
			set
			{
				this._DBWarranties.Assign(value);
			}
		}

		/// <summary>
		/// This side is not the foreign key: the link is DBUser.PersonId pointing at this id, and
		/// IsUnique allows only one user per person.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBPerson_DBUser", Storage="_DBUser", ThisKey="id", OtherKey="PersonId", IsUnique=true, IsForeignKey=false)]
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
						// The old user is cut loose first, and its DBPerson is set to null so it
						// no longer points at this person.
						this._DBUser.Entity = null;
						previousValue.DBPerson = null;
					}
					this._DBUser.Entity = value;
					if ((value != null))
					{
						// No key is copied on this side because this class has no column for the
						// user; the pairing is recorded through the user's DBPerson.
						value.DBPerson = this;
					}
					this.SendPropertyChanged("DBUser");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBZone_DBPerson", Storage="_DBZone", ThisKey="ZoneId", OtherKey="Id", IsForeignKey=true)]
		public DBZone DBZone
		{
			get
			{
				return this._DBZone.Entity;
			}
			set
			{
				DBZone previousValue = this._DBZone.Entity;
				// Runs on a real change, or on the first assignment even of null, which marks the
				// reference as set so that ZoneId then becomes read-only.
				if (((previousValue != value) 
							|| (this._DBZone.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DBZone.Entity = null;
						previousValue.DBPersons.Remove(this);
					}
					this._DBZone.Entity = value;
					if ((value != null))
					{
						value.DBPersons.Add(this);
						// For example, moving a person to the zone with Id 5 sets ZoneId to 5
						// without raising a separate ZoneId notification.
						this._ZoneId = value.Id;
					}
					else
					{
						// Clearing the zone leaves ZoneId null rather than 0, matching the
						// nullable column; there is no DeleteOnNull, so the person is kept.
						this._ZoneId = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("DBZone");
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

		private void attach_DbDrivers(DbDriver entity)
		{
			this.SendPropertyChanging();
			// Runs when a driver is added to DbDrivers: the person is first reported as changing,
			// then the driver is pointed at this person.
			entity.DBPerson = this;
		}

		private void detach_DbDrivers(DbDriver entity)
		{
			this.SendPropertyChanging();
			// Runs on Remove and clears the driver's DBPerson so it no longer points at this
			// person.
			entity.DBPerson = null;
		}

		private void attach_DBTemplateFormulas(DBTemplateFormula entity)
		{
			this.SendPropertyChanging();
			// Adding a template formula sets its DBPerson to this person, in the same way as for
			// drivers.
			entity.DBPerson = this;
		}

		private void detach_DBTemplateFormulas(DBTemplateFormula entity)
		{
			this.SendPropertyChanging();
			entity.DBPerson = null;
		}

		private void attach_DBWarranties(DBWarranty entity)
		{
			this.SendPropertyChanging();
			// Adding a warranty sets its DBPerson to this person.
			entity.DBPerson = this;
		}

		private void detach_DBWarranties(DBWarranty entity)
		{
			this.SendPropertyChanging();
			// Removing a warranty clears its DBPerson.
			entity.DBPerson = null;
		}
	}
}
