/*
 * Maps dbo.DBTransactionFiles rows to tracked objects that attach a file link to a transaction.
 * The transaction is held both as the transId key and the dbTransaction reference. Setting the
 * reference updates the key and moves this file between the transactions' DBTransactionFiles
 * collections, while the key setter throws once the reference is loaded or assigned. Setters raise
 * PropertyChanging before and PropertyChanged after each real change.
 */
namespace SyreVan.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DBTransactionFiles")]
	public class DBTransactionFile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _transId;
		
		private string _FileLink;
		
		private EntityRef<dbTransaction> _dbTransaction;
		
		public DBTransactionFile()
		{
			this._dbTransaction = default(EntityRef<dbTransaction>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_transId", DbType="Int NOT NULL")]
		public int transId
		{
			get
			{
				return this._transId;
			}
			set
			{
				if ((this._transId != value))
				{
					// Throws when dbTransaction is already loaded or assigned, so the key cannot
					// drift from the reference; change the parent through dbTransaction.
					if (this._dbTransaction.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._transId = value;
					this.SendPropertyChanged("transId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileLink", DbType="NVarChar(200)")]
		public string FileLink
		{
			get
			{
				return this._FileLink;
			}
			set
			{
				if ((this._FileLink != value))
				{
					this.SendPropertyChanging();
					this._FileLink = value;
					this.SendPropertyChanged("FileLink");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull makes LINQ to SQL delete this file row on SubmitChanges when dbTransaction
		/// is set to null, rather than saving it with no parent; DeleteRule only describes the
		/// database cascade and is used when the schema is generated.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbTransaction_DBTransactionFile", Storage="_dbTransaction", ThisKey="transId", OtherKey="id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public dbTransaction dbTransaction
		{
			get
			{
				return this._dbTransaction.Entity;
			}
			set
			{
				dbTransaction previousValue = this._dbTransaction.Entity;
				if (((previousValue != value) 
							|| (this._dbTransaction.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the old transaction's collection is
						// touched, so during Remove this file no longer points at that
						// transaction.
						this._dbTransaction.Entity = null;
						previousValue.DBTransactionFiles.Remove(this);
					}
					this._dbTransaction.Entity = value;
					if ((value != null))
					{
						value.DBTransactionFiles.Add(this);
						// The field is written directly because the transId setter would throw now
						// that the reference is assigned.
						this._transId = value.id;
					}
					else
					{
						// The key drops to 0 here, but with DeleteOnNull the row is removed at
						// submit rather than stored with that value.
						this._transId = default(int);
					}
					this.SendPropertyChanged("dbTransaction");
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
