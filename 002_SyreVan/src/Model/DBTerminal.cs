/*
 * Maps dbo.DBTerminals rows to tracked objects describing a terminal: its number, merchant id,
 * network address and port or serial port and baud rate, a ByLan flag, a PspType byte, and the
 * account it belongs to. As in the other entities, setters raise PropertyChanging before and
 * PropertyChanged after each real change. The owning account is held both as idAccount and as the
 * dbAccount reference. The reference setter updates the key and moves the terminal between the
 * accounts' DBTerminals collections, and the key setter refuses changes once the reference is
 * loaded or assigned.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DBTerminals")]
	[SyreVan.Model.FormsAttr(SelectForm=typeof(SyreVan.UI.FrmTerminal), PropForm=typeof(SyreVan.UI.FrmTerminalProp), OptionsId=SyreVan.Model.FormsAttr.EnumOptions.DBTerminals)]
	public class DBTerminal : INotifyPropertyChanging, INotifyPropertyChanged, IPermission
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		/// <summary>
		/// Non-nullable, so a terminal whose account reference is cleared gets key 0 rather than
		/// null.
		/// </summary>
		private int _idAccount;
		
		private string _TerminalNo;
		
		private string _MerchantID;
		
		private string _IP;
		
		/// <summary>
		/// Port and BaudRate are nullable, matching nullable Int columns, so either can be left
		/// unset.
		/// </summary>
		private System.Nullable<int> _Port;
		
		private string _SerialPortName;
		
		private System.Nullable<int> _BaudRate;
		
		private bool _ByLan;
		
		private byte _PspType;
		
		private EntityRef<dbAccount> _dbAccount;
		
		public DBTerminal()
		{
			this._dbAccount = default(EntityRef<dbAccount>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idAccount", DbType="Int NOT NULL")]
		public int idAccount
		{
			get
			{
				return this._idAccount;
			}
			set
			{
				if ((this._idAccount != value))
				{
					// Changing the key after dbAccount is loaded or assigned would leave the two
					// out of step, so LINQ to SQL's exception is thrown; reassign dbAccount
					// instead.
					if (this._dbAccount.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idAccount = value;
					this.SendPropertyChanged("idAccount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TerminalNo", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MerchantID", DbType="NVarChar(20)")]
		public string MerchantID
		{
			get
			{
				return this._MerchantID;
			}
			set
			{
				if ((this._MerchantID != value))
				{
					this.SendPropertyChanging();
					this._MerchantID = value;
					this.SendPropertyChanged("MerchantID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IP", DbType="NVarChar(20)")]
		public string IP
		{
			get
			{
				return this._IP;
			}
			set
			{
				if ((this._IP != value))
				{
					this.SendPropertyChanging();
					this._IP = value;
					this.SendPropertyChanged("IP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Port", DbType="Int")]
		public System.Nullable<int> Port
		{
			get
			{
				return this._Port;
			}
			set
			{
				if ((this._Port != value))
				{
					this.SendPropertyChanging();
					this._Port = value;
					this.SendPropertyChanged("Port");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerialPortName", DbType="NVarChar(20)")]
		public string SerialPortName
		{
			get
			{
				return this._SerialPortName;
			}
			set
			{
				if ((this._SerialPortName != value))
				{
					this.SendPropertyChanging();
					this._SerialPortName = value;
					this.SendPropertyChanged("SerialPortName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaudRate", DbType="Int")]
		public System.Nullable<int> BaudRate
		{
			get
			{
				return this._BaudRate;
			}
			set
			{
				if ((this._BaudRate != value))
				{
					this.SendPropertyChanging();
					this._BaudRate = value;
					this.SendPropertyChanged("BaudRate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ByLan", DbType="Bit NOT NULL")]
		public bool ByLan
		{
			get
			{
				return this._ByLan;
			}
			set
			{
				if ((this._ByLan != value))
				{
					this.SendPropertyChanging();
					this._ByLan = value;
					this.SendPropertyChanged("ByLan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PspType", DbType="TinyInt NOT NULL")]
		public byte PspType
		{
			get
			{
				return this._PspType;
			}
			set
			{
				if ((this._PspType != value))
				{
					this.SendPropertyChanging();
					this._PspType = value;
					this.SendPropertyChanged("PspType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dbAccount_DBTerminal", Storage="_dbAccount", ThisKey="idAccount", OtherKey="id", IsForeignKey=true)]
		public dbAccount dbAccount
		{
			get
			{
				return this._dbAccount.Entity;
			}
			set
			{
				dbAccount previousValue = this._dbAccount.Entity;
				// Example: on a new terminal, setting dbAccount to null passes because nothing is
				// assigned yet; the reference becomes assigned, idAccount stays 0, and any later
				// idAccount change throws.
				if (((previousValue != value) 
							|| (this._dbAccount.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._dbAccount.Entity = null;
						previousValue.DBTerminals.Remove(this);
					}
					this._dbAccount.Entity = value;
					if ((value != null))
					{
						// Adding to the new account's collection and copying its id keeps both
						// sides and the key consistent; the field is set directly since the
						// idAccount setter would throw at this point.
						value.DBTerminals.Add(this);
						this._idAccount = value.id;
					}
					else
					{
						// With no account the non-nullable key falls back to 0.
						this._idAccount = default(int);
					}
					this.SendPropertyChanged("dbAccount");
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
		
        /// <summary>
        /// Each of the three permission checks returns true whatever the arguments, so preCheck and
        /// showMsg have no effect for terminals.
        /// </summary>
        public bool CanEdit(bool preCheck, bool showMsg) { return true; }
        public bool CanDelete() { return true; }

        public bool CanView() { return true; }
    }
}
