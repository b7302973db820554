using System.Data;

namespace CyneVex
{
    /// <summary>
    /// The data set behind the list reports: one table, DataTable1, of 85 text columns. A row
    /// holds the visible cells from column 0, the row's back colour in 41, the cells' fore
    /// colours from 43 on and the right-to-left flag in 84 (see NSPrint2.PrintGrid).
    /// </summary>
    public class NSPrintList : DataSet
    {
        public const int ColumnCount = 85;
        public DataTable DataTable1;

        public NSPrintList()
        {
            DataSetName = "NSPrintList";
            DataTable1 = new DataTable("DataTable1");
            for (int i = 1; i <= ColumnCount; i++)
                DataTable1.Columns.Add("Column" + i, typeof(string));
            Tables.Add(DataTable1);
        }
    }
}
