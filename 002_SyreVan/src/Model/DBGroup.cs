/*
 * Maps a row of dbo.DBGroup, a named group with a ParentId, and exposes the DBPersonGroup rows
 * whose GroupID equals this Id as an EntitySet. The set is built with attach and detach callbacks.
 * Adding or removing a DBPersonGroup therefore also sets or clears that row's DBGroup reference,
 * and through it the row's GroupID.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DBGroup")]
	public partial class DBGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

		/// <summary>
		/// ParentId is a plain non-null integer with no mapped association, so nothing here checks
		/// that it names an existing group.
		/// </summary>
		private int _ParentId;

		private string _name;

		private EntitySet<DBPersonGroup> _DBPersonGroups;

		public DBGroup()
		{
			// The callbacks are wired at construction because the EntitySet invokes them on every
			// Add and Remove.
			this._DBPersonGroups = new EntitySet<DBPersonGroup>(new Action<DBPersonGroup>(this.attach_DBPersonGroups), new Action<DBPersonGroup>(this.detach_DBPersonGroups));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="Int NOT NULL")]
		public int ParentId
		{
			get
			{
				return this._ParentId;
			}
			set
			{
				if ((this._ParentId != value))
				{
					this.SendPropertyChanging();
					this._ParentId = value;
					this.SendPropertyChanged("ParentId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				if ((this._name != value))
				{
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBGroup_DBPersonGroup", Storage="_DBPersonGroups", ThisKey="Id", OtherKey="GroupID")]
		public EntitySet<DBPersonGroup> DBPersonGroups
		{
			get
			{
				return this._DBPersonGroups;
			}
			set
			{
				// Assign replaces the set's contents with the given items, so each dropped row
				// goes through detach and each new one through attach.
				this._DBPersonGroups.Assign(value);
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

		private void attach_DBPersonGroups(DBPersonGroup entity)
		{
			this.SendPropertyChanging();
			// Pointing the row at this group also moves its GroupID to this Id; for example,
			// adding a row to group 4 sets its GroupID to 4.
			entity.DBGroup = this;
		}

		private void detach_DBPersonGroups(DBPersonGroup entity)
		{
			this.SendPropertyChanging();
			// Because DBPersonGroup.DBGroup has DeleteOnNull, removing a row from this set marks
			// that membership for deletion at SubmitChanges.
			entity.DBGroup = null;
		}
	}
}
