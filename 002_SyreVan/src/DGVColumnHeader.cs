using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace SyreVan
{
    /// <summary>
    /// Header of a grid's check column: shows a check box that flips CheckAll on each click (the
    /// helper then writes CheckAll into every row of the column).
    /// </summary>
    public class DGVColumnHeader : DataGridViewColumnHeaderCell
    {
        public bool CheckAll { get; set; }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue,
                errorText, cellStyle, advancedBorderStyle, paintParts);
            Point p = new Point(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2);
            CheckBoxRenderer.DrawCheckBox(graphics, p, CheckAll ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
        }

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            CheckAll = !CheckAll;
            if (DataGridView != null)
            {
                DataGridView.EndEdit();
                DataGridView.InvalidateCell(this);
            }
            base.OnMouseClick(e);
        }
    }
}
