/*
 * Maps one row of dbo.dbContacts, which ties a contact value to a person through personId, with an
 * integer type and an optional comment. No association is mapped, so personId is a bare integer.
 * Each setter notifies before and after writing, and skips both notifications when the value is
 * unchanged.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dbContacts")]
	public partial class dbContact : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared empty-named argument object, so PropertyChanging handlers cannot tell which
		/// property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private int _personId;

		private int _type;

		private string _contactValue;

		private string _comment;

		public dbContact()
		{
		}

		/// <summary>
		/// Database-generated key, copied back after insert by AutoSync.OnInsert; a new contact
		/// reads 0 until submitted.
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
				if ((this._id != value))
				{
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}

		/// <summary>
		/// Bare integer with no mapped association, so it is not validated against any person row
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_personId", DbType="Int NOT NULL")]
		public int personId
		{
			get
			{
				return this._personId;
			}
			set
			{
				if ((this._personId != value))
				{
					this.SendPropertyChanging();
					this._personId = value;
					this.SendPropertyChanged("personId");
				}
			}
		}

		/// <summary>
		/// Stored as an unconstrained integer; the class accepts any int value for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_type", DbType="Int NOT NULL")]
		public int type
		{
			get
			{
				return this._type;
			}
			set
			{
				if ((this._type != value))
				{
					this.SendPropertyChanging();
					this._type = value;
					this.SendPropertyChanged("type");
				}
			}
		}

		/// <summary>
		/// Required, matching the NOT NULL column: a null value must not reach insert. Lengths over
		/// 250 fail only at the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contactValue", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string contactValue
		{
			get
			{
				return this._contactValue;
			}
			set
			{
				if ((this._contactValue != value))
				{
					this.SendPropertyChanging();
					this._contactValue = value;
					this.SendPropertyChanged("contactValue");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comment", DbType="NVarChar(250)")]
		public string comment
		{
			get
			{
				return this._comment;
			}
			set
			{
				if ((this._comment != value))
				{
					this.SendPropertyChanging();
					this._comment = value;
					this.SendPropertyChanged("comment");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises nothing when no listener is attached, and is virtual so subclasses can alter it.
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
