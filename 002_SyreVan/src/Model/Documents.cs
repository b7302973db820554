/*
 * Maps one row of dbo.Documents: a file name paired with the file's bytes, held as a LINQ to SQL
 * Binary. Setters raise PropertyChanging before storing a differing value and PropertyChanged
 * after, so a DataContext can track edits.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Documents")]
	public partial class Documents : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Id is an IDENTITY assigned by the database on insert and copied back through
		/// AutoSync.OnInsert.
		/// </summary>
		private int _Id;

		private string _FileName;

		/// <summary>
		/// Binary wraps the byte content; a null field means the row has no file data.
		/// </summary>
		private System.Data.Linq.Binary _FileData;

		public Documents()
		{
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="NVarChar(250)")]
		public string FileName
		{
			get
			{
				return this._FileName;
			}
			set
			{
				if ((this._FileName != value))
				{
					this.SendPropertyChanging();
					this._FileName = value;
					this.SendPropertyChanged("FileName");
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never keeps FileData out of the optimistic-concurrency comparison on update
		/// and delete, so only the other columns are checked against the database and the large
		/// value is not sent back for comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileData", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary FileData
		{
			get
			{
				return this._FileData;
			}
			set
			{
				// The != uses Binary's value equality, so assigning a new Binary with the same
				// bytes raises no events.
				if ((this._FileData != value))
				{
					this.SendPropertyChanging();
					this._FileData = value;
					this.SendPropertyChanged("FileData");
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
