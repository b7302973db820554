/*
 * Maps dbo.DBTemplateFormula rows to tracked objects: a named template with an optional comment,
 * an optional owning person and a collection of formula items. The person link is kept two ways,
 * as the raw idPerson key and as the DBPerson reference, and the setters keep them in step.
 * Setting the reference rewrites the key and moves this template between the persons'
 * DBTemplateFormulas collections, while the key cannot be set once the reference is loaded or
 * assigned. Items added to or removed from DBFormulaItems get their back reference set through the
 * attach and detach callbacks.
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DBTemplateFormula")]
	public class DBTemplateFormula : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private System.Nullable<int> _idPerson;
		
		private string _TemplateName;
		
		private string _Comment;
		
		private EntitySet<DBFormulaItem> _DBFormulaItems;
		
		private EntityRef<DBPerson> _DBPerson;
		
		public DBTemplateFormula()
		{
			// The EntitySet is given the two callbacks so that adding or removing an item in
			// DBFormulaItems runs attach_DBFormulaItems or detach_DBFormulaItems on that item.
			this._DBFormulaItems = new EntitySet<DBFormulaItem>(new Action<DBFormulaItem>(this.attach_DBFormulaItems), new Action<DBFormulaItem>(this.detach_DBFormulaItems));
			this._DBPerson = default(EntityRef<DBPerson>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idPerson", DbType="Int")]
		public System.Nullable<int> idPerson
		{
			get
			{
				return this._idPerson;
			}
			set
			{
				if ((this._idPerson != value))
				{
					// Once DBPerson has been loaded or assigned, changing the key alone would
					// disagree with the reference, so the setter throws; change the owner through
					// DBPerson instead.
					if (this._DBPerson.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idPerson = value;
					this.SendPropertyChanged("idPerson");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TemplateName
		{
			get
			{
				return this._TemplateName;
			}
			set
			{
				if ((this._TemplateName != value))
				{
					this.SendPropertyChanging();
					this._TemplateName = value;
					this.SendPropertyChanged("TemplateName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(250)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBTemplateFormula_DBFormulaItem", Storage="_DBFormulaItems", ThisKey="id", OtherKey="TemplateId")]
		public EntitySet<DBFormulaItem> DBFormulaItems
		{
			get
			{
				return this._DBFormulaItems;
			}
			set
			{
				// Assign replaces the set's contents with the given items rather than swapping the
				// set object, so the callbacks wired in the constructor stay in place.
				this._DBFormulaItems.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBPerson_DBTemplateFormula", Storage="_DBPerson", ThisKey="idPerson", OtherKey="id", IsForeignKey=true)]
		public DBPerson DBPerson
		{
			get
			{
				return this._DBPerson.Entity;
			}
			set
			{
				DBPerson previousValue = this._DBPerson.Entity;
				// The second test lets a first assignment go through even when it equals the
				// current value; for example, setting null on a fresh object still marks the
				// reference as assigned and clears idPerson.
				if (((previousValue != value) 
							|| (this._DBPerson.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the old person's collection is touched,
						// so during Remove this template no longer points at that person.
						this._DBPerson.Entity = null;
						previousValue.DBTemplateFormulas.Remove(this);
					}
					this._DBPerson.Entity = value;
					if ((value != null))
					{
						value.DBTemplateFormulas.Add(this);
						// The field is written directly because the idPerson setter would now
						// throw, the reference having just been assigned.
						this._idPerson = value.id;
					}
					else
					{
						// With no person the nullable key becomes null, so the template is stored
						// without an owner.
						this._idPerson = default(Nullable<int>);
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
		
		private void attach_DBFormulaItems(DBFormulaItem entity)
		{
			this.SendPropertyChanging();
			entity.DBTemplateFormula = this;
		}
		
		private void detach_DBFormulaItems(DBFormulaItem entity)
		{
			this.SendPropertyChanging();
			entity.DBTemplateFormula = null;
		}
	}
}
