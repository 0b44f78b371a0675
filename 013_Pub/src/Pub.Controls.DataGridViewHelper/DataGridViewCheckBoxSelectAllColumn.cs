using System.Windows.Forms;

namespace Pub.Controls.DataGridViewHelper
{
    /// <summary>A column of check boxes for ticking rows; a click on its header ticks or clears them all.</summary>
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
                DataGridView.ColumnHeaderMouseClick += (s, e) =>
                {
                    if (e.ColumnIndex != Index)
                        return;
                    bool all = true;
                    foreach (DataGridViewRow row in DataGridView.Rows)
                        all &= row.Cells[Index].Value is bool && (bool)row.Cells[Index].Value;
                    foreach (DataGridViewRow row in DataGridView.Rows)
                        row.Cells[Index].Value = !all;
                };
        }
    }
}
