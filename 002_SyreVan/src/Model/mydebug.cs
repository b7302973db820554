/*
 * Maps a table with one nullable NVarChar(MAX) text column to a class that raises no change
 * events.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace SyreVan.Model
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.mydebug")]
	public partial class mydebug
	{
		
		private string _debug;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OndebugChanging(string value);
    partial void OndebugChanged();
    #endregion
		
		public mydebug()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_debug", DbType="NVarChar(MAX)")]
		public string debug
		{
			get
			{
				return this._debug;
			}
			set
			{
				// Only the partial hooks run on a change; no PropertyChanging or PropertyChanged
				// event exists here.
				if ((this._debug != value))
				{
					this.OndebugChanging(value);
					this._debug = value;
					this.OndebugChanged();
				}
			}
		}
	}
}
#pragma warning restore 1591
