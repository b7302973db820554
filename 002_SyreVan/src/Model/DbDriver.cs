/*
 * Maps dbo.DbDriver, a row that ties a transaction to the person acting as its driver.
 * IdTransaction is both the primary key and the foreign key to dbTransaction, so a transaction can
 * have at most one driver row, while IdDriver points at a DBPerson that can own many. The two
 * association setters keep both ends consistent: they detach from the old parent, attach to the
 * new one, and copy the parent's id into the matching key field. The scalar key setters refuse
 * changes once the related entity has been loaded or assigned, so a key can never disagree with
 * its reference.
 */
namespace SyreVan.Model
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DbDriver")]
    public class DbDriver : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _IdTransaction;

        private int _IdDriver;

        /// <summary>
        /// EntityRef holds the related object; its default value counts as neither loaded nor
        /// assigned, which the key setters and association setters below test via
        /// HasLoadedOrAssignedValue.
        /// </summary>
        private EntityRef<DBPerson> _DBPerson;

        private EntityRef<dbTransaction> _dbTransaction;
        
        public DbDriver()
        {
            this._DBPerson = default(EntityRef<DBPerson>);
            this._dbTransaction = default(EntityRef<dbTransaction>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTransaction", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int IdTransaction
        {
            get
            {
                return this._IdTransaction;
            }
            set
            {
                if ((this._IdTransaction != value))
                {
					// Once the transaction reference is set, the key may only change through the
					// dbTransaction property. For example, setting IdTransaction to 5 on a fresh
					// object works, but after assigning a transaction with id 3, setting 5 throws.
					if (this._dbTransaction.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._IdTransaction = value;
                    this.SendPropertyChanged("IdTransaction");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDriver", DbType="Int NOT NULL")]
        public int IdDriver
        {
            get
            {
                return this._IdDriver;
            }
            set
            {
                if ((this._IdDriver != value))
                {
					// Same guard as IdTransaction: after DBPerson is loaded or assigned, change
					// the driver through that property rather than the raw key.
					if (this._DBPerson.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._IdDriver = value;
                    this.SendPropertyChanged("IdDriver");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBPerson_DbDriver", Storage="_DBPerson", ThisKey="IdDriver", OtherKey="id", IsForeignKey=true)]
        public DBPerson DBPerson
        {
            get
            {
                return this._DBPerson.Entity;
            }
            set
            {
                DBPerson previousValue = this._DBPerson.Entity;
                // The second condition also lets an equal value through when nothing is loaded
                // yet. Assigning null to a fresh object therefore still marks the reference as
                // assigned and zeroes IdDriver.
                if (((previousValue != value) 
                            || (this._DBPerson.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._DBPerson.Entity = null;
                        // The person side keeps a collection of DbDriver rows, so this entity is
                        // removed from the old owner's list before joining the new one.
                        previousValue.DbDrivers.Remove(this);
                    }
                    this._DBPerson.Entity = value;
                    if ((value != null))
                    {
                        value.DbDrivers.Add(this);
                        this._IdDriver = value.id;
                    }
                    else
                    {
                        // Clearing the reference resets the foreign key to 0 rather than leaving
                        // the old person's id behind.
                        this._IdDriver = default(int);
                    }
                    this.SendPropertyChanged("DBPerson");
                }
            }
        }
        
        /// <summary>
        /// DeleteOnNull means that setting this reference to null and submitting deletes the
        /// DbDriver row instead of updating it. DeleteRule records the database's cascade from
        /// transaction to driver.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbTransaction_DbDriver", Storage="_dbTransaction", ThisKey="IdTransaction", OtherKey="id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
        public dbTransaction dbTransaction
        {
            get
            {
                return this._dbTransaction.Entity;
            }
            set
            {
                dbTransaction previousValue = this._dbTransaction.Entity;
                if (((previousValue != value) 
                            || (this._dbTransaction.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The own reference is cleared before the other side is updated, so during
                        // that call this entity no longer points at previousValue.
                        this._dbTransaction.Entity = null;
                        // The transaction side holds a single DbDriver reference rather than a
                        // collection, reflecting the one-to-one link.
                        previousValue.DbDriver = null;
                    }
                    this._dbTransaction.Entity = value;
                    if ((value != null))
                    {
                        value.DbDriver = this;
                        // Because IdTransaction is the primary key, moving this row to another
                        // transaction also changes its identity.
                        this._IdTransaction = value.id;
                    }
                    else
                    {
                        this._IdTransaction = default(int);
                    }
                    this.SendPropertyChanged("dbTransaction");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
