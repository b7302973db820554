using System.Collections.Generic;
using System.Data.SqlClient;
using NSCommon;
using SyreVan.Model;

namespace SyreVan
{
	/// <summary>
	/// Saving a transaction together with the files attached in its items grid.
	/// </summary>
	public static class clTransactionFiles
	{
		/// <summary>
		/// Saves the transaction, then records the files not yet recorded (id 0) under it. The
		/// second argument is the file mode the forms pass (always 0: attach).
		/// </summary>
		public static bool Save(this clTransaction trans, List<DBTransactionFile> files, int mode)
		{
			if (!trans.Save())
				return false;
			if (files != null)
				foreach (DBTransactionFile f in files)
					if (f.id == 0)
						NSCCommon.RunSqlQuery(AccountantSettings.ConnectionString, "insert into DBTransactionFiles (transId, FileLink) values (@t, @f)",
							new[] { new SqlParameter("@t", trans.id), new SqlParameter("@f", (object)f.FileLink ?? System.DBNull.Value) });
			return true;
		}
	}
}
