/*
 * Maps one row of dbo.dbCustomerRole, with a required name, an optional SystemName and four bit
 * flags named Enabled, FreeShipping, IsSystemRole and TaxExempt. Unlike the other entities, its
 * key property is spelled Id, so PropertyChanged reports "Id" for it. Each setter notifies before
 * and after writing, and skips both notifications when the new value equals the stored one.
 */
namespace SyreVan.Model
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dbCustomerRole")]
	public partial class dbCustomerRole : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Reused empty-named argument, so PropertyChanging never identifies the changing property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

		private string _Name;

		private string _SystemName;

		private bool _Enabled;

		private bool _FreeShipping;

		private bool _IsSystemRole;

		private bool _TaxExempt;

		public dbCustomerRole()
		{
		}

		/// <summary>
		/// Identity key generated by the database and copied back on insert; it is 0 on an unsaved
		/// role.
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
		/// Required, matching the NOT NULL column; the 100-character limit is enforced only by the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}

		/// <summary>
		/// Nullable, unlike Name, so a role may be inserted without it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemName", DbType="NVarChar(100)")]
		public string SystemName
		{
			get
			{
				return this._SystemName;
			}
			set
			{
				if ((this._SystemName != value))
				{
					this.SendPropertyChanging();
					this._SystemName = value;
					this.SendPropertyChanged("SystemName");
				}
			}
		}

		/// <summary>
		/// The four flag columns are NOT NULL bits mapped to plain bool, so a new role submits
		/// false for any flag left unset.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enabled", DbType="Bit NOT NULL")]
		public bool Enabled
		{
			get
			{
				return this._Enabled;
			}
			set
			{
				if ((this._Enabled != value))
				{
					this.SendPropertyChanging();
					this._Enabled = value;
					this.SendPropertyChanged("Enabled");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FreeShipping", DbType="Bit NOT NULL")]
		public bool FreeShipping
		{
			get
			{
				return this._FreeShipping;
			}
			set
			{
				if ((this._FreeShipping != value))
				{
					this.SendPropertyChanging();
					this._FreeShipping = value;
					this.SendPropertyChanged("FreeShipping");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSystemRole", DbType="Bit NOT NULL")]
		public bool IsSystemRole
		{
			get
			{
				return this._IsSystemRole;
			}
			set
			{
				if ((this._IsSystemRole != value))
				{
					this.SendPropertyChanging();
					this._IsSystemRole = value;
					this.SendPropertyChanged("IsSystemRole");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxExempt", DbType="Bit NOT NULL")]
		public bool TaxExempt
		{
			get
			{
				return this._TaxExempt;
			}
			set
			{
				if ((this._TaxExempt != value))
				{
					this.SendPropertyChanging();
					this._TaxExempt = value;
					this.SendPropertyChanged("TaxExempt");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises only when a handler is attached; virtual so a derived class can change the
		/// behaviour.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new argument object carrying the property name is created for each raise.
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
