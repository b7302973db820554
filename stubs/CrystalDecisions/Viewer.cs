// Stand-in for Crystal Reports' WinForms viewer (CrystalDecisions.Windows.Forms), written for
// this program: it shows the data of the report it is given as a table (a read-only
// DataGridView) and prints that report through the WinForms print dialog.
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        readonly DataGridView grid;
        object reportSource;

        public CrystalReportViewer()
        {
            grid = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells
            };
            Controls.Add(grid);
        }

        public bool ShowExportButton { get; set; } = true;

        public object ReportSource
        {
            get { return reportSource; }
            set { reportSource = value; RefreshReport(); }
        }

        /// <summary>Shows the report's current data (it may be given after ReportSource).</summary>
        public void RefreshReport()
        {
            var doc = reportSource as ReportDocument;
            grid.DataSource = doc == null ? null : doc.Table;
        }

        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) RefreshReport();
        }

        /// <summary>Asks for a printer, then prints the report there.</summary>
        public void PrintReport()
        {
            var doc = reportSource as ReportDocument;
            if (doc == null) return;
            using (var printDoc = doc.CreatePrintDocument())
            using (var dlg = new PrintDialog { Document = printDoc, UseEXDialog = true })
                if (dlg.ShowDialog() == DialogResult.OK) printDoc.Print();
        }
    }
}
