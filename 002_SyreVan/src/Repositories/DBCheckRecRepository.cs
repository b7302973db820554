using SyreVan.Model;
using System.Windows.Forms;

namespace SyreVan.Repositories
{
    /// <summary>
    /// عملیات های مربوط به چک در ارسال و دریافت چک
    /// </summary>
    public class DBCheckRecRepository
    {

        /// <summary>
        ///  به روز کردن تحویل چک به فرد 
        /// </summary>
        /// <param name="id">شماره چک</param>
        /// <param name="value">مقدار درست و غلط</param>
        public static bool UpdateCheckRecDelivey(int id, bool value)
        {
            try
            {
                // The bool is written as the text 'True' or 'False'; id is an int, so only value
                // and id are spliced into the SQL.
                var sqlCommand = $"UPDATE [dbo].[dbCheckRec] SET  [DeliveryToPerson] = '{value}' WHERE id = {id}";
                return NSCommon.NSCCommon.RunSqlNonQuery(AccountantSettings.ConnectionString, sqlCommand) > 0;
            }
            catch
            {

            }
            // Any failure, including a connection error, is swallowed and reported the same as "no
            // row updated".
            return false;
        }



    }
}
