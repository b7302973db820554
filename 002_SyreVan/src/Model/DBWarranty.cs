/*
 * Maps one row of dbo.DBWarranty to a change-tracked object. Column setters follow the pattern:
 * no-op on an equal value, otherwise hook, PropertyChanging, store, PropertyChanged, hook. The row
 * belongs to at most one DBPerson through idPerson. Assigning DBPerson moves the warranty between
 * persons' DBWarranties collections and copies the person's id into idPerson, which is then locked
 * against direct change.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace SyreVan.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DBWarranty")]
	public partial class DBWarranty : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared args reused by every change notification, since they carry no property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _idKind;
		
		private int _idPerson;
		
		private System.DateTime _WarrantyDate;
		
		private bool _IsPay;
		
		private string _WarrantyName;
		
		private decimal _Price;
		
		private string _Comment;
		
		private string _KindComment;
		
		/// <summary>
		/// Default state has nothing loaded or assigned, which is what lets idPerson be set
		/// directly on a new object.
		/// </summary>
		private EntityRef<DBPerson> _DBPerson;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnidKindChanging(int value);
    partial void OnidKindChanged();
    partial void OnidPersonChanging(int value);
    partial void OnidPersonChanged();
    partial void OnWarrantyDateChanging(System.DateTime value);
    partial void OnWarrantyDateChanged();
    partial void OnIsPayChanging(bool value);
    partial void OnIsPayChanged();
    partial void OnWarrantyNameChanging(string value);
    partial void OnWarrantyNameChanged();
    partial void OnPriceChanging(decimal value);
    partial void OnPriceChanged();
    partial void OnCommentChanging(string value);
    partial void OnCommentChanged();
    partial void OnKindCommentChanging(string value);
    partial void OnKindCommentChanged();
    #endregion
		
		public DBWarranty()
		{
			this._DBPerson = default(EntityRef<DBPerson>);
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this identity key on insert, so it is not written in the INSERT.
		/// AutoSync.OnInsert copies the generated value back into the property after the insert, so
		/// a new object reads 0 until then.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idKind", DbType="Int NOT NULL")]
		public int idKind
		{
			get
			{
				return this._idKind;
			}
			set
			{
				if ((this._idKind != value))
				{
					this.OnidKindChanging(value);
					this.SendPropertyChanging();
					this._idKind = value;
					this.SendPropertyChanged("idKind");
					this.OnidKindChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idPerson", DbType="Int NOT NULL")]
		public int idPerson
		{
			get
			{
				return this._idPerson;
			}
			set
			{
				if ((this._idPerson != value))
				{
					// Once DBPerson is loaded or assigned, idPerson can only change by assigning a
					// different person. A direct change to a new value throws; setting the same
					// value is ignored.
					if (this._DBPerson.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidPersonChanging(value);
					this.SendPropertyChanging();
					this._idPerson = value;
					this.SendPropertyChanged("idPerson");
					this.OnidPersonChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarrantyDate", DbType="DateTime NOT NULL")]
		public System.DateTime WarrantyDate
		{
			get
			{
				return this._WarrantyDate;
			}
			set
			{
				if ((this._WarrantyDate != value))
				{
					this.OnWarrantyDateChanging(value);
					this.SendPropertyChanging();
					this._WarrantyDate = value;
					this.SendPropertyChanged("WarrantyDate");
					this.OnWarrantyDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPay", DbType="Bit NOT NULL")]
		public bool IsPay
		{
			get
			{
				return this._IsPay;
			}
			set
			{
				if ((this._IsPay != value))
				{
					this.OnIsPayChanging(value);
					this.SendPropertyChanging();
					this._IsPay = value;
					this.SendPropertyChanged("IsPay");
					this.OnIsPayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarrantyName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string WarrantyName
		{
			get
			{
				return this._WarrantyName;
			}
			set
			{
				if ((this._WarrantyName != value))
				{
					this.OnWarrantyNameChanging(value);
					this.SendPropertyChanging();
					this._WarrantyName = value;
					this.SendPropertyChanged("WarrantyName");
					this.OnWarrantyNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(19,4) allows four digits after the point and fifteen before it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Decimal(19,4) NOT NULL")]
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
					this.OnPriceChanging(value);
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
					this.OnPriceChanged();
				}
			}
		}
		
		/// <summary>
		/// No NOT NULL and no CanBeNull=false, so Comment and KindComment may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(1000)")]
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
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KindComment", DbType="NVarChar(1000)")]
		public string KindComment
		{
			get
			{
				return this._KindComment;
			}
			set
			{
				if ((this._KindComment != value))
				{
					this.OnKindCommentChanging(value);
					this.SendPropertyChanging();
					this._KindComment = value;
					this.SendPropertyChanged("KindComment");
					this.OnKindCommentChanged();
				}
			}
		}
		
		/// <summary>
		/// The many-to-one side of the link to DBPerson. Without DeleteOnNull, setting it to null
		/// only detaches the warranty; the row is not deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBPerson_DBWarranty", Storage="_DBPerson", ThisKey="idPerson", OtherKey="id", IsForeignKey=true)]
		public DBPerson DBPerson
		{
			get
			{
				return this._DBPerson.Entity;
			}
			set
			{
				DBPerson previousValue = this._DBPerson.Entity;
				if (((previousValue != value) 
							|| (this._DBPerson.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side's reference is cleared before removing the warranty from the
						// old person's collection.
						this._DBPerson.Entity = null;
						previousValue.DBWarranties.Remove(this);
					}
					this._DBPerson.Entity = value;
					if ((value != null))
					{
						// Adds the warranty to the new person's collection so both sides agree.
						value.DBWarranties.Add(this);
						// Key is copied into the field directly, bypassing the locked setter; for
						// example, a person with id 7 gives idPerson 7, and null gives 0.
						this._idPerson = value.id;
					}
					else
					{
						this._idPerson = default(int);
					}
					this.SendPropertyChanged("DBPerson");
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
	}
}
#pragma warning restore 1591
