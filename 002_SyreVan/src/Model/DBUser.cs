/*
 * Maps one row of the dbo.DBUsers table to an object that LINQ to SQL can load, track and write
 * back. Each column property's setter does nothing when the value is unchanged. On a real change
 * it calls the property's partial hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged, then calls the second hook. PersonId is both the primary key and the key of the
 * one-to-one link to DBPerson, so it is guarded once that link is loaded. Five child collections
 * keyed on PersonId keep each child's DBUser back-reference in step through attach and detach
 * callbacks.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace SyreVan.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DBUsers")]
	public partial class DBUser : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every SendPropertyChanging call, because the event never
		/// names the property; no allocation is needed per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the primary key. The DBPerson setter writes it directly, so it can
		/// change without the PersonId setter's check or notifications.
		/// </summary>
		private int _PersonId;
		
		private string _Username;
		
		private string _Password;
		
		private string _perm;
		
		private string _forwardTel;
		
		private int _backupUser;
		
		private string _primaryEmail;
		
		private string _smsPhoneNo;
		
		private string _findMeNumbers;
		
		/// <summary>
		/// Binary column value; Binary's != compares byte contents, so the setter treats an equal
		/// copy as no change.
		/// </summary>
		private System.Data.Linq.Binary _VoiceName;
		
		private System.Data.Linq.Binary _VoiceMailMsg;
		
		private string _Pin;
		
		private int _CurrentState;
		
		private int _CurrentInactiveStateId;
		
		private string _FirstNamePron;
		
		private string _LastNamePron;
		
		private string _NickNamePron;
		
		private string _FirstNameDigits;
		
		private string _LastNameDigits;
		
		private string _NickNameDigits;
		
		private string _Extension;
		
		private string _Ring;
		
		private string _SerializedProps;
		
		private bool _Active;
		
		private int _StoreId;
		
		private int _DepartmentId;
		
		private int _CashboxId;
		
		private int _BankId;
		
		/// <summary>
		/// The five EntitySet fields are built in the constructor and never replaced; their setters
		/// only reassign contents.
		/// </summary>
		private EntitySet<DBLog> _DBLogs;
		
		private EntitySet<dbMessageUser> _dbMessageUsers;
		
		private EntitySet<dbPreTransaction> _dbPreTransactions;
		
		private EntitySet<dbTransaction> _dbTransactions;
		
		private EntitySet<DBUserNote> _DBUserNotes;
		
		/// <summary>
		/// Holds the single DBPerson on the other side of the PersonId key; its load state decides
		/// whether PersonId may still be set directly.
		/// </summary>
		private EntityRef<DBPerson> _DBPerson;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks with no implementing declaration are removed by the C# compiler together with
    /// every call to them, so an unimplemented hook costs nothing.
    /// </summary>
    partial void OnCreated();
    partial void OnPersonIdChanging(int value);
    partial void OnPersonIdChanged();
    partial void OnUsernameChanging(string value);
    partial void OnUsernameChanged();
    partial void OnPasswordChanging(string value);
    partial void OnPasswordChanged();
    /// <summary>
    /// The lower-case "changing" and "changed" names here must match the calls in the perm setter
    /// exactly, or an implementing declaration will not bind.
    /// </summary>
    partial void Onpermchanging(string value);
    partial void Onpermchanged();
    partial void OnforwardTelChanging(string value);
    partial void OnforwardTelChanged();
    partial void OnbackupUserChanging(int value);
    partial void OnbackupUserChanged();
    partial void OnprimaryEmailChanging(string value);
    partial void OnprimaryEmailChanged();
    partial void OnsmsPhoneNoChanging(string value);
    partial void OnsmsPhoneNoChanged();
    partial void OnfindMeNumbersChanging(string value);
    partial void OnfindMeNumbersChanged();
    partial void OnVoiceNameChanging(System.Data.Linq.Binary value);
    partial void OnVoiceNameChanged();
    partial void OnVoiceMailMsgChanging(System.Data.Linq.Binary value);
    partial void OnVoiceMailMsgChanged();
    partial void OnPinChanging(string value);
    partial void OnPinChanged();
    partial void OnCurrentStateChanging(int value);
    partial void OnCurrentStateChanged();
    partial void OnCurrentInactiveStateIdChanging(int value);
    partial void OnCurrentInactiveStateIdChanged();
    partial void OnFirstNamePronChanging(string value);
    partial void OnFirstNamePronChanged();
    partial void OnLastNamePronChanging(string value);
    partial void OnLastNamePronChanged();
    partial void OnNickNamePronChanging(string value);
    partial void OnNickNamePronChanged();
    partial void OnFirstNameDigitsChanging(string value);
    partial void OnFirstNameDigitsChanged();
    partial void OnLastNameDigitsChanging(string value);
    partial void OnLastNameDigitsChanged();
    partial void OnNickNameDigitsChanging(string value);
    partial void OnNickNameDigitsChanged();
    partial void OnExtensionChanging(string value);
    partial void OnExtensionChanged();
    partial void OnRingChanging(string value);
    partial void OnRingChanged();
    partial void OnSerializedPropsChanging(string value);
    partial void OnSerializedPropsChanged();
    partial void OnActiveChanging(bool value);
    partial void OnActiveChanged();
    partial void OnStoreIdChanging(int value);
    partial void OnStoreIdChanged();
    partial void OnDepartmentIdChanging(int value);
    partial void OnDepartmentIdChanged();
    partial void OnCashboxIdChanging(int value);
    partial void OnCashboxIdChanged();
    partial void OnBankIdChanging(int value);
    partial void OnBankIdChanged();
    #endregion
		
		/// <summary>
		/// Builds each child collection with its attach and detach callbacks, so adding a child to
		/// any set points that child's DBUser back at this user. OnCreated runs last, so an
		/// implementation sees the sets already in place.
		/// </summary>
		public DBUser()
		{
			this._DBLogs = new EntitySet<DBLog>(new Action<DBLog>(this.attach_DBLogs), new Action<DBLog>(this.detach_DBLogs));
			this._dbMessageUsers = new EntitySet<dbMessageUser>(new Action<dbMessageUser>(this.attach_dbMessageUsers), new Action<dbMessageUser>(this.detach_dbMessageUsers));
			this._dbPreTransactions = new EntitySet<dbPreTransaction>(new Action<dbPreTransaction>(this.attach_dbPreTransactions), new Action<dbPreTransaction>(this.detach_dbPreTransactions));
			this._dbTransactions = new EntitySet<dbTransaction>(new Action<dbTransaction>(this.attach_dbTransactions), new Action<dbTransaction>(this.detach_dbTransactions));
			this._DBUserNotes = new EntitySet<DBUserNote>(new Action<DBUserNote>(this.attach_DBUserNotes), new Action<DBUserNote>(this.detach_DBUserNotes));
			// A default EntityRef has nothing loaded or assigned, so PersonId stays freely
			// settable until DBPerson is assigned or loaded.
			this._DBPerson = default(EntityRef<DBPerson>);
			OnCreated();
		}

        /// <summary>
        /// Primary key with no IsDbGenerated flag. Its value must come from the caller or from
        /// assigning DBPerson, which copies the person's id.
        /// </summary>
        [Column(Storage = "_PersonId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int PersonId
        {
            get
            {
                return this._PersonId;
            }
            set
            {
                if (this._PersonId != value)
                {
                    // After DBPerson is loaded or assigned, the key can only change through the
                    // DBPerson property. For example, with a person loaded and PersonId 5, setting
                    // 7 throws, while setting 5 returns quietly because the equality test runs
                    // first.
                    if (this._DBPerson.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnPersonIdChanging(value);
                    // PropertyChanging must fire before the field is written, so a change tracker
                    // can record the original value; after the write, PropertyChanged names the
                    // property.
                    this.SendPropertyChanging();
                    this._PersonId = value;
                    this.SendPropertyChanged("PersonId");
                    this.OnPersonIdChanged();
                }
            }
        }
        
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Username", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Username
		{
			get
			{
				return this._Username;
			}
			set
			{
				// String != compares text, so assigning an equal string raises no events and calls
				// no hooks.
				if ((this._Username != value))
				{
					this.OnUsernameChanging(value);
					this.SendPropertyChanging();
					this._Username = value;
					this.SendPropertyChanged("Username");
					this.OnUsernameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this.OnPasswordChanging(value);
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
					this.OnPasswordChanged();
				}
			}
		}
		
		/// <summary>
		/// The column name is given in SQL brackets. Unlike the other text columns here, this one
		/// is VarChar(MAX), not NVarChar.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[perm]", Storage="_perm", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		public string perm
		{
			get
			{
				return this._perm;
			}
			set
			{
				if ((this._perm != value))
				{
					this.Onpermchanging(value);
					this.SendPropertyChanging();
					this._perm = value;
					this.SendPropertyChanged("perm");
					this.Onpermchanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_forwardTel", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string forwardTel
		{
			get
			{
				return this._forwardTel;
			}
			set
			{
				// The setter does not check length; the NVarChar(20) limit is enforced only by the
				// database when changes are submitted.
				if ((this._forwardTel != value))
				{
					this.OnforwardTelChanging(value);
					this.SendPropertyChanging();
					this._forwardTel = value;
					this.SendPropertyChanged("forwardTel");
					this.OnforwardTelChanged();
				}
			}
		}
		
		/// <summary>
		/// A plain int column with no association in this class, so setting it needs no foreign-key
		/// check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_backupUser", DbType="Int NOT NULL")]
		public int backupUser
		{
			get
			{
				return this._backupUser;
			}
			set
			{
				if ((this._backupUser != value))
				{
					this.OnbackupUserChanging(value);
					this.SendPropertyChanging();
					this._backupUser = value;
					this.SendPropertyChanged("backupUser");
					this.OnbackupUserChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_primaryEmail", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string primaryEmail
		{
			get
			{
				return this._primaryEmail;
			}
			set
			{
				if ((this._primaryEmail != value))
				{
					this.OnprimaryEmailChanging(value);
					this.SendPropertyChanging();
					this._primaryEmail = value;
					this.SendPropertyChanged("primaryEmail");
					this.OnprimaryEmailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_smsPhoneNo", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string smsPhoneNo
		{
			get
			{
				return this._smsPhoneNo;
			}
			set
			{
				if ((this._smsPhoneNo != value))
				{
					this.OnsmsPhoneNoChanging(value);
					this.SendPropertyChanging();
					this._smsPhoneNo = value;
					this.SendPropertyChanged("smsPhoneNo");
					this.OnsmsPhoneNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_findMeNumbers", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string findMeNumbers
		{
			get
			{
				return this._findMeNumbers;
			}
			set
			{
				if ((this._findMeNumbers != value))
				{
					this.OnfindMeNumbersChanging(value);
					this.SendPropertyChanging();
					this._findMeNumbers = value;
					this.SendPropertyChanged("findMeNumbers");
					this.OnfindMeNumbersChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this image column out of the optimistic concurrency comparison
		/// on updates, so only the other columns are checked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoiceName", DbType="Image NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary VoiceName
		{
			get
			{
				return this._VoiceName;
			}
			set
			{
				if ((this._VoiceName != value))
				{
					this.OnVoiceNameChanging(value);
					this.SendPropertyChanging();
					this._VoiceName = value;
					this.SendPropertyChanged("VoiceName");
					this.OnVoiceNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Same mapping as VoiceName: a non-null image column that is never used in concurrency
		/// checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoiceMailMsg", DbType="Image NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary VoiceMailMsg
		{
			get
			{
				return this._VoiceMailMsg;
			}
			set
			{
				if ((this._VoiceMailMsg != value))
				{
					this.OnVoiceMailMsgChanging(value);
					this.SendPropertyChanging();
					this._VoiceMailMsg = value;
					this.SendPropertyChanged("VoiceMailMsg");
					this.OnVoiceMailMsgChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pin", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Pin
		{
			get
			{
				return this._Pin;
			}
			set
			{
				if ((this._Pin != value))
				{
					this.OnPinChanging(value);
					this.SendPropertyChanging();
					this._Pin = value;
					this.SendPropertyChanged("Pin");
					this.OnPinChanged();
				}
			}
		}
		
		/// <summary>
		/// CurrentState and CurrentInactiveStateId are plain ints with no range check here; any int
		/// is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentState", DbType="Int NOT NULL")]
		public int CurrentState
		{
			get
			{
				return this._CurrentState;
			}
			set
			{
				if ((this._CurrentState != value))
				{
					this.OnCurrentStateChanging(value);
					this.SendPropertyChanging();
					this._CurrentState = value;
					this.SendPropertyChanged("CurrentState");
					this.OnCurrentStateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentInactiveStateId", DbType="Int NOT NULL")]
		public int CurrentInactiveStateId
		{
			get
			{
				return this._CurrentInactiveStateId;
			}
			set
			{
				if ((this._CurrentInactiveStateId != value))
				{
					this.OnCurrentInactiveStateIdChanging(value);
					this.SendPropertyChanging();
					this._CurrentInactiveStateId = value;
					this.SendPropertyChanged("CurrentInactiveStateId");
					this.OnCurrentInactiveStateIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstNamePron", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string FirstNamePron
		{
			get
			{
				return this._FirstNamePron;
			}
			set
			{
				if ((this._FirstNamePron != value))
				{
					this.OnFirstNamePronChanging(value);
					this.SendPropertyChanging();
					this._FirstNamePron = value;
					this.SendPropertyChanged("FirstNamePron");
					this.OnFirstNamePronChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastNamePron", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string LastNamePron
		{
			get
			{
				return this._LastNamePron;
			}
			set
			{
				if ((this._LastNamePron != value))
				{
					this.OnLastNamePronChanging(value);
					this.SendPropertyChanging();
					this._LastNamePron = value;
					this.SendPropertyChanged("LastNamePron");
					this.OnLastNamePronChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NickNamePron", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string NickNamePron
		{
			get
			{
				return this._NickNamePron;
			}
			set
			{
				if ((this._NickNamePron != value))
				{
					this.OnNickNamePronChanging(value);
					this.SendPropertyChanging();
					this._NickNamePron = value;
					this.SendPropertyChanged("NickNamePron");
					this.OnNickNamePronChanged();
				}
			}
		}
		
		/// <summary>
		/// The three Digits columns and Extension are limited to 15 characters. That limit is
		/// applied by the database on submit, not by these setters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstNameDigits", DbType="NVarChar(15) NOT NULL", CanBeNull=false)]
		public string FirstNameDigits
		{
			get
			{
				return this._FirstNameDigits;
			}
			set
			{
				if ((this._FirstNameDigits != value))
				{
					this.OnFirstNameDigitsChanging(value);
					this.SendPropertyChanging();
					this._FirstNameDigits = value;
					this.SendPropertyChanged("FirstNameDigits");
					this.OnFirstNameDigitsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastNameDigits", DbType="NVarChar(15) NOT NULL", CanBeNull=false)]
		public string LastNameDigits
		{
			get
			{
				return this._LastNameDigits;
			}
			set
			{
				if ((this._LastNameDigits != value))
				{
					this.OnLastNameDigitsChanging(value);
					this.SendPropertyChanging();
					this._LastNameDigits = value;
					this.SendPropertyChanged("LastNameDigits");
					this.OnLastNameDigitsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NickNameDigits", DbType="NVarChar(15) NOT NULL", CanBeNull=false)]
		public string NickNameDigits
		{
			get
			{
				return this._NickNameDigits;
			}
			set
			{
				if ((this._NickNameDigits != value))
				{
					this.OnNickNameDigitsChanging(value);
					this.SendPropertyChanging();
					this._NickNameDigits = value;
					this.SendPropertyChanged("NickNameDigits");
					this.OnNickNameDigitsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Extension", DbType="NVarChar(15) NOT NULL", CanBeNull=false)]
		public string Extension
		{
			get
			{
				return this._Extension;
			}
			set
			{
				if ((this._Extension != value))
				{
					this.OnExtensionChanging(value);
					this.SendPropertyChanging();
					this._Extension = value;
					this.SendPropertyChanged("Extension");
					this.OnExtensionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ring", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string Ring
		{
			get
			{
				return this._Ring;
			}
			set
			{
				if ((this._Ring != value))
				{
					this.OnRingChanging(value);
					this.SendPropertyChanging();
					this._Ring = value;
					this.SendPropertyChanged("Ring");
					this.OnRingChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as one NVarChar(MAX) string. The setter neither parses nor validates its
		/// contents.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerializedProps", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string SerializedProps
		{
			get
			{
				return this._SerializedProps;
			}
			set
			{
				if ((this._SerializedProps != value))
				{
					this.OnSerializedPropsChanging(value);
					this.SendPropertyChanging();
					this._SerializedProps = value;
					this.SendPropertyChanged("SerializedProps");
					this.OnSerializedPropsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit NOT NULL")]
		public bool Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				if ((this._Active != value))
				{
					this.OnActiveChanging(value);
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
					this.OnActiveChanged();
				}
			}
		}
		
		/// <summary>
		/// StoreId, DepartmentId, CashboxId and BankId are plain int columns. This class has no
		/// EntityRef for them, so they can be set at any time without the exception PersonId can
		/// throw.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreId", DbType="Int NOT NULL")]
		public int StoreId
		{
			get
			{
				return this._StoreId;
			}
			set
			{
				if ((this._StoreId != value))
				{
					this.OnStoreIdChanging(value);
					this.SendPropertyChanging();
					this._StoreId = value;
					this.SendPropertyChanged("StoreId");
					this.OnStoreIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentId", DbType="Int NOT NULL")]
		public int DepartmentId
		{
			get
			{
				return this._DepartmentId;
			}
			set
			{
				if ((this._DepartmentId != value))
				{
					this.OnDepartmentIdChanging(value);
					this.SendPropertyChanging();
					this._DepartmentId = value;
					this.SendPropertyChanged("DepartmentId");
					this.OnDepartmentIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CashboxId", DbType="Int NOT NULL")]
		public int CashboxId
		{
			get
			{
				return this._CashboxId;
			}
			set
			{
				if ((this._CashboxId != value))
				{
					this.OnCashboxIdChanging(value);
					this.SendPropertyChanging();
					this._CashboxId = value;
					this.SendPropertyChanged("CashboxId");
					this.OnCashboxIdChanged();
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
					this.OnBankIdChanging(value);
					this.SendPropertyChanging();
					this._BankId = value;
					this.SendPropertyChanged("BankId");
					this.OnBankIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Holds the DBLog rows whose UserId equals this user's PersonId. The setter keeps the same
		/// EntitySet instance and replaces its contents through Assign.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBUser_DBLog", Storage="_DBLogs", ThisKey="PersonId", OtherKey="UserId")]
		public EntitySet<DBLog> DBLogs
		{
			get
			{
				return this._DBLogs;
			}
			set
			{
				// Assign changes the contents of the existing set, so the attach and detach
				// callbacks wired in the constructor still apply to every added or removed log.
				this._DBLogs.Assign(value);
			}
		}
		
		/// <summary>
		/// Joins on the child's lower-case userId member; the other collections join on UserId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBUser_dbMessageUser", Storage="_dbMessageUsers", ThisKey="PersonId", OtherKey="userId")]
		public EntitySet<dbMessageUser> dbMessageUsers
		{
			get
			{
				return this._dbMessageUsers;
			}
			set
			{
				this._dbMessageUsers.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBUser_dbPreTransaction", Storage="_dbPreTransactions", ThisKey="PersonId", OtherKey="UserId")]
		public EntitySet<dbPreTransaction> dbPreTransactions
		{
			get
			{
				return this._dbPreTransactions;
			}
			set
			{
				this._dbPreTransactions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBUser_dbTransaction", Storage="_dbTransactions", ThisKey="PersonId", OtherKey="UserId")]
		public EntitySet<dbTransaction> dbTransactions
		{
			get
			{
				return this._dbTransactions;
			}
			set
			{
				this._dbTransactions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBUser_DBUserNote", Storage="_DBUserNotes", ThisKey="PersonId", OtherKey="UserId")]
		public EntitySet<DBUserNote> DBUserNotes
		{
			get
			{
				return this._DBUserNotes;
			}
			set
			{
				this._DBUserNotes.Assign(value);
			}
		}
		
		/// <summary>
		/// The foreign-key side of the one-to-one link to DBPerson. With DeleteOnNull, setting this
		/// to null marks this user row for deletion at the next SubmitChanges. The CASCADE delete
		/// rule only shapes a schema created from this mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DBPerson_DBUser", Storage="_DBPerson", ThisKey="PersonId", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public DBPerson DBPerson
		{
			get
			{
				return this._DBPerson.Entity;
			}
			set
			{
				DBPerson previousValue = this._DBPerson.Entity;
				// The second test lets the first assignment register even when the value equals
				// the current null Entity, because nothing was loaded or assigned yet.
				if (((previousValue != value) 
							|| (this._DBPerson.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Drops the old pairing before making the new one: this side's reference is
					// cleared first, then the old person's DBUser is set to null.
					if ((previousValue != null))
					{
						this._DBPerson.Entity = null;
						previousValue.DBUser = null;
					}
					this._DBPerson.Entity = value;
					if ((value != null))
					{
						// Points the new person's DBUser back here, so both sides agree without
						// the caller touching DBPerson.
						value.DBUser = this;
						// Copies the key straight into the field, bypassing the PersonId setter,
						// which would throw now that the reference is assigned. For example, a
						// person with id 42 leaves PersonId at 42.
						this._PersonId = value.id;
					}
					else
					{
						// With no person assigned, the key falls back to 0.
						this._PersonId = default(int);
					}
					this.SendPropertyChanged("DBPerson");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the shared empty-name args. Listeners learn only that this object is about to
		/// change, not which member.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args on each call, because each carries the changed property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the DBLogs set when a log is added. It first signals that this user is
		/// changing, then sets the log's DBUser to this user.
		/// </summary>
		private void attach_DBLogs(DBLog entity)
		{
			this.SendPropertyChanging();
			entity.DBUser = this;
		}
		
		/// <summary>
		/// Called when a log leaves the set; it clears the log's DBUser after signalling the
		/// change.
		/// </summary>
		private void detach_DBLogs(DBLog entity)
		{
			this.SendPropertyChanging();
			entity.DBUser = null;
		}
		
		/// <summary>
		/// Same attach and detach pattern for message users, pre-transactions, transactions and
		/// notes: each sets the child's DBUser to this user on add, or to null on remove.
		/// </summary>
		private void attach_dbMessageUsers(dbMessageUser entity)
		{
			this.SendPropertyChanging();
			entity.DBUser = this;
		}
		
		private void detach_dbMessageUsers(dbMessageUser entity)
		{
			this.SendPropertyChanging();
			entity.DBUser = null;
		}
		
		private void attach_dbPreTransactions(dbPreTransaction entity)
		{
			this.SendPropertyChanging();
			entity.DBUser = this;
		}
		
		private void detach_dbPreTransactions(dbPreTransaction entity)
		{
			this.SendPropertyChanging();
			entity.DBUser = null;
		}
		
		private void attach_dbTransactions(dbTransaction entity)
		{
			this.SendPropertyChanging();
			entity.DBUser = this;
		}
		
		private void detach_dbTransactions(dbTransaction entity)
		{
			this.SendPropertyChanging();
			entity.DBUser = null;
		}
		
		private void attach_DBUserNotes(DBUserNote entity)
		{
			this.SendPropertyChanging();
			entity.DBUser = this;
		}
		
		private void detach_DBUserNotes(DBUserNote entity)
		{
			this.SendPropertyChanging();
			entity.DBUser = null;
		}
	}
}
#pragma warning restore 1591
