/*
 * Maps one row of dbAppSettings: settings keyed by userId. These include integer color values,
 * boolean switches, a receipt count, check reminder numbers, a last recommendation time and an
 * interest rate. Every column is NOT NULL, so every property of a new object is written on insert
 * even when left at its default of 0, false or default(DateTime). Each setter compares with the
 * stored value; only on a difference does it raise PropertyChanging, write the field and raise
 * PropertyChanged with the property name. A DataContext listening to these events learns which
 * settings rows need saving.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dbAppSettings")]
	public partial class dbAppSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Reused for every changing notification across all settings rows; its property name is
		/// empty.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _id;

		/// <summary>
		/// userId has no association or uniqueness declared here, so nothing in this class stops
		/// two settings rows for the same user.
		/// </summary>
		private int _userId;

		private int _ClockForeColor;

		private bool _ShowSettings;

		private int _ReceiptCount;

		private bool _PrintReceipt;

		private bool _PrintTransaction;

		private bool _ShowReceiptSettings;

		private int _RemindPaidChecks;

		private int _RemindReceivedChecks;

		private System.DateTime _LastPackageRecommendation;

		private decimal _InterestRate;

		private int _MenuBackColor;

		private int _ToolbarBackColor;

		private int _PanelBackColor;

		private int _MenuForeColor;

		private int _NotePadBackColor;

		private bool _ClockIs24H;

		public dbAppSetting()
		{
		}

		/// <summary>
		/// Identity key assigned by the database on insert and read back into id afterwards.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userId", DbType="Int NOT NULL")]
		public int userId
		{
			get
			{
				return this._userId;
			}
			set
			{
				if ((this._userId != value))
				{
					this.SendPropertyChanging();
					this._userId = value;
					this.SendPropertyChanged("userId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClockForeColor", DbType="Int NOT NULL")]
		public int ClockForeColor
		{
			get
			{
				return this._ClockForeColor;
			}
			set
			{
				if ((this._ClockForeColor != value))
				{
					this.SendPropertyChanging();
					this._ClockForeColor = value;
					this.SendPropertyChanged("ClockForeColor");
				}
			}
		}

		/// <summary>
		/// Boolean switches like ShowSettings map to bit columns and compare by value, so setting
		/// true twice raises events only the first time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowSettings", DbType="Bit NOT NULL")]
		public bool ShowSettings
		{
			get
			{
				return this._ShowSettings;
			}
			set
			{
				if ((this._ShowSettings != value))
				{
					this.SendPropertyChanging();
					this._ShowSettings = value;
					this.SendPropertyChanged("ShowSettings");
				}
			}
		}

		/// <summary>
		/// ReceiptCount accepts any int, including zero or negative values; the setter only
		/// compares and notifies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiptCount", DbType="Int NOT NULL")]
		public int ReceiptCount
		{
			get
			{
				return this._ReceiptCount;
			}
			set
			{
				if ((this._ReceiptCount != value))
				{
					this.SendPropertyChanging();
					this._ReceiptCount = value;
					this.SendPropertyChanged("ReceiptCount");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintReceipt", DbType="Bit NOT NULL")]
		public bool PrintReceipt
		{
			get
			{
				return this._PrintReceipt;
			}
			set
			{
				if ((this._PrintReceipt != value))
				{
					this.SendPropertyChanging();
					this._PrintReceipt = value;
					this.SendPropertyChanged("PrintReceipt");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintTransaction", DbType="Bit NOT NULL")]
		public bool PrintTransaction
		{
			get
			{
				return this._PrintTransaction;
			}
			set
			{
				if ((this._PrintTransaction != value))
				{
					this.SendPropertyChanging();
					this._PrintTransaction = value;
					this.SendPropertyChanged("PrintTransaction");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowReceiptSettings", DbType="Bit NOT NULL")]
		public bool ShowReceiptSettings
		{
			get
			{
				return this._ShowReceiptSettings;
			}
			set
			{
				if ((this._ShowReceiptSettings != value))
				{
					this.SendPropertyChanging();
					this._ShowReceiptSettings = value;
					this.SendPropertyChanged("ShowReceiptSettings");
				}
			}
		}

		/// <summary>
		/// RemindPaidChecks and RemindReceivedChecks are plain ints, and their setters add no range
		/// rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemindPaidChecks", DbType="Int NOT NULL")]
		public int RemindPaidChecks
		{
			get
			{
				return this._RemindPaidChecks;
			}
			set
			{
				if ((this._RemindPaidChecks != value))
				{
					this.SendPropertyChanging();
					this._RemindPaidChecks = value;
					this.SendPropertyChanged("RemindPaidChecks");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemindReceivedChecks", DbType="Int NOT NULL")]
		public int RemindReceivedChecks
		{
			get
			{
				return this._RemindReceivedChecks;
			}
			set
			{
				if ((this._RemindReceivedChecks != value))
				{
					this.SendPropertyChanging();
					this._RemindReceivedChecks = value;
					this.SendPropertyChanged("RemindReceivedChecks");
				}
			}
		}

		/// <summary>
		/// This DateTime column is NOT NULL, and default(DateTime) lies before the earliest value
		/// the SQL Server DateTime type accepts. A new object therefore needs this set before
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastPackageRecommendation", DbType="DateTime NOT NULL")]
		public System.DateTime LastPackageRecommendation
		{
			get
			{
				return this._LastPackageRecommendation;
			}
			set
			{
				// DateTime comparison checks ticks only, so two values with equal ticks but a
				// different Kind count as equal and raise nothing.
				if ((this._LastPackageRecommendation != value))
				{
					this.SendPropertyChanging();
					this._LastPackageRecommendation = value;
					this.SendPropertyChanged("LastPackageRecommendation");
				}
			}
		}

		/// <summary>
		/// Decimal(18,4) keeps four decimal places, so a rate of 0.125 fits exactly, while digits
		/// beyond the fourth cannot be stored in the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterestRate", DbType="Decimal(18,4) NOT NULL")]
		public decimal InterestRate
		{
			get
			{
				return this._InterestRate;
			}
			set
			{
				if ((this._InterestRate != value))
				{
					this.SendPropertyChanging();
					this._InterestRate = value;
					this.SendPropertyChanged("InterestRate");
				}
			}
		}

		/// <summary>
		/// Each color setting is its own int column with its own property, so adding a color means
		/// adding both a field and a mapped property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuBackColor", DbType="Int NOT NULL")]
		public int MenuBackColor
		{
			get
			{
				return this._MenuBackColor;
			}
			set
			{
				if ((this._MenuBackColor != value))
				{
					this.SendPropertyChanging();
					this._MenuBackColor = value;
					this.SendPropertyChanged("MenuBackColor");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolbarBackColor", DbType="Int NOT NULL")]
		public int ToolbarBackColor
		{
			get
			{
				return this._ToolbarBackColor;
			}
			set
			{
				if ((this._ToolbarBackColor != value))
				{
					this.SendPropertyChanging();
					this._ToolbarBackColor = value;
					this.SendPropertyChanged("ToolbarBackColor");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PanelBackColor", DbType="Int NOT NULL")]
		public int PanelBackColor
		{
			get
			{
				return this._PanelBackColor;
			}
			set
			{
				if ((this._PanelBackColor != value))
				{
					this.SendPropertyChanging();
					this._PanelBackColor = value;
					this.SendPropertyChanged("PanelBackColor");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuForeColor", DbType="Int NOT NULL")]
		public int MenuForeColor
		{
			get
			{
				return this._MenuForeColor;
			}
			set
			{
				if ((this._MenuForeColor != value))
				{
					this.SendPropertyChanging();
					this._MenuForeColor = value;
					this.SendPropertyChanged("MenuForeColor");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotePadBackColor", DbType="Int NOT NULL")]
		public int NotePadBackColor
		{
			get
			{
				return this._NotePadBackColor;
			}
			set
			{
				if ((this._NotePadBackColor != value))
				{
					this.SendPropertyChanging();
					this._NotePadBackColor = value;
					this.SendPropertyChanged("NotePadBackColor");
				}
			}
		}

		/// <summary>
		/// ClockIs24H is a bit column; a new object inserts false unless it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClockIs24H", DbType="Bit NOT NULL")]
		public bool ClockIs24H
		{
			get
			{
				return this._ClockIs24H;
			}
			set
			{
				if ((this._ClockIs24H != value))
				{
					this.SendPropertyChanging();
					this._ClockIs24H = value;
					this.SendPropertyChanged("ClockIs24H");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after a setter stores a different value. It carries the property name, not the
		/// old or new value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Runs before each field write; with no handlers attached it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Runs after the write with the name of the changed property, telling listeners which
		/// single property now holds a new value.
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
