using System.Windows.Forms;

namespace BRITEZA.Common
{
    /// <summary>The look of the list grids.</summary>
    public static class DataGridViewHelper
    {
        /// <summary>Headers centred, whole rows selected.</summary>
        public static void SetDGVHStyle(DataGridView dgv)
        {
            dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>The column shows dates (with the time when <paramref name="withTime"/>).</summary>
        public static void SetDGVDateTimeStyle(DataGridView dgv, DataGridViewColumn column, bool withTime)
        {
            column.DefaultCellStyle.Format = withTime ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd";
        }
    }
}
