/*
 * Maps one row of dbo.DBSerial to an object that LINQ to SQL can track, with column properties,
 * six references to related rows and display text. Each column setter ignores an equal value;
 * otherwise it runs its Changing hook, raises PropertyChanging, writes the field, raises
 * PropertyChanged and runs its Changed hook. The EntityRef fields link to an account, a product
 * and four transaction items. Each association setter updates the other side's collection and
 * copies the related id into its key field. Once a reference has been loaded or assigned, the
 * matching key setter refuses direct changes. Description joins the serial number and the
 * converted expiration date, and ToString returns it.
 */
namespace SyreVan.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DBSerial")]
	public partial class DBSerial : INotifyPropertyChanging, INotifyPropertyChanged, IPermission
	{
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// raise, so nothing is allocated per change. Listeners learn only that some property is
		/// about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _ProductionId;
		
		private int _StoreId;
		
		private string _SerialNo;
		
		private int _BuyId;
		
		private System.Nullable<int> _SaleId;
		
		private System.Nullable<int> _ReturnBuyId;
		
		private System.Nullable<int> _ReturnSaleId;
		
		private System.Nullable<System.DateTime> _ExpirationDate;
		
		/// <summary>
		/// Reference to the account whose id equals StoreId. Its HasLoadedOrAssignedValue decides
		/// whether StoreId may still be set directly.
		/// </summary>
		private EntityRef<dbAccount> _dbAccount;
		
		/// <summary>
		/// Reference to the product whose id equals ProductionId, guarding that key in the same
		/// way.
		/// </summary>
		private EntityRef<DBProduct> _DBProduct;
		
		/// <summary>
		/// Four references of the same dbTransactionItem type, each tied to its own key column.
		/// This one uses BuyId, and the next three use SaleId, ReturnBuyId and ReturnSaleId,
		/// matching the DBSerials, DBSerials1, DBSerials2 and DBSerials3 collections on the other
		/// side.
		/// </summary>
		private EntityRef<dbTransactionItem> _dbTransactionItem;
		
		private EntityRef<dbTransactionItem> _dbTransactionItem1;
		
		private EntityRef<dbTransactionItem> _dbTransactionItem2;
		
		private EntityRef<dbTransactionItem> _dbTransactionItem3;

		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks: when no implementation is supplied, the language drops the calls, so the
		/// setters below cost nothing extra. A Changing hook sees the new value before it is
		/// stored.
		/// </summary>
		partial void OnCreated();
		partial void OnidChanging(int value);
		partial void OnidChanged();
		partial void OnProductionIdChanging(int value);
		partial void OnProductionIdChanged();
		partial void OnStoreIdChanging(int value);
		partial void OnStoreIdChanged();
		partial void OnSerialNoChanging(string value);
		partial void OnSerialNoChanged();
		partial void OnBuyIdChanging(int value);
		partial void OnBuyIdChanged();
		partial void OnSaleIdChanging(System.Nullable<int> value);
		partial void OnSaleIdChanged();
		partial void OnReturnBuyIdChanging(System.Nullable<int> value);
		partial void OnReturnBuyIdChanged();
		partial void OnReturnSaleIdChanging(System.Nullable<int> value);
		partial void OnReturnSaleIdChanged();
		partial void OnExpirationDateChanging(System.Nullable<System.DateTime> value);
		partial void OnExpirationDateChanged();
		#endregion

		/// <summary>
		/// Every reference starts as an empty EntityRef, neither loaded nor assigned, so the key
		/// setters accept values until an association is touched. OnCreated runs after these are in
		/// place.
		/// </summary>
		public DBSerial()
		{
			this._dbAccount = default(EntityRef<dbAccount>);
			this._DBProduct = default(EntityRef<DBProduct>);
			this._dbTransactionItem = default(EntityRef<dbTransactionItem>);
			this._dbTransactionItem1 = default(EntityRef<dbTransactionItem>);
			this._dbTransactionItem2 = default(EntityRef<dbTransactionItem>);
			this._dbTransactionItem3 = default(EntityRef<dbTransactionItem>);
			OnCreated();
		}
		/// <summary>
		/// Identity primary key assigned by the database. AutoSync.OnInsert reads it back after
		/// insert, so a new object holds 0 until the row is submitted.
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
				// Assigning the value already held does nothing: no hooks run and no events are
				// raised. For example, setting id to 5 when it is already 5 leaves change tracking
				// unaware of any change.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductionId", DbType="Int NOT NULL")]
		public int ProductionId
		{
			get
			{
				return this._ProductionId;
			}
			set
			{
				if ((this._ProductionId != value))
				{
					// Once DBProduct has been loaded or assigned, this key can only change through
					// that association. Setting a different ProductionId then throws
					// ForeignKeyReferenceAlreadyHasValueException. Setting the same value stops at
					// the equality check above and never reaches the throw.
					if (this._DBProduct.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The hook runs while the old value is still in the field. PropertyChanging
					// fires before the write so a tracker can record the original state, and
					// PropertyChanged plus the Changed hook follow the write.
					this.OnProductionIdChanging(value);
					this.SendPropertyChanging();
					this._ProductionId = value;
					this.SendPropertyChanged("ProductionId");
					this.OnProductionIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreId", DbType="Int NOT NULL")]
		public int StoreId
		{
			get
			{
				return this._StoreId;
			}
			set
			{
				if ((this._StoreId != value))
				{
					if (this._dbAccount.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStoreIdChanging(value);
					this.SendPropertyChanging();
					this._StoreId = value;
					this.SendPropertyChanged("StoreId");
					this.OnStoreIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped NOT NULL with up to 50 Unicode characters. The setter checks neither null nor
		/// length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerialNo", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string SerialNo
		{
			get
			{
				return this._SerialNo;
			}
			set
			{
				if ((this._SerialNo != value))
				{
					this.OnSerialNoChanging(value);
					this.SendPropertyChanging();
					this._SerialNo = value;
					this.SendPropertyChanged("SerialNo");
					this.OnSerialNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyId", DbType="Int NOT NULL")]
		public int BuyId
		{
			get
			{
				return this._BuyId;
			}
			set
			{
				if ((this._BuyId != value))
				{
					if (this._dbTransactionItem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBuyIdChanging(value);
					this.SendPropertyChanging();
					this._BuyId = value;
					this.SendPropertyChanged("BuyId");
					this.OnBuyIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable key where null means no related dbTransactionItem1 row. Nullable&lt;int&gt; !=
		/// treats null and 0 as different, so changing null to 0 runs the full setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleId", DbType="Int")]
		public System.Nullable<int> SaleId
		{
			get
			{
				return this._SaleId;
			}
			set
			{
				if ((this._SaleId != value))
				{
					if (this._dbTransactionItem1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSaleIdChanging(value);
					this.SendPropertyChanging();
					this._SaleId = value;
					this.SendPropertyChanged("SaleId");
					this.OnSaleIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnBuyId", DbType="Int")]
		public System.Nullable<int> ReturnBuyId
		{
			get
			{
				return this._ReturnBuyId;
			}
			set
			{
				if ((this._ReturnBuyId != value))
				{
					if (this._dbTransactionItem2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnReturnBuyIdChanging(value);
					this.SendPropertyChanging();
					this._ReturnBuyId = value;
					this.SendPropertyChanged("ReturnBuyId");
					this.OnReturnBuyIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnSaleId", DbType="Int")]
		public System.Nullable<int> ReturnSaleId
		{
			get
			{
				return this._ReturnSaleId;
			}
			set
			{
				if ((this._ReturnSaleId != value))
				{
					if (this._dbTransactionItem3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnReturnSaleIdChanging(value);
					this.SendPropertyChanging();
					this._ReturnSaleId = value;
					this.SendPropertyChanged("ReturnSaleId");
					this.OnReturnSaleIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpirationDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ExpirationDate
		{
			get
			{
				return this._ExpirationDate;
			}
			set
			{
				if ((this._ExpirationDate != value))
				{
					this.OnExpirationDateChanging(value);
					this.SendPropertyChanging();
					this._ExpirationDate = value;
					this.SendPropertyChanged("ExpirationDate");
					this.OnExpirationDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Association setter for the StoreId key. It moves this serial between the accounts'
		/// DBSerials collections and then copies the new account's id into StoreId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbAccount_DBSerial", Storage="_dbAccount", ThisKey="StoreId", OtherKey="id", IsForeignKey=true)]
		public dbAccount dbAccount
		{
			get
			{
				return this._dbAccount.Entity;
			}
			set
			{
				dbAccount previousValue = this._dbAccount.Entity;
				// Runs when the entity changes or when the reference has never been loaded or
				// assigned. This way even a first assignment of null marks the reference assigned
				// and locks StoreId against direct edits.
				if (((previousValue != value) 
							|| (this._dbAccount.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the removal, so if removing from the old
						// collection leads back into this setter with null, there is nothing left
						// to detach.
						this._dbAccount.Entity = null;
						previousValue.DBSerials.Remove(this);
					}
					this._dbAccount.Entity = value;
					if ((value != null))
					{
						value.DBSerials.Add(this);
						// The key is written to the field directly, skipping StoreId's guard and
						// hooks, and PropertyChanged names dbAccount rather than StoreId.
						// Assigning an account with id 7 leaves StoreId at 7.
						this._StoreId = value.id;
					}
					else
					{
						// With no account the int key falls back to 0, since it cannot hold null.
						this._StoreId = default(int);
					}
					this.SendPropertyChanged("dbAccount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBProduct_DBSerial", Storage="_DBProduct", ThisKey="ProductionId", OtherKey="id", IsForeignKey=true)]
		public DBProduct DBProduct
		{
			get
			{
				return this._DBProduct.Entity;
			}
			set
			{
				DBProduct previousValue = this._DBProduct.Entity;
				if (((previousValue != value) 
							|| (this._DBProduct.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DBProduct.Entity = null;
						previousValue.DBSerials.Remove(this);
					}
					this._DBProduct.Entity = value;
					if ((value != null))
					{
						value.DBSerials.Add(this);
						this._ProductionId = value.id;
					}
					else
					{
						this._ProductionId = default(int);
					}
					this.SendPropertyChanged("DBProduct");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means setting this reference to null marks the serial row itself for
		/// deletion on SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbTransactionItem_DBSerial", Storage="_dbTransactionItem", ThisKey="BuyId", OtherKey="id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public dbTransactionItem dbTransactionItem
		{
			get
			{
				return this._dbTransactionItem.Entity;
			}
			set
			{
				dbTransactionItem previousValue = this._dbTransactionItem.Entity;
				if (((previousValue != value) 
							|| (this._dbTransactionItem.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._dbTransactionItem.Entity = null;
						previousValue.DBSerials.Remove(this);
					}
					this._dbTransactionItem.Entity = value;
					if ((value != null))
					{
						value.DBSerials.Add(this);
						this._BuyId = value.id;
					}
					else
					{
						this._BuyId = default(int);
					}
					this.SendPropertyChanged("dbTransactionItem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbTransactionItem_DBSerial1", Storage="_dbTransactionItem1", ThisKey="SaleId", OtherKey="id", IsForeignKey=true)]
		public dbTransactionItem dbTransactionItem1
		{
			get
			{
				return this._dbTransactionItem1.Entity;
			}
			set
			{
				dbTransactionItem previousValue = this._dbTransactionItem1.Entity;
				if (((previousValue != value) 
							|| (this._dbTransactionItem1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._dbTransactionItem1.Entity = null;
						// This association and the next two use DBSerials1, DBSerials2 and
						// DBSerials3, so a transaction item keeps a separate list of serials for
						// each role.
						previousValue.DBSerials1.Remove(this);
					}
					this._dbTransactionItem1.Entity = value;
					if ((value != null))
					{
						value.DBSerials1.Add(this);
						this._SaleId = value.id;
					}
					else
					{
						// For the nullable keys, clearing the reference sets the key to null
						// instead of 0.
						this._SaleId = default(Nullable<int>);
					}
					this.SendPropertyChanged("dbTransactionItem1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbTransactionItem_DBSerial2", Storage="_dbTransactionItem2", ThisKey="ReturnBuyId", OtherKey="id", IsForeignKey=true)]
		public dbTransactionItem dbTransactionItem2
		{
			get
			{
				return this._dbTransactionItem2.Entity;
			}
			set
			{
				dbTransactionItem previousValue = this._dbTransactionItem2.Entity;
				if (((previousValue != value) 
							|| (this._dbTransactionItem2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._dbTransactionItem2.Entity = null;
						previousValue.DBSerials2.Remove(this);
					}
					this._dbTransactionItem2.Entity = value;
					if ((value != null))
					{
						value.DBSerials2.Add(this);
						this._ReturnBuyId = value.id;
					}
					else
					{
						this._ReturnBuyId = default(Nullable<int>);
					}
					this.SendPropertyChanged("dbTransactionItem2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbTransactionItem_DBSerial3", Storage="_dbTransactionItem3", ThisKey="ReturnSaleId", OtherKey="id", IsForeignKey=true)]
		public dbTransactionItem dbTransactionItem3
		{
			get
			{
				return this._dbTransactionItem3.Entity;
			}
			set
			{
				dbTransactionItem previousValue = this._dbTransactionItem3.Entity;
				if (((previousValue != value) 
							|| (this._dbTransactionItem3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._dbTransactionItem3.Entity = null;
						previousValue.DBSerials3.Remove(this);
					}
					this._dbTransactionItem3.Entity = value;
					if ((value != null))
					{
						value.DBSerials3.Add(this);
						this._ReturnSaleId = value.id;
					}
					else
					{
						this._ReturnSaleId = default(Nullable<int>);
					}
					this.SendPropertyChanged("dbTransactionItem3");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised with the shared empty-name args before any field write. Nothing happens when no
		/// handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object carries the name, such as "SerialNo" or "dbAccount". Association
		/// setters pass the association name, not the key column name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		public override string ToString()
		{
			return Description;
		}
		/// <summary>
		/// Serial number, then, only when ExpirationDate has a value: a dash (left out if SerialNo
		/// is null or empty), a fixed label and the date converted by
		/// MyConverter.JulianDateToPersian. SerialNo "A1" with no date gives "A1". With a date, it
		/// gives "A1-" followed by the label and the converted date. With an empty SerialNo, the
		/// text starts at the label.
		/// </summary>
		public string Description =>
			SerialNo + (ExpirationDate == null
				? ""
				: (string.IsNullOrEmpty(SerialNo) ? "" : "-") + 
				  "انقضا:" + SyreVan.PublicFunctions.MyConverter.JulianDateToPersian(ExpirationDate.Value));


		/// <summary>
		/// The three IPermission checks return true whatever preCheck and showMsg hold. No edit,
		/// delete or view of a serial is refused here, and no message is shown.
		/// </summary>
		public bool CanEdit(bool preCheck, bool showMsg)
		{
		    return true;
		}

		public bool CanDelete()
		{
		    return true;
		}

		public bool CanView()
		{
		    return true;
		}
	}
}
