namespace CyneVex
{
    public partial class fPrintDialog
    {
        /// <summary>The print dialog of a document that is not a grid (no columns, no row range).</summary>
        public fPrintDialog(PrintMethods AvailablePrintOptions, PrintRange2 AvailablePrintRange, bool CanDesign, PrintMethods defaultPrintOption, PrintRange2 defaultPrintRange, PrintDesign defaultPrintDesign)
            : this(AvailablePrintOptions, AvailablePrintRange, CanDesign, defaultPrintOption, defaultPrintRange, defaultPrintDesign, null)
        {
        }
    }
}
