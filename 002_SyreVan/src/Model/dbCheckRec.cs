/*
 * Maps one row of dbo.dbCheckRec. Each row is a check with amount, due date, number, bank and
 * branch details, account holder, national code, routing and ShabaNumber values. It also records
 * parties as integer ids and flags and dates named Returned, InBank and DeliveryToPerson. The
 * class has no associations, so BankId, fromperson and toperson are plain integers that nothing
 * here checks against other tables. Each setter compares the new value with the stored one. Only
 * on a difference does it raise PropertyChanging, write the field, then raise PropertyChanged with
 * the property's name, which is how a DataContext learns of edits.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dbCheckRec")]
	public partial class dbCheckRec : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every instance and every setter; because its name is empty, PropertyChanging
		/// handlers cannot tell which column is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private decimal _Amount;

		private System.DateTime _DueDate;

		private string _CheckNo;

		private string _BankName;

		private string _BankBranch;

		private string _BranchCode;

		private string _nameonaccount;

		private string _NationalCode;

		private string _OrderOf;

		private string _Notes;

		private int _Status;

		private bool _Returned;

		private System.Nullable<System.DateTime> _returneddate;

		private bool _InBank;

		private System.Nullable<System.DateTime> _InBankDate;

		private int _BankId;

		private int _fromperson;

		private int _toperson;

		private bool _DeliveryToPerson;

		private System.Nullable<System.DateTime> _OperationDate;

		private string _RoutingNo;

		private string _ShabaNumber;

		public dbCheckRec()
		{
		}

		/// <summary>
		/// The database generates the key on insert and AutoSync.OnInsert copies it back, so it
		/// stays 0 on an object that has not been submitted.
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
		/// The column holds up to four decimal places; this class does no rounding or range
		/// checking of its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,4) NOT NULL")]
		public decimal Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				// Decimal equality ignores scale, so writing 5.00 over a stored 5.0 counts as no
				// change: no events are raised and the stored scale stays as it was.
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}

		/// <summary>
		/// The column is NOT NULL and the property is not nullable. A record never given a DueDate
		/// therefore carries DateTime.MinValue, which is earlier than SQL Server's datetime type
		/// accepts, so it must be set before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DueDate", DbType="DateTime NOT NULL")]
		public System.DateTime DueDate
		{
			get
			{
				return this._DueDate;
			}
			set
			{
				// DateTime equality compares ticks only, so a value differing from the stored one
				// only in Kind is treated as unchanged.
				if ((this._DueDate != value))
				{
					this.SendPropertyChanging();
					this._DueDate = value;
					this.SendPropertyChanged("DueDate");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so a number must be supplied before the
		/// record is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckNo", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CheckNo
		{
			get
			{
				return this._CheckNo;
			}
			set
			{
				// String comparison is ordinal and case-sensitive, so "a1" replacing "A1" counts
				// as a change and raises both events.
				if ((this._CheckNo != value))
				{
					this.SendPropertyChanging();
					this._CheckNo = value;
					this.SendPropertyChanged("CheckNo");
				}
			}
		}

		/// <summary>
		/// Setters accept strings of any length; the NVarChar limits on this and the other text
		/// columns are enforced only by the database when changes are submitted.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BranchCode", DbType="NVarChar(50)")]
		public string BranchCode
		{
			get
			{
				return this._BranchCode;
			}
			set
			{
				if ((this._BranchCode != value))
				{
					this.SendPropertyChanging();
					this._BranchCode = value;
					this.SendPropertyChanged("BranchCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameonaccount", DbType="NVarChar(200)")]
		public string nameonaccount
		{
			get
			{
				return this._nameonaccount;
			}
			set
			{
				if ((this._nameonaccount != value))
				{
					this.SendPropertyChanging();
					this._nameonaccount = value;
					this.SendPropertyChanged("nameonaccount");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NationalCode", DbType="NVarChar(20)")]
		public string NationalCode
		{
			get
			{
				return this._NationalCode;
			}
			set
			{
				if ((this._NationalCode != value))
				{
					this.SendPropertyChanging();
					this._NationalCode = value;
					this.SendPropertyChanged("NationalCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderOf", DbType="NVarChar(200)")]
		public string OrderOf
		{
			get
			{
				return this._OrderOf;
			}
			set
			{
				if ((this._OrderOf != value))
				{
					this.SendPropertyChanging();
					this._OrderOf = value;
					this.SendPropertyChanged("OrderOf");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notes", DbType="NVarChar(500)")]
		public string Notes
		{
			get
			{
				return this._Notes;
			}
			set
			{
				if ((this._Notes != value))
				{
					this.SendPropertyChanging();
					this._Notes = value;
					this.SendPropertyChanged("Notes");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int NOT NULL")]
		public int Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Returned", DbType="Bit NOT NULL")]
		public bool Returned
		{
			get
			{
				return this._Returned;
			}
			set
			{
				if ((this._Returned != value))
				{
					this.SendPropertyChanging();
					this._Returned = value;
					this.SendPropertyChanged("Returned");
				}
			}
		}

		/// <summary>
		/// Nothing in this class ties returneddate to Returned, or InBankDate to InBank; each flag
		/// and date is set independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_returneddate", DbType="DateTime")]
		public System.Nullable<System.DateTime> returneddate
		{
			get
			{
				return this._returneddate;
			}
			set
			{
				// Nullable comparison treats null and null as equal, so clearing an already empty
				// date raises nothing, while null against any date counts as a change.
				if ((this._returneddate != value))
				{
					this.SendPropertyChanging();
					this._returneddate = value;
					this.SendPropertyChanged("returneddate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InBank", DbType="Bit NOT NULL")]
		public bool InBank
		{
			get
			{
				return this._InBank;
			}
			set
			{
				if ((this._InBank != value))
				{
					this.SendPropertyChanging();
					this._InBank = value;
					this.SendPropertyChanged("InBank");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InBankDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InBankDate
		{
			get
			{
				return this._InBankDate;
			}
			set
			{
				if ((this._InBankDate != value))
				{
					this.SendPropertyChanging();
					this._InBankDate = value;
					this.SendPropertyChanged("InBankDate");
				}
			}
		}

		/// <summary>
		/// Unlike the check book's BankId, this is not mapped as an association, so no reference
		/// object or key guard exists here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankId", DbType="Int NOT NULL")]
		public int BankId
		{
			get
			{
				return this._BankId;
			}
			set
			{
				if ((this._BankId != value))
				{
					this.SendPropertyChanging();
					this._BankId = value;
					this.SendPropertyChanged("BankId");
				}
			}
		}

		/// <summary>
		/// fromperson and toperson are bare integer columns; no navigation property or key check
		/// exists for them here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fromperson", DbType="Int NOT NULL")]
		public int fromperson
		{
			get
			{
				return this._fromperson;
			}
			set
			{
				if ((this._fromperson != value))
				{
					this.SendPropertyChanging();
					this._fromperson = value;
					this.SendPropertyChanged("fromperson");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_toperson", DbType="Int NOT NULL")]
		public int toperson
		{
			get
			{
				return this._toperson;
			}
			set
			{
				if ((this._toperson != value))
				{
					this.SendPropertyChanging();
					this._toperson = value;
					this.SendPropertyChanged("toperson");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryToPerson", DbType="Bit NOT NULL")]
		public bool DeliveryToPerson
		{
			get
			{
				return this._DeliveryToPerson;
			}
			set
			{
				if ((this._DeliveryToPerson != value))
				{
					this.SendPropertyChanging();
					this._DeliveryToPerson = value;
					this.SendPropertyChanged("DeliveryToPerson");
				}
			}
		}

		/// <summary>
		/// OperationDate is nullable, so it may stay empty through insert, unlike DueDate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperationDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> OperationDate
		{
			get
			{
				return this._OperationDate;
			}
			set
			{
				if ((this._OperationDate != value))
				{
					this.SendPropertyChanging();
					this._OperationDate = value;
					this.SendPropertyChanged("OperationDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoutingNo", DbType="NVarChar(50)")]
		public string RoutingNo
		{
			get
			{
				return this._RoutingNo;
			}
			set
			{
				if ((this._RoutingNo != value))
				{
					this.SendPropertyChanging();
					this._RoutingNo = value;
					this.SendPropertyChanged("RoutingNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShabaNumber", DbType="NVarChar(50)")]
		public string ShabaNumber
		{
			get
			{
				return this._ShabaNumber;
			}
			set
			{
				if ((this._ShabaNumber != value))
				{
					this.SendPropertyChanging();
					this._ShabaNumber = value;
					this.SendPropertyChanged("ShabaNumber");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Declared virtual, so a derived class can change how notifications are raised; the null
		/// check skips the raise when nobody has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, a new argument object carrying the property name is built for
		/// each raise.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
