/*
 * Maps one row of dbo.DBUserNotes: a note text with an optional date, optionally owned by a DBUser
 * matched on its PersonId. UserId and the DBUser reference follow the foreign-key pattern used in
 * this namespace. The reference setter updates the key and both users' DBUserNotes collections.
 * The key setter refuses changes once the reference is loaded or assigned. Every other setter
 * raises PropertyChanging, stores a differing value, then raises PropertyChanged.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DBUserNotes")]
	public partial class DBUserNote : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

		/// <summary>
		/// Nullable, so a note may belong to no user at all.
		/// </summary>
		private System.Nullable<int> _UserId;

		private System.Nullable<System.DateTime> _NoteDate;

		private string _Context;

		private EntityRef<DBUser> _DBUser;

		public DBUserNote()
		{
			// Starts unloaded, so UserId can be set freely until DBUser is read or assigned.
			this._DBUser = default(EntityRef<DBUser>);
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int")]
		public System.Nullable<int> UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					// With the reference already loaded or assigned, changing only the key would
					// leave UserId and DBUser disagreeing, so it throws; reassign DBUser instead.
					if (this._DBUser.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> NoteDate
		{
			get
			{
				return this._NoteDate;
			}
			set
			{
				if ((this._NoteDate != value))
				{
					this.SendPropertyChanging();
					this._NoteDate = value;
					this.SendPropertyChanged("NoteDate");
				}
			}
		}

		/// <summary>
		/// NVarChar(MAX) holds the note body with no length set in the mapping, and it may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Context", DbType="NVarChar(MAX)")]
		public string Context
		{
			get
			{
				return this._Context;
			}
			set
			{
				if ((this._Context != value))
				{
					this.SendPropertyChanging();
					this._Context = value;
					this.SendPropertyChanged("Context");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBUser_DBUserNote", Storage="_DBUser", ThisKey="UserId", OtherKey="PersonId", IsForeignKey=true)]
		public DBUser DBUser
		{
			get
			{
				return this._DBUser.Entity;
			}
			set
			{
				DBUser previousValue = this._DBUser.Entity;
				// Runs on a real change, or on the first assignment while nothing is loaded, so
				// setting null up front still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._DBUser.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove means a call back into this setter
						// from the old user's collection finds nothing left to change.
						this._DBUser.Entity = null;
						previousValue.DBUserNotes.Remove(this);
					}
					this._DBUser.Entity = value;
					if ((value != null))
					{
						value.DBUserNotes.Add(this);
						// The key is copied from the user's PersonId straight into the field,
						// bypassing the UserId setter that would throw; when the user is null the
						// key becomes null, not 0, because it is int?.
						this._UserId = value.PersonId;
					}
					else
					{
						this._UserId = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("DBUser");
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
