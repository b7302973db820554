/*
 * Maps a person-to-role pairing row keyed on PersonId, with change notifications raised on each
 * real change. There are no associations, so neither key is locked against direct change.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace SyreVan.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class dbCustomerInRole : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PersonId;
		
		private int _CustomerRoleId;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnPersonIdChanging(int value);
    partial void OnPersonIdChanged();
    partial void OnCustomerRoleIdChanging(int value);
    partial void OnCustomerRoleIdChanged();
    #endregion
		
		public dbCustomerInRole()
		{
			OnCreated();
		}

        /// <summary>
        /// No DbType is given, so the column type comes from the int property. Unlike
        /// DBUser.PersonId, there is no association here, so this setter never throws.
        /// </summary>
        [Column(Storage = "_PersonId", IsPrimaryKey=true)]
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
                    this.OnPersonIdChanging(value);
                    this.SendPropertyChanging();
                    this._PersonId = value;
                    this.SendPropertyChanged("PersonId");
                    this.OnPersonIdChanged();
                }
            }
        }
        
		/// <summary>
		/// A plain int column; the setter runs the same hook, notify, store and notify steps as
		/// PersonId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerRoleId")]
		public int CustomerRoleId
		{
			get
			{
				return this._CustomerRoleId;
			}
			set
			{
				if ((this._CustomerRoleId != value))
				{
					this.OnCustomerRoleIdChanging(value);
					this.SendPropertyChanging();
					this._CustomerRoleId = value;
					this.SendPropertyChanged("CustomerRoleId");
					this.OnCustomerRoleIdChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the shared empty-name args, so listeners learn only that this object is changing.
		/// </summary>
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
#pragma warning restore 1591
