/*
 * Maps a row of dbo.DBOffice, a named office that belongs to one DBState through StateId. Setting
 * DBState copies the state's Id into StateId and moves the office between states' DBOffices sets.
 * Once that reference is loaded or assigned, StateId can no longer be set directly. Setters skip
 * equal values and notify before and after each change.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DBOffice")]
	public partial class DBOffice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

		private string _OfficeName;

		private int _StateId;

		private EntityRef<DBState> _DBState;

		public DBOffice()
		{
			this._DBState = default(EntityRef<DBState>);
		}

		/// <summary>
		/// Unlike the identity keys of the other entities, Id is not database-generated, so the
		/// caller must choose a unique value before inserting.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string OfficeName
		{
			get
			{
				return this._OfficeName;
			}
			set
			{
				if ((this._OfficeName != value))
				{
					this.SendPropertyChanging();
					this._OfficeName = value;
					this.SendPropertyChanged("OfficeName");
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
					// With a state object attached, a direct key change would contradict it, so
					// the library exception is thrown; move the office through DBState.
					if (this._DBState.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StateId = value;
					this.SendPropertyChanged("StateId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBState_DBOffice", Storage="_DBState", ThisKey="StateId", OtherKey="Id", IsForeignKey=true)]
		public DBState DBState
		{
			get
			{
				return this._DBState.Entity;
			}
			set
			{
				DBState previousValue = this._DBState.Entity;
				// A fresh office enters here even when assigned null, which marks the reference as
				// set; after that, StateId can only change through DBState.
				if (((previousValue != value) 
							|| (this._DBState.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DBState.Entity = null;
						// The office is removed from the old state's DBOffices before the new
						// state is linked, keeping each office in at most one state's set.
						previousValue.DBOffices.Remove(this);
					}
					this._DBState.Entity = value;
					if ((value != null))
					{
						value.DBOffices.Add(this);
						// For example, assigning a state whose Id is 3 sets StateId to 3 without
						// going through the StateId setter, so no separate StateId notification is
						// raised.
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
	}
}
