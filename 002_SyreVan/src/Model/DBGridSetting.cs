/*
 * Maps one row of the dbo.DBGridSetting table for LINQ to SQL: a database-generated identity key,
 * a file name of up to 200 characters and an unbounded binary payload. Each setter compares the
 * incoming value with the stored field and does nothing if they are equal. Otherwise it raises
 * PropertyChanging before the write and PropertyChanged after it. That before-and-after pair is
 * what lets a change-tracking DataContext capture the original state ahead of the first edit.
 */
namespace SyreVan.Model
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DBGridSetting")]
    public class DBGridSetting : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared args object with an empty property name is reused for every PropertyChanging
        /// raise, so listeners learn that some member is about to change but not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ID;
        
        private string _FileName;
        
        private System.Data.Linq.Binary _FileData;
        
        public DBGridSetting()
        {
        }
        
        /// <summary>
        /// The database assigns the value on insert, and AutoSync.OnInsert copies it back into the
        /// object after submission, so a freshly constructed instance reads 0 until then.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
        public string FileName
        {
            get
            {
                return this._FileName;
            }
            set
            {
                if ((this._FileName != value))
                {
                    this.SendPropertyChanging();
                    this._FileName = value;
                    this.SendPropertyChanged("FileName");
                }
            }
        }
        
        /// <summary>
        /// UpdateCheck.Never keeps this possibly large VarBinary(MAX) column out of the
        /// optimistic-concurrency comparison that LINQ to SQL performs on update and delete.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileData", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
        public System.Data.Linq.Binary FileData
        {
            get
            {
                return this._FileData;
            }
            set
            {
                if ((this._FileData != value))
                {
                    this.SendPropertyChanging();
                    this._FileData = value;
                    this.SendPropertyChanged("FileData");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Both raise helpers check for subscribers first, so an instance with no listeners
        /// attached changes silently.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
