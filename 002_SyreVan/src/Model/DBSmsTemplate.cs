/*
 * Maps each row of dbo.DBSmsTemplate to an object that LINQ to SQL can track: a message template
 * split into header, body and footer, with a name, an integer type, a deletable flag and a full
 * text filled in by the database. Every setter compares the new value with the stored field. Only
 * on a real change does it raise PropertyChanging, write the field, then raise PropertyChanged
 * with the property name. All setters route their events through the shared empty-named changing
 * argument and the two protected raise methods.
 */
namespace SyreVan.Model
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DBSmsTemplate")]
	public class DBSmsTemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance with an empty property name is reused by every PropertyChanging raise, so
		/// no allocation happens per set; listeners learn only that the object is about to change,
		/// not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _TemplateName;
		
		private int _TemplateType;
		
		private string _Header;
		
		private string _Body;
		
		private string _Footer;
		
		private bool _CanDeleted;
		
		private string _FullText;
		
		public DBSmsTemplate()
		{
		}
		
		/// <summary>
		/// The key is an identity column: IsDbGenerated keeps LINQ to SQL from sending it on
		/// insert, and AutoSync.OnInsert reads the new value back into _id after the insert.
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
				// Skipping equal values means assigning the same value raises no events and marks
				// nothing dirty; PropertyChanging must fire before the field write so the change
				// tracker can still see the old value.
				if ((this._id != value))
				{
                    this.SendPropertyChanging();
					this._id = value;
                    this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateName", DbType="NVarChar(200)")]
		public string TemplateName
		{
			get
			{
				return this._TemplateName;
			}
			set
			{
				if ((this._TemplateName != value))
				{
                    this.SendPropertyChanging();
					this._TemplateName = value;
                    this.SendPropertyChanged("TemplateName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateType", DbType="Int NOT NULL")]
		public int TemplateType
		{
			get
			{
				return this._TemplateType;
			}
			set
			{
				if ((this._TemplateType != value))
				{
                    this.SendPropertyChanging();
					this._TemplateType = value;
                    this.SendPropertyChanged("TemplateType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Header", DbType="NVarChar(200)")]
		public string Header
		{
			get
			{
				return this._Header;
			}
			set
			{
				if ((this._Header != value))
				{
                    this.SendPropertyChanging();
					this._Header = value;
                    this.SendPropertyChanged("Header");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Body", DbType="NVarChar(2000)")]
		public string Body
		{
			get
			{
				return this._Body;
			}
			set
			{
				if ((this._Body != value))
				{
                    this.SendPropertyChanging();
					this._Body = value;
                    this.SendPropertyChanged("Body");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Footer", DbType="NVarChar(200)")]
		public string Footer
		{
			get
			{
				return this._Footer;
			}
			set
			{
				if ((this._Footer != value))
				{
                    this.SendPropertyChanging();
					this._Footer = value;
                    this.SendPropertyChanged("Footer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanDeleted", DbType="Bit NOT NULL")]
		public bool CanDeleted
		{
			get
			{
				return this._CanDeleted;
			}
			set
			{
				if ((this._CanDeleted != value))
				{
                    this.SendPropertyChanging();
					this._CanDeleted = value;
                    this.SendPropertyChanged("CanDeleted");
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated keeps FullText out of the INSERT and UPDATE statements, AutoSync.Always
		/// reads it back after each one, and UpdateCheck.Never leaves it out of the concurrency
		/// check, so a value set here in code is replaced on the next submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullText", AutoSync=AutoSync.Always, DbType="NVarChar(2408)", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public string FullText
		{
			get
			{
				return this._FullText;
			}
			set
			{
				if ((this._FullText != value))
				{
                    this.SendPropertyChanging();
					this._FullText = value;
                    this.SendPropertyChanged("FullText");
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
		/// A new argument carrying the property name is built per call; with no subscribers the
		/// method does nothing.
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
