/*
 * Maps a row of dbo.DBPersonGroup, a membership pairing a PersonID with a GroupID. The two
 * together form the primary key, so a person appears in a given group at most once. GroupID is
 * kept in step with the DBGroup reference, and setting that reference moves the row between
 * groups' DBPersonGroups sets.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DBPersonGroup")]
	public partial class DBPersonGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _PersonID;

		private int _GroupID;

		private EntityRef<DBGroup> _DBGroup;

		public DBPersonGroup()
		{
			this._DBGroup = default(EntityRef<DBGroup>);
		}

		/// <summary>
		/// No association is mapped for PersonID, so this class does not check it against DBPerson,
		/// and it can be set freely, unlike GroupID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersonID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PersonID
		{
			get
			{
				return this._PersonID;
			}
			set
			{
				if ((this._PersonID != value))
				{
					this.SendPropertyChanging();
					this._PersonID = value;
					this.SendPropertyChanged("PersonID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Once a DBGroup is attached, GroupID changes only through DBGroup; a direct
					// set throws.
					if (this._DBGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GroupID = value;
					this.SendPropertyChanged("GroupID");
				}
			}
		}

		/// <summary>
		/// With DeleteOnNull, setting DBGroup to null, directly or by removing the row from
		/// DBGroup.DBPersonGroups, marks this membership for deletion at SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBGroup_DBPersonGroup", Storage="_DBGroup", ThisKey="GroupID", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public DBGroup DBGroup
		{
			get
			{
				return this._DBGroup.Entity;
			}
			set
			{
				DBGroup previousValue = this._DBGroup.Entity;
				if (((previousValue != value) 
							|| (this._DBGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DBGroup.Entity = null;
						// The row leaves the old group's DBPersonGroups before it joins the new
						// group, so it is never counted in both.
						previousValue.DBPersonGroups.Remove(this);
					}
					this._DBGroup.Entity = value;
					if ((value != null))
					{
						value.DBPersonGroups.Add(this);
						// For example, assigning a group with Id 9 sets GroupID to 9 without a
						// separate GroupID notification.
						this._GroupID = value.Id;
					}
					else
					{
						// With no group, GroupID falls back to 0.
						this._GroupID = default(int);
					}
					this.SendPropertyChanged("DBGroup");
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
