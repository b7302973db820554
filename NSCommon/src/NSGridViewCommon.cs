using System.Windows.Forms;

namespace NSCommon
{
    /// <summary>
    /// Layout of the program's DataGridViews.
    /// </summary>
    public static class NSGridViewCommon
    {
        /// <summary>
        /// Applies a column layout to a grid. Layout 0 is the grid's default: every column shown,
        /// in the order of its columns, each sized to its header and cells. The library keeps no
        /// other layouts, so any other id gives the default as well.
        /// </summary>
        public static void LoadGridviewProperties(DataGridView grid, int id)
        {
            foreach (DataGridViewColumn c in grid.Columns)
            {
                c.Visible = true;
                c.DisplayIndex = c.Index;
            }
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
    }
}
