/*
 * Maps one row of dbo.DBProductGroup, linking a product id to a DBPrdGroup through GroupID. The
 * foreign key and the DBPrdGroup reference are kept consistent in one direction only. Assigning
 * DBPrdGroup rewrites GroupID and moves this row between the groups' DBProductGroups collections.
 * Setting GroupID directly is refused once the reference has been loaded or assigned.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DBProductGroup")]
	public partial class DBProductGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private int _ProductId;

		private int _GroupID;

		private EntityRef<DBPrdGroup> _DBPrdGroup;

		public DBProductGroup()
		{
			// Starts unloaded, so HasLoadedOrAssignedValue stays false until the reference is read
			// from the database or assigned.
			this._DBPrdGroup = default(EntityRef<DBPrdGroup>);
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupID", DbType="Int NOT NULL")]
		public int GroupID
		{
			get
			{
				return this._GroupID;
			}
			set
			{
				if ((this._GroupID != value))
				{
					// Once the reference is set, changing only the key would leave the two
					// disagreeing, so the setter throws; change the group through DBPrdGroup
					// instead.
					if (this._DBPrdGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GroupID = value;
					this.SendPropertyChanged("GroupID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBPrdGroup_DBProductGroup", Storage="_DBPrdGroup", ThisKey="GroupID", OtherKey="Id", IsForeignKey=true)]
		public DBPrdGroup DBPrdGroup
		{
			get
			{
				return this._DBPrdGroup.Entity;
			}
			set
			{
				DBPrdGroup previousValue = this._DBPrdGroup.Entity;
				// Proceeds on a real change, or on the first assignment even of the same value
				// such as null, so that the reference then counts as assigned.
				if (((previousValue != value) 
							|| (this._DBPrdGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row is removed from the old group's
						// collection, so any call back into this setter from that collection finds
						// nothing to change.
						this._DBPrdGroup.Entity = null;
						previousValue.DBProductGroups.Remove(this);
					}
					this._DBPrdGroup.Entity = value;
					if ((value != null))
					{
						value.DBProductGroups.Add(this);
						// The key is written to the field directly, because the GroupID setter
						// would now throw: a group with Id 7 makes GroupID 7, and null resets it
						// to 0. Only "DBPrdGroup" is announced, not "GroupID".
						this._GroupID = value.Id;
					}
					else
					{
						this._GroupID = default(int);
					}
					this.SendPropertyChanged("DBPrdGroup");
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
