/*
 * Maps a dbo.DBZone row to a change-tracked object. It belongs to one DBState through StateId and
 * holds the DBPerson rows whose ZoneId matches its Id. Assigning DBState moves the zone between
 * states' DBZones collections and copies the state's Id into StateId. Adding a person to DBPersons
 * sets that person's DBZone back to this zone.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace SyreVan.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DBZone")]
	public partial class DBZone : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key that the database does not generate; the caller must set it before
		/// inserting.
		/// </summary>
		private int _Id;
		
		private string _CityName;
		
		private int _StateId;
		
		private EntitySet<DBPerson> _DBPersons;
		
		private EntityRef<DBState> _DBState;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnCityNameChanging(string value);
    partial void OnCityNameChanged();
    partial void OnStateIdChanging(int value);
    partial void OnStateIdChanged();
    #endregion
		
		public DBZone()
		{
			// The attach and detach callbacks keep each person's DBZone in step with membership in
			// this set.
			this._DBPersons = new EntitySet<DBPerson>(new Action<DBPerson>(this.attach_DBPersons), new Action<DBPerson>(this.detach_DBPersons));
			this._DBState = default(EntityRef<DBState>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CityName
		{
			get
			{
				return this._CityName;
			}
			set
			{
				if ((this._CityName != value))
				{
					this.OnCityNameChanging(value);
					this.SendPropertyChanging();
					this._CityName = value;
					this.SendPropertyChanged("CityName");
					this.OnCityNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateId", DbType="Int NOT NULL")]
		public int StateId
		{
			get
			{
				return this._StateId;
			}
			set
			{
				if ((this._StateId != value))
				{
					// After DBState is loaded or assigned, StateId can only change through that
					// property. A direct change to a new value throws.
					if (this._DBState.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnStateIdChanging(value);
					this.SendPropertyChanging();
					this._StateId = value;
					this.SendPropertyChanged("StateId");
					this.OnStateIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBZone_DBPerson", Storage="_DBPersons", ThisKey="Id", OtherKey="ZoneId")]
		public EntitySet<DBPerson> DBPersons
		{
			get
			{
				return this._DBPersons;
			}
			set
			{
				// Assign replaces the contents of the same set, so the callbacks stay in effect.
				this._DBPersons.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBState_DBZone", Storage="_DBState", ThisKey="StateId", OtherKey="Id", IsForeignKey=true)]
		public DBState DBState
		{
			get
			{
				return this._DBState.Entity;
			}
			set
			{
				// The second test lets a first assignment register even when it equals the current
				// null Entity.
				DBState previousValue = this._DBState.Entity;
				if (((previousValue != value) 
							|| (this._DBState.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DBState.Entity = null;
						// The old state's DBZones loses this zone only after this side's reference
						// is cleared.
						previousValue.DBZones.Remove(this);
					}
					this._DBState.Entity = value;
					if ((value != null))
					{
						value.DBZones.Add(this);
						// For example, a state with Id 3 gives StateId 3; assigning null resets it
						// to 0.
						this._StateId = value.Id;
					}
					else
					{
						this._StateId = default(int);
					}
					this.SendPropertyChanged("DBState");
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
		
		/// <summary>
		/// Runs when a person is added to DBPersons. It signals that this zone is changing, then
		/// points the person's DBZone here; detach sets it to null.
		/// </summary>
		private void attach_DBPersons(DBPerson entity)
		{
			this.SendPropertyChanging();
			entity.DBZone = this;
		}
		
		private void detach_DBPersons(DBPerson entity)
		{
			this.SendPropertyChanging();
			entity.DBZone = null;
		}
	}
}
#pragma warning restore 1591
