/*
 * Maps one row of dbo.DbBankTransactions, storing one payment record's fields: terminal number,
 * error code and message, RRN, Stan, card number, date, amount, BilNo and a success flag. It has
 * no associations, so each property is an independent column. Each setter raises PropertyChanging,
 * stores a differing value, then raises PropertyChanged. IsSuccess and the error fields are
 * separate columns, and nothing here derives one from another, so whoever fills a row sets them
 * together.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DbBankTransactions")]
	public partial class DbBankTransaction : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

		private string _TerminalNo;

		private int _ErrorCode;

		private string _ErrorMessage;

		private string _RRN;

		private string _Stan;

		private string _CardNumber;

		private System.DateTime _PaymentDate;

		private decimal _PaymentAmount;

		private string _BilNo;

		private bool _IsSuccess;

		public DbBankTransaction()
		{
		}

		/// <summary>
		/// Id is an IDENTITY assigned by the database on insert and read back into this property
		/// through AutoSync.OnInsert.
		/// </summary>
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

		/// <summary>
		/// TerminalNo and the other NVarChar columns here may be null; TerminalNo holds at most 20
		/// characters and RRN, Stan, CardNumber and BilNo at most 50 each.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TerminalNo", DbType="NVarChar(20)")]
		public string TerminalNo
		{
			get
			{
				return this._TerminalNo;
			}
			set
			{
				if ((this._TerminalNo != value))
				{
					this.SendPropertyChanging();
					this._TerminalNo = value;
					this.SendPropertyChanged("TerminalNo");
				}
			}
		}

		/// <summary>
		/// ErrorCode is Int NOT NULL, so a row saved without setting it stores 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorCode", DbType="Int NOT NULL")]
		public int ErrorCode
		{
			get
			{
				return this._ErrorCode;
			}
			set
			{
				if ((this._ErrorCode != value))
				{
					this.SendPropertyChanging();
					this._ErrorCode = value;
					this.SendPropertyChanged("ErrorCode");
				}
			}
		}

		/// <summary>
		/// ErrorMessage is nullable and limited to 500 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMessage", DbType="NVarChar(500)")]
		public string ErrorMessage
		{
			get
			{
				return this._ErrorMessage;
			}
			set
			{
				if ((this._ErrorMessage != value))
				{
					this.SendPropertyChanging();
					this._ErrorMessage = value;
					this.SendPropertyChanged("ErrorMessage");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RRN", DbType="NVarChar(50)")]
		public string RRN
		{
			get
			{
				return this._RRN;
			}
			set
			{
				if ((this._RRN != value))
				{
					this.SendPropertyChanging();
					this._RRN = value;
					this.SendPropertyChanged("RRN");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stan", DbType="NVarChar(50)")]
		public string Stan
		{
			get
			{
				return this._Stan;
			}
			set
			{
				if ((this._Stan != value))
				{
					this.SendPropertyChanging();
					this._Stan = value;
					this.SendPropertyChanged("Stan");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardNumber", DbType="NVarChar(50)")]
		public string CardNumber
		{
			get
			{
				return this._CardNumber;
			}
			set
			{
				if ((this._CardNumber != value))
				{
					this.SendPropertyChanging();
					this._CardNumber = value;
					this.SendPropertyChanged("CardNumber");
				}
			}
		}

		/// <summary>
		/// PaymentDate is a non-nullable DateTime mapped to DateTime NOT NULL. Left unset, it holds
		/// DateTime's default, which lies below the SQL Server datetime range, so it needs a real
		/// date before the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentDate", DbType="DateTime NOT NULL")]
		public System.DateTime PaymentDate
		{
			get
			{
				return this._PaymentDate;
			}
			set
			{
				// DateTime equality compares ticks only, so a value that differs only in Kind
				// counts as unchanged and raises no events.
				if ((this._PaymentDate != value))
				{
					this.SendPropertyChanging();
					this._PaymentDate = value;
					this.SendPropertyChanged("PaymentDate");
				}
			}
		}

		/// <summary>
		/// Decimal(18,4) keeps four digits after the point; for example, 1500.25 is stored as
		/// 1500.2500.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentAmount", DbType="Decimal(18,4) NOT NULL")]
		public decimal PaymentAmount
		{
			get
			{
				return this._PaymentAmount;
			}
			set
			{
				if ((this._PaymentAmount != value))
				{
					this.SendPropertyChanging();
					this._PaymentAmount = value;
					this.SendPropertyChanged("PaymentAmount");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BilNo", DbType="NVarChar(50)")]
		public string BilNo
		{
			get
			{
				return this._BilNo;
			}
			set
			{
				if ((this._BilNo != value))
				{
					this.SendPropertyChanging();
					this._BilNo = value;
					this.SendPropertyChanged("BilNo");
				}
			}
		}

		/// <summary>
		/// IsSuccess is Bit NOT NULL and stays false until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSuccess", DbType="Bit NOT NULL")]
		public bool IsSuccess
		{
			get
			{
				return this._IsSuccess;
			}
			set
			{
				if ((this._IsSuccess != value))
				{
					this.SendPropertyChanging();
					this._IsSuccess = value;
					this.SendPropertyChanged("IsSuccess");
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

		/// <summary>
		/// A fresh PropertyChangedEventArgs is built per call so each carries the name of the
		/// property that changed.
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
