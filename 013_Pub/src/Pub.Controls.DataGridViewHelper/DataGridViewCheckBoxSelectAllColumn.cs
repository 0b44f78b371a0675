using System.Windows.Forms;

namespace Pub.Controls.DataGridViewHelper
{
    /// <summary>An unbound tick column; a click on its header ticks every row, or clears them when all are ticked.</summary>
    public class DataGridViewCheckBoxSelectAllColumn : DataGridViewCheckBoxColumn
    {
        public DataGridViewCheckBoxSelectAllColumn()
        {
            CellTemplate = new DataGridViewCheckBoxSelectAllCell();
        }

        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            if (DataGridView != null)
                DataGridView.ColumnHeaderMouseClick += (s, e) => { if (e.ColumnIndex == Index) SelectAll(); };
        }

        /// <summary>Ticks every row (clears them when all are ticked).</summary>
        public void SelectAll()
        {
            bool all = true;
            foreach (DataGridViewRow row in DataGridView.Rows)
                all &= true.Equals(row.Cells[Index].Value);
            foreach (DataGridViewRow row in DataGridView.Rows)
                row.Cells[Index].Value = !all;
        }
    }
}
