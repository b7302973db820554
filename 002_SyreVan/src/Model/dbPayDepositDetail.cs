/*
 * Maps one row of dbo.dbPayDepositDetails to an object holding a generated key and five optional
 * text columns describing a bank document, bank, branch, account number and account holder name.
 * Every setter follows the same guard, notify, assign, notify sequence, so a LINQ to SQL
 * DataContext subscribed to PropertyChanging can record the original row before any field moves.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dbPayDepositDetails")]
	public partial class dbPayDepositDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance serves all notifications from all objects of this type; its property name
		/// is empty, so a PropertyChanging listener learns that the object is changing but not
		/// which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private string _BankDocNo;

		private string _BankName;

		private string _BankBranch;

		private string _BankAccountNo;

		private string _NameOnAccount;

		public dbPayDepositDetail()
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankDocNo", DbType="NVarChar(50)")]
		public string BankDocNo
		{
			get
			{
				return this._BankDocNo;
			}
			set
			{
				// Strings compare by content, so replacing a value with an equal copy raises
				// nothing, whereas going from null to an empty string, or changing case, raises
				// both events.
				if ((this._BankDocNo != value))
				{
					this.SendPropertyChanging();
					this._BankDocNo = value;
					this.SendPropertyChanged("BankDocNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankName", DbType="NVarChar(100)")]
		public string BankName
		{
			get
			{
				return this._BankName;
			}
			set
			{
				if ((this._BankName != value))
				{
					this.SendPropertyChanging();
					this._BankName = value;
					this.SendPropertyChanged("BankName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankBranch", DbType="NVarChar(100)")]
		public string BankBranch
		{
			get
			{
				return this._BankBranch;
			}
			set
			{
				if ((this._BankBranch != value))
				{
					this.SendPropertyChanging();
					this._BankBranch = value;
					this.SendPropertyChanged("BankBranch");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankAccountNo", DbType="NVarChar(50)")]
		public string BankAccountNo
		{
			get
			{
				return this._BankAccountNo;
			}
			set
			{
				if ((this._BankAccountNo != value))
				{
					this.SendPropertyChanging();
					this._BankAccountNo = value;
					this.SendPropertyChanged("BankAccountNo");
				}
			}
		}

		/// <summary>
		/// The widest column here, 200 characters; none of the lengths is enforced by the setters,
		/// only by the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameOnAccount", DbType="NVarChar(200)")]
		public string NameOnAccount
		{
			get
			{
				return this._NameOnAccount;
			}
			set
			{
				if ((this._NameOnAccount != value))
				{
					this.SendPropertyChanging();
					this._NameOnAccount = value;
					this.SendPropertyChanged("NameOnAccount");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a derived class can extend notification; with no subscribers nothing is
		/// raised and the setter simply assigns.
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
