/*
 * Maps a row of dbo.DBOfficialTransactions holding only an identity id and an idtransaction
 * integer. No association is mapped, so idtransaction is a bare value that nothing here checks
 * against another table. Setters skip equal values and notify before and after a change.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DBOfficialTransactions")]
	public partial class DBOfficialTransaction : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private int _idtransaction;

		public DBOfficialTransaction()
		{
		}

		/// <summary>
		/// The database assigns id on insert, and AutoSync.OnInsert copies it back, so a new object
		/// reads 0 until SubmitChanges.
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
		/// Any int is accepted, including 0 and repeats; only NOT NULL is declared for the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idtransaction", DbType="Int NOT NULL")]
		public int idtransaction
		{
			get
			{
				return this._idtransaction;
			}
			set
			{
				if ((this._idtransaction != value))
				{
					this.SendPropertyChanging();
					this._idtransaction = value;
					this.SendPropertyChanged("idtransaction");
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
