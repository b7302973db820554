/*
 * Maps a row of dbo.DBFormulaItem: a product line with a count, a unit price, a store and a
 * department that belongs to one DBTemplateFormula through TemplateId. The TemplateId column and
 * the DBTemplateFormula reference describe the same link, and the code keeps them in step. Once
 * the reference is loaded or assigned, the raw key can no longer be set. Setting the reference
 * rewrites the key and moves this item between the parents' DBFormulaItems sets. Every setter
 * skips equal values and notifies before and after a change.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DBFormulaItem")]
	public partial class DBFormulaItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private int _TemplateId;

		private int _ProductId;

		private decimal _Count;

		private decimal _UnitPrice;

		private int _StoreId;

		private int _departmentId;

		/// <summary>
		/// Starts empty and unloaded; it is filled either by the DataContext loading the related
		/// row or by assigning DBTemplateFormula.
		/// </summary>
		private EntityRef<DBTemplateFormula> _DBTemplateFormula;

		public DBFormulaItem()
		{
			this._DBTemplateFormula = default(EntityRef<DBTemplateFormula>);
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateId", DbType="Int NOT NULL")]
		public int TemplateId
		{
			get
			{
				return this._TemplateId;
			}
			set
			{
				if ((this._TemplateId != value))
				{
					// Changing the key while a parent object is attached would leave key and
					// reference disagreeing, so the library exception is thrown; switch parents
					// through DBTemplateFormula instead.
					if (this._DBTemplateFormula.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TemplateId = value;
					this.SendPropertyChanged("TemplateId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductId", DbType="Int NOT NULL")]
		public int ProductId
		{
			get
			{
				return this._ProductId;
			}
			set
			{
				if ((this._ProductId != value))
				{
					this.SendPropertyChanging();
					this._ProductId = value;
					this.SendPropertyChanged("ProductId");
				}
			}
		}

		/// <summary>
		/// Count and UnitPrice are Decimal(18,4), so only four decimal places survive storage.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Count", DbType="Decimal(18,4) NOT NULL")]
		public decimal Count
		{
			get
			{
				return this._Count;
			}
			set
			{
				if ((this._Count != value))
				{
					this.SendPropertyChanging();
					this._Count = value;
					this.SendPropertyChanged("Count");
				}
			}
		}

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
					this.SendPropertyChanging();
					this._UnitPrice = value;
					this.SendPropertyChanged("UnitPrice");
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
					this.SendPropertyChanging();
					this._StoreId = value;
					this.SendPropertyChanged("StoreId");
				}
			}
		}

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
					this.SendPropertyChanging();
					this._departmentId = value;
					this.SendPropertyChanged("departmentId");
				}
			}
		}

		/// <summary>
		/// DeleteOnNull means setting this reference to null marks the item for deletion at the
		/// next SubmitChanges rather than keeping it with no parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBTemplateFormula_DBFormulaItem", Storage="_DBTemplateFormula", ThisKey="TemplateId", OtherKey="id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public DBTemplateFormula DBTemplateFormula
		{
			get
			{
				return this._DBTemplateFormula.Entity;
			}
			set
			{
				DBTemplateFormula previousValue = this._DBTemplateFormula.Entity;
				// The second test lets the first assignment through even when it repeats the
				// unloaded null, so assigning null to a fresh item still marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._DBTemplateFormula.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The item leaves the old parent's DBFormulaItems before the new parent is
						// linked, so it never sits in two parents' sets.
						this._DBTemplateFormula.Entity = null;
						previousValue.DBFormulaItems.Remove(this);
					}
					this._DBTemplateFormula.Entity = value;
					if ((value != null))
					{
						value.DBFormulaItems.Add(this);
						// Copies the parent's id into the key without going through the TemplateId
						// setter; for example, a parent with id 7 leaves TemplateId at 7, while a
						// parent not yet inserted still has id 0 here.
						this._TemplateId = value.id;
					}
					else
					{
						// With no parent, the key falls back to 0 instead of keeping the old
						// parent's id.
						this._TemplateId = default(int);
					}
					this.SendPropertyChanged("DBTemplateFormula");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// With no subscribers, both raise methods do nothing; they are virtual so a subclass can
		/// extend the notifications.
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
