/*
 * Maps one row of dbo.dbCompany, holding a company name, a PersonId and a year name and comment.
 * It has no associations, so PersonId is a plain integer that this class never checks against
 * another table. Each column setter raises PropertyChanging, writes the field and raises
 * PropertyChanged, but only when the new value differs from the stored one.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dbCompany")]
	public partial class dbCompany : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Reused for every PropertyChanging raise, so those handlers receive an empty property
		/// name whichever column changes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private string _companyName;

		private int _PersonId;

		private string _yearName;

		private string _yearComment;

		public dbCompany()
		{
		}

		/// <summary>
		/// Identity key filled by the database on insert and copied back by AutoSync.OnInsert; 0
		/// until then.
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
		/// Declared non-nullable to match the NOT NULL column, so a name must be supplied before
		/// insert; length beyond 200 is rejected only by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_companyName", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string companyName
		{
			get
			{
				return this._companyName;
			}
			set
			{
				if ((this._companyName != value))
				{
					this.SendPropertyChanging();
					this._companyName = value;
					this.SendPropertyChanged("companyName");
				}
			}
		}

		/// <summary>
		/// A plain integer column with no association mapped, so no referenced object is loaded or
		/// checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersonId", DbType="Int NOT NULL")]
		public int PersonId
		{
			get
			{
				return this._PersonId;
			}
			set
			{
				if ((this._PersonId != value))
				{
					this.SendPropertyChanging();
					this._PersonId = value;
					this.SendPropertyChanged("PersonId");
				}
			}
		}

		/// <summary>
		/// Also required, like companyName, with its own 50-character column limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_yearName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string yearName
		{
			get
			{
				return this._yearName;
			}
			set
			{
				if ((this._yearName != value))
				{
					this.SendPropertyChanging();
					this._yearName = value;
					this.SendPropertyChanged("yearName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_yearComment", DbType="NVarChar(250)")]
		public string yearComment
		{
			get
			{
				return this._yearComment;
			}
			set
			{
				if ((this._yearComment != value))
				{
					this.SendPropertyChanging();
					this._yearComment = value;
					this.SendPropertyChanged("yearComment");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Both raise helpers are virtual and do nothing when no handler is attached.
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
