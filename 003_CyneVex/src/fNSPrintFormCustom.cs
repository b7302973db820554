using System.Windows.Forms;

namespace CyneVex
{
    /// <summary>
    /// Preview window of a report loaded from a report file (cReportDocument), fed by
    /// nsPrintList1.DataTable1 and shown in crystalReportViewer1.
    /// </summary>
    public partial class fNSPrintFormCustom : Form
    {
        public fNSPrintFormCustom()
        {
            InitializeComponent();
        }
    }
}
