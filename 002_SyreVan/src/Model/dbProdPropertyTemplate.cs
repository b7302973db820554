/*
 * Maps one row of dbo.dbProdPropertyTemplate to an object with a generated key, a required name,
 * an integer forJob value, an active flag and a long Props text. Setters raise PropertyChanging
 * and PropertyChanged around each real change, which lets a LINQ to SQL DataContext subscribed to
 * these events track the row.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dbProdPropertyTemplate")]
	public partial class dbProdPropertyTemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private string _name;

		private int _forJob;

		/// <summary>
		/// Bit NOT NULL, so a new template stored without setting this carries false.
		/// </summary>
		private bool _active;

		/// <summary>
		/// Props is stored as one string of up to 4000 characters; this class does not parse or
		/// split it.
		/// </summary>
		private string _Props;

		public dbProdPropertyTemplate()
		{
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_forJob", DbType="Int NOT NULL")]
		public int forJob
		{
			get
			{
				return this._forJob;
			}
			set
			{
				if ((this._forJob != value))
				{
					this.SendPropertyChanging();
					this._forJob = value;
					this.SendPropertyChanged("forJob");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_active", DbType="Bit NOT NULL")]
		public bool active
		{
			get
			{
				return this._active;
			}
			set
			{
				if ((this._active != value))
				{
					this.SendPropertyChanging();
					this._active = value;
					this.SendPropertyChanged("active");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Props", DbType="NVarChar(4000)")]
		public string Props
		{
			get
			{
				return this._Props;
			}
			set
			{
				// Long strings are compared by content, so writing back an unchanged Props costs a
				// full comparison but raises no events.
				if ((this._Props != value))
				{
					this.SendPropertyChanging();
					this._Props = value;
					this.SendPropertyChanged("Props");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Subclasses can override this; every call passes the same shared arguments with an empty
		/// property name.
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
