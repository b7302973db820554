/*
 * Keeps file contents in the DBGridSettings table keyed by file name: Insert reads a file from
 * disk and inserts or overwrites its row, and Get writes a stored row back to that same path.
 */
using DevExpress.XtraGrid;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.Linq;
using SyreVan.Model;

namespace SyreVan.Repositories
{
    public static class DBGridSettingRepository
    {
        public static void Insert(string fileName)
        {

            try
            {
                // A missing file is skipped silently, and any later exception is swallowed too, so
                // callers get no failure signal.
                if (!System.IO.File.Exists(fileName))
                {
                    return;
                }

                var bData = System.IO.File.ReadAllBytes(fileName);
                var wdc = new DataModelDataContext();


                // The key is the exact path string, so two spellings of one path become two rows.
                var item = wdc.DBGridSettings.FirstOrDefault(s => s.FileName.Equals(fileName));

                if (item == null)
                {
                    item = new DBGridSetting()
                    {
                        FileName = fileName,
                        FileData = new System.Data.Linq.Binary(bData)

                    };
                    wdc.DBGridSettings.InsertOnSubmit(item);
                }
                else
                {
                    item.FileData = new System.Data.Linq.Binary(bData);
                }

                // Both the new-row and overwrite paths are saved by this single submit.
                wdc.SubmitChanges();
            }
            catch (Exception)
            {
            }
        }

        public static void Get(string fileName)
        {
            var wdc = new DataModelDataContext();
            var item = wdc.DBGridSettings.FirstOrDefault(s => s.FileName.Equals(fileName));
            if (item != null)
            {
                // Overwrites any existing file at that path; nothing happens when no row exists.
                System.IO.File.WriteAllBytes(fileName, item.FileData.ToArray());
            }
        }

        public static byte[] GetBinaryFile(string filename)
        {
            byte[] bytes;
            using (System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                bytes = new byte[fs.Length];
                // Convert.ToInt32 throws OverflowException for files longer than int.MaxValue
                // bytes.
                fs.Read(bytes, 0, Convert.ToInt32(fs.Length));
            }
            return bytes;
        }
    }
}
