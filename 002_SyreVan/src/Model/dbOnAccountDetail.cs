/*
 * Maps one row of dbo.dbOnAccountDetails to an object with a due date, batch number, optional
 * payment number, a flag and a percentage. Every property except PaymentNo maps to a NOT NULL
 * column, so a freshly constructed object carries its type defaults into an insert unless they are
 * set. Setters notify only on a real change, raising PropertyChanging before the store and
 * PropertyChanged after it.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dbOnAccountDetails")]
	public partial class dbOnAccountDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private System.DateTime _DueDate;

		private int _BatchNo;

		private System.Nullable<int> _PaymentNo;

		private bool _TheSamePerson;

		private decimal _DelayPercent;

		public dbOnAccountDetail()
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DueDate", DbType="DateTime NOT NULL")]
		public System.DateTime DueDate
		{
			get
			{
				return this._DueDate;
			}
			set
			{
				// DateTime != compares ticks only, so a value that differs just in its Kind is
				// treated as unchanged and raises no notification.
				if ((this._DueDate != value))
				{
					this.SendPropertyChanging();
					this._DueDate = value;
					this.SendPropertyChanged("DueDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BatchNo", DbType="Int NOT NULL")]
		public int BatchNo
		{
			get
			{
				return this._BatchNo;
			}
			set
			{
				if ((this._BatchNo != value))
				{
					this.SendPropertyChanging();
					this._BatchNo = value;
					this.SendPropertyChanged("BatchNo");
				}
			}
		}

		/// <summary>
		/// Nullable column: null stays distinct from 0, and the lifted != treats two nulls as
		/// equal, so clearing an already-null value raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentNo", DbType="Int")]
		public System.Nullable<int> PaymentNo
		{
			get
			{
				return this._PaymentNo;
			}
			set
			{
				if ((this._PaymentNo != value))
				{
					this.SendPropertyChanging();
					this._PaymentNo = value;
					this.SendPropertyChanged("PaymentNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TheSamePerson", DbType="Bit NOT NULL")]
		public bool TheSamePerson
		{
			get
			{
				return this._TheSamePerson;
			}
			set
			{
				if ((this._TheSamePerson != value))
				{
					this.SendPropertyChanging();
					this._TheSamePerson = value;
					this.SendPropertyChanged("TheSamePerson");
				}
			}
		}

		/// <summary>
		/// Decimal(18,4) holds four digits after the point; decimal equality ignores trailing
		/// zeros, so setting 0.50 over a stored 0.5 counts as no change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DelayPercent", DbType="Decimal(18,4) NOT NULL")]
		public decimal DelayPercent
		{
			get
			{
				return this._DelayPercent;
			}
			set
			{
				if ((this._DelayPercent != value))
				{
					this.SendPropertyChanging();
					this._DelayPercent = value;
					this.SendPropertyChanged("DelayPercent");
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
		/// A new PropertyChangedEventArgs is built per call because it carries the changed
		/// property's name, unlike the shared changing arguments.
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
