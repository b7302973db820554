/*
 * Maps one row of dbo.dbProdProperty to an object holding a generated key, a product id, an index
 * and a required name. ProductId is a plain integer here with no association declared, so this
 * class neither loads a product nor checks that one exists.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dbProdProperty")]
	public partial class dbProdProperty : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private int _ProductId;

		private int _PropIndex;

		private string _Name;

		public dbProdProperty()
		{
		}

		/// <summary>
		/// A new object reads 0 here until an insert; AutoSync.OnInsert then writes the database's
		/// value through the _id storage field, bypassing this setter and its notifications.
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

		/// <summary>
		/// An int NOT NULL column with no range check, so this class accepts any integer, including
		/// negatives and repeats for the same ProductId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropIndex", DbType="Int NOT NULL")]
		public int PropIndex
		{
			get
			{
				return this._PropIndex;
			}
			set
			{
				if ((this._PropIndex != value))
				{
					this.SendPropertyChanging();
					this._PropIndex = value;
					this.SendPropertyChanged("PropIndex");
				}
			}
		}

		/// <summary>
		/// Marked CanBeNull=false to match the NOT NULL column, yet null passes the setter's check
		/// like any other changed value.
		/// </summary>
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
