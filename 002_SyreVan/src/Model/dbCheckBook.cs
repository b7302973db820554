/*
 * Maps one row of the dbo.dbCheckBook table to a LINQ to SQL entity. Every column write raises
 * change notifications, which lets a DataContext track edits. The dbCheckPays collection holds the
 * dbCheckPay rows whose CheckbookId equals this book's id. Its add and remove callbacks keep each
 * child's back-reference, and through it the child's key, in step with membership.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dbCheckBook")]
	public partial class dbCheckBook : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared PropertyChangingEventArgs with an empty name is reused for every
		/// PropertyChanging raise, so handlers of that event are never told which property is about
		/// to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		private int _BankId;

		private System.Nullable<int> _idTemplate;

		private string _FirstNo;

		private string _LastNo;

		private string _Comment;

		private EntitySet<dbCheckPay> _dbCheckPays;

		public dbCheckBook()
		{
			// The two delegates run when a dbCheckPay enters or leaves the set, so adding a check
			// to a book is enough to point the check back at the book.
			this._dbCheckPays = new EntitySet<dbCheckPay>(new Action<dbCheckPay>(this.attach_dbCheckPays), new Action<dbCheckPay>(this.detach_dbCheckPays));
		}

		/// <summary>
		/// The database assigns this identity value, and AutoSync.OnInsert reads it back after
		/// insert, so a new, unsaved book reads 0 here.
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
				// Writing the value the property already holds raises no events, so the entity is
				// not reported as changed.
				if ((this._id != value))
				{
					// PropertyChanging fires before the field is overwritten, so a listener can
					// still read the old value; PropertyChanged follows only after the write.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}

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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTemplate", DbType="Int")]
		public System.Nullable<int> idTemplate
		{
			get
			{
				return this._idTemplate;
			}
			set
			{
				if ((this._idTemplate != value))
				{
					this.SendPropertyChanging();
					this._idTemplate = value;
					this.SendPropertyChanged("idTemplate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstNo", DbType="NVarChar(50)")]
		public string FirstNo
		{
			get
			{
				return this._FirstNo;
			}
			set
			{
				if ((this._FirstNo != value))
				{
					this.SendPropertyChanging();
					this._FirstNo = value;
					this.SendPropertyChanged("FirstNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastNo", DbType="NVarChar(50)")]
		public string LastNo
		{
			get
			{
				return this._LastNo;
			}
			set
			{
				if ((this._LastNo != value))
				{
					this.SendPropertyChanging();
					this._LastNo = value;
					this.SendPropertyChanged("LastNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(250)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbCheckBook_dbCheckPay", Storage="_dbCheckPays", ThisKey="id", OtherKey="CheckbookId")]
		public EntitySet<dbCheckPay> dbCheckPays
		{
			get
			{
				return this._dbCheckPays;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than swapping in the
				// caller's collection, so the callbacks wired in the constructor stay attached.
				this._dbCheckPays.Assign(value);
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

		private void attach_dbCheckPays(dbCheckPay entity)
		{
			this.SendPropertyChanging();
			// This assignment runs the dbCheckPay.dbCheckBook setter, which also copies this
			// book's id into the child's CheckbookId, e.g. a book with id 7 gives the check
			// CheckbookId 7.
			entity.dbCheckBook = this;
		}

		private void detach_dbCheckPays(dbCheckPay entity)
		{
			this.SendPropertyChanging();
			// Clearing the back-reference makes the child's setter reset its CheckbookId to 0.
			entity.dbCheckBook = null;
		}
	}
}
