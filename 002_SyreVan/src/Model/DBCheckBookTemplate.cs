/*
 * Maps one row of the dbo.DBCheckBookTemplate table to an object that LINQ to SQL can query, track
 * and insert. Each setter ignores a value equal to the current one. Otherwise it raises
 * PropertyChanging before storing the value and PropertyChanged with the property name after,
 * which is the order a DataContext needs to capture the row's original state.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DBCheckBookTemplate")]
	public partial class DBCheckBookTemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call, so
		/// no setter allocates event args for that event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private string _Name;

		private string _FilePath;

		public DBCheckBookTemplate()
		{
		}

		/// <summary>
		/// The database assigns this identity on insert, and AutoSync.OnInsert copies it back after
		/// SubmitChanges, so a new object reads 0 until then.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}

		/// <summary>
		/// Both string columns reject null on submit, and values longer than 100 characters for
		/// Name or 250 for FilePath do not fit their columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilePath", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string FilePath
		{
			get
			{
				return this._FilePath;
			}
			set
			{
				if ((this._FilePath != value))
				{
					this.SendPropertyChanging();
					this._FilePath = value;
					this.SendPropertyChanged("FilePath");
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
