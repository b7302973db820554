/*
 * Maps a row of the ReportLayout table: a report name, an integer user id and the layout bytes in
 * ReportStream. Each setter compares the new value with the stored one. Only when they differ does
 * it raise PropertyChanging, write the field and raise PropertyChanged with the property name.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ReportLayout")]
	public partial class ReportLayout : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

		private string _ReportName;

		private int _UserId;

		private byte[] _ReportStream;

		public ReportLayout()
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportName", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string ReportName
		{
			get
			{
				return this._ReportName;
			}
			set
			{
				if ((this._ReportName != value))
				{
					this.SendPropertyChanging();
					this._ReportName = value;
					this.SendPropertyChanged("ReportName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int NOT NULL")]
		public int UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never keeps this column out of the optimistic concurrency check. Updates and
		/// deletes therefore do not compare the stored bytes with the ones originally read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportStream", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public byte[] ReportStream
		{
			get
			{
				return this._ReportStream;
			}
			set
			{
				// The comparison is by reference. Assigning a new array with the same bytes still
				// counts as a change, while editing the existing array in place raises no event.
				if ((this._ReportStream != value))
				{
					this.SendPropertyChanging();
					this._ReportStream = value;
					this.SendPropertyChanged("ReportStream");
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
