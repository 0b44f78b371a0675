using System.Windows.Forms;

namespace Pub.Class
{
    /// <summary>The common look of the program's forms.</summary>
    public static class LazyCoder
    {
        /// <summary>The look of a list form's grids: centred headers, whole rows selected, read-only, no row headers.</summary>
        public static void SetListTileFormat(Form form)
        {
            SetListTileFormat(form.Controls);
        }

        private static void SetListTileFormat(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                DataGridView grid = c as DataGridView;
                if (grid != null)
                {
                    grid.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                    grid.ReadOnly = true;
                    grid.RowHeadersVisible = false;
                }
                SetListTileFormat(c.Controls);
            }
        }
    }
}
