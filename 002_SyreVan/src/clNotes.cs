/*
 * Maps note records in the dbNotes table, keyed by id, and lets a caller snapshot the id and
 * serial number with SaveCurrentState and put them back with RestorePrevState.
 */
using NSCommon;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SyreVan
{
    public class clNotes : NSCDBClass2, ITransDetail
    {
        public int id;
        public string SerialNo;

        private clNotes backup;

        static clNotes()
        {
            NSCDBClass2.Initialize(typeof(clNotes),AccountantSettings.ConnectionString,"dbNotes","id");
        }
        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public override void MakeEmpty()
        {
            id = 0;
            SerialNo = "";
            backup = null;
        }

        /// <summary>
        /// Copies only id and SerialNo and uses no state of the instance it is called on.
        /// </summary>
        public void Copy(clNotes src, clNotes dest)
        {
            dest.id = src.id;
            dest.SerialNo = src.SerialNo;
        }
        public void SaveCurrentState()
        {
            backup = new clNotes();
            Copy(this, backup);
        }
        /// <summary>
        /// Must follow a SaveCurrentState call, because backup starts out null and MakeEmpty clears
        /// it again.
        /// </summary>
        public void RestorePrevState()
        {
            Copy(backup, this);
        }
    }
}
