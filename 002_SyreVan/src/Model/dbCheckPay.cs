/*
 * Maps one row of dbo.dbCheckPay, a check with number, amount, due date, status and cashed date,
 * belonging to one dbCheckBook through CheckbookId. The owner can be set as the raw CheckbookId or
 * through the dbCheckBook reference. The reference setter keeps the old book's set, the new book's
 * set and the key consistent. Once the reference has been loaded or assigned, the raw key can no
 * longer be changed. Column setters notify only when the value actually differs.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dbCheckPay")]
	public partial class dbCheckPay : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private int _CheckbookId;

		private string _CheckNo;

		private decimal _Amount;

		private System.DateTime _DueDate;

		private string _OrderOf;

		private string _Notes;

		private int _Status;

		private bool _Returned;

		private int _toperson;

		private System.Nullable<System.DateTime> _CashedDate;

		/// <summary>
		/// Holds the associated book. Its HasLoadedOrAssignedValue flag is what the CheckbookId and
		/// dbCheckBook setters consult to decide whether to throw or to proceed.
		/// </summary>
		private EntityRef<dbCheckBook> _dbCheckBook;

		public dbCheckPay()
		{
			// A default EntityRef has nothing loaded or assigned, so CheckbookId may be set
			// directly until the reference is first touched.
			this._dbCheckBook = default(EntityRef<dbCheckBook>);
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckbookId", DbType="Int NOT NULL")]
		public int CheckbookId
		{
			get
			{
				return this._CheckbookId;
			}
			set
			{
				if ((this._CheckbookId != value))
				{
					// After the reference is loaded or assigned, a different raw key would
					// contradict the referenced book, so this throws. Writing the same id again
					// does not throw, because the equality check above skips this block.
					if (this._dbCheckBook.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CheckbookId = value;
					this.SendPropertyChanged("CheckbookId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckNo", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CheckNo
		{
			get
			{
				return this._CheckNo;
			}
			set
			{
				if ((this._CheckNo != value))
				{
					this.SendPropertyChanging();
					this._CheckNo = value;
					this.SendPropertyChanged("CheckNo");
				}
			}
		}

		/// <summary>
		/// The column keeps four decimal places. The setter itself accepts any decimal and does not
		/// round.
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
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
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
				if ((this._DueDate != value))
				{
					this.SendPropertyChanging();
					this._DueDate = value;
					this.SendPropertyChanged("DueDate");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CashedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CashedDate
		{
			get
			{
				return this._CashedDate;
			}
			set
			{
				if ((this._CashedDate != value))
				{
					this.SendPropertyChanging();
					this._CashedDate = value;
					this.SendPropertyChanged("CashedDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbCheckBook_dbCheckPay", Storage="_dbCheckBook", ThisKey="CheckbookId", OtherKey="id", IsForeignKey=true)]
		public dbCheckBook dbCheckBook
		{
			get
			{
				return this._dbCheckBook.Entity;
			}
			set
			{
				dbCheckBook previousValue = this._dbCheckBook.Entity;
				// The second condition lets assigning null still run on an untouched reference.
				// That marks the reference as assigned and sets the key to 0.
				if (((previousValue != value) 
							|| (this._dbCheckBook.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old book's set. Remove
						// triggers the book's detach callback, which sets this property to null
						// again, and that nested call falls through the check above because the
						// value is already null and assigned.
						this._dbCheckBook.Entity = null;
						previousValue.dbCheckPays.Remove(this);
					}
					// The reference is set before Add for the same reason: the book's attach
					// callback assigns this property again, and with the value already in place
					// that call does nothing.
					this._dbCheckBook.Entity = value;
					if ((value != null))
					{
						value.dbCheckPays.Add(this);
						// The key is written to the field directly, bypassing the CheckbookId
						// setter and its exception. An unsaved book still has id 0, so the copied
						// key is 0 at that point.
						this._CheckbookId = value.id;
					}
					else
					{
						// Detaching sets the key to 0 rather than leaving the previous book's id
						// behind.
						this._CheckbookId = default(int);
					}
					// Only a dbCheckBook change is announced, although CheckbookId changed as
					// well; listeners bound to CheckbookId get no PropertyChanged.
					this.SendPropertyChanged("dbCheckBook");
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
