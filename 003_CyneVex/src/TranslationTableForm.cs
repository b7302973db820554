using System;
using System.Data;
using System.Windows.Forms;

namespace CyneVex
{
    /// <summary>
    /// The translator's table (one column per language plus the control name) to view and edit;
    /// Save writes it back to the translator's XML file.
    /// </summary>
    public partial class TranslationTableForm : Form
    {
        private DataSet table;
        private string fileName;

        public TranslationTableForm(DataSet table, string fileName)
        {
            InitializeComponent();
            this.table = table;
            this.fileName = fileName;
            cGrid.DataSource = table.Tables[0];
            cSave.Enabled = !string.IsNullOrEmpty(fileName);
        }

        private void cSave_Click(object sender, EventArgs e)
        {
            cGrid.EndEdit();
            table.AcceptChanges();
            table.WriteXml(fileName);
            Close();
        }
    }
}
