using System.Windows.Forms;

namespace SyreVan
{
    /// <summary>
    /// The goods lines of a sale or purchase (or of a production formula's used / produced
    /// batches, or of the opening document's stock): a ccPayRec whose add panel adds goods and
    /// whose grid is reachable for column settings.
    /// </summary>
    public class ccBuySell : ccPayRec
    {
        public ccBuySell()
        {
            Batch = 0;
            grid.ColumnWidthChanged += delegate { ColumnSettingsChanged = true; };
            grid.ColumnDisplayIndexChanged += delegate { ColumnSettingsChanged = true; };
        }

        /// <summary>The add panel offers the goods line: its window (fTransSaleProp) picks the product.</summary>
        protected override TransactionItemTypes[] AddTypes
        {
            get { return new[] { TransactionItemTypes.Sale }; }
        }

        public DataGridView cPRGridView
        {
            get { return grid; }
        }

        /// <summary>Set when the user resized or moved a column (the form then saves the layout).</summary>
        public bool ColumnSettingsChanged { get; set; }

        public decimal Total
        {
            get { return TotalVisible; }
        }

        /// <summary>Fills the grid's width with its visible columns after a saved layout is applied.</summary>
        public void AdjustGridviewColumns()
        {
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
    }
}
