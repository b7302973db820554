/*
 * Maps one row of dbo.DBSmsLog to an object LINQ to SQL can track: a send time, a receiver number,
 * message text and a delivery flag. Each setter ignores an equal value; otherwise it runs its
 * Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged with the
 * property name and runs its Changed hook. No associations are mapped, so no setter here throws a
 * foreign-key exception.
 */
namespace SyreVan.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DBSmsLog")]
	public partial class DBSmsLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared args with an empty property name, reused for every PropertyChanging raise instead
		/// of allocating one per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private System.DateTime _SendDate;
		
		private string _ReceiverNumber;
		
		private string _Context;
		
		private bool _IsDelivery;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnidChanging(int value);
		partial void OnidChanged();
		partial void OnSendDateChanging(System.DateTime value);
		partial void OnSendDateChanged();
		partial void OnReceiverNumberChanging(string value);
		partial void OnReceiverNumberChanged();
		partial void OnContextChanging(string value);
		partial void OnContextChanged();
		partial void OnIsDeliveryChanging(bool value);
		partial void OnIsDeliveryChanged();
		#endregion

		public DBSmsLog()
		{
			OnCreated();
		}
		/// <summary>
		/// Identity key filled in by the database. AutoSync.OnInsert copies it back after insert,
		/// so an unsubmitted entry holds 0.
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
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		/// <summary>
		/// DateTime is a value type, so an unset SendDate is DateTime.MinValue. That value lies
		/// before the earliest date the SQL Server DateTime type accepts, so it must be set before
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendDate", DbType="DateTime NOT NULL")]
		public System.DateTime SendDate
		{
			get
			{
				return this._SendDate;
			}
			set
			{
				if ((this._SendDate != value))
				{
					this.OnSendDateChanging(value);
					this.SendPropertyChanging();
					this._SendDate = value;
					this.SendPropertyChanged("SendDate");
					this.OnSendDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-Unicode column of at most 15 characters, mapped NOT NULL. The setter checks neither
		/// length nor null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiverNumber", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string ReceiverNumber
		{
			get
			{
				return this._ReceiverNumber;
			}
			set
			{
				if ((this._ReceiverNumber != value))
				{
					this.OnReceiverNumberChanging(value);
					this.SendPropertyChanging();
					this._ReceiverNumber = value;
					this.SendPropertyChanged("ReceiverNumber");
					this.OnReceiverNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// The only text column of this row that may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Context", DbType="NVarChar(MAX)")]
		public string Context
		{
			get
			{
				return this._Context;
			}
			set
			{
				if ((this._Context != value))
				{
					this.OnContextChanging(value);
					this.SendPropertyChanging();
					this._Context = value;
					this.SendPropertyChanged("Context");
					this.OnContextChanged();
				}
			}
		}
		
		/// <summary>
		/// An unset flag stays false and is stored as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDelivery", DbType="Bit NOT NULL")]
		public bool IsDelivery
		{
			get
			{
				return this._IsDelivery;
			}
			set
			{
				if ((this._IsDelivery != value))
				{
					this.OnIsDeliveryChanging(value);
					this.SendPropertyChanging();
					this._IsDelivery = value;
					this.SendPropertyChanged("IsDelivery");
					this.OnIsDeliveryChanged();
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
		/// A new args object names the property that changed, for example "ReceiverNumber".
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
