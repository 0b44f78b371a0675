using System.Data;
using Maticsoft.DBUtility;
using Pub.Controls;

namespace BRITEZA.UI.Forms.家庭农场
{
    /// <summary>Fills the family farm forms' controls.</summary>
    public static class ToolHelper
    {
        /// <summary>The combo's rows from <paramref name="sql"/>: the first column is the value, the next <paramref name="shown"/> - 1 are shown (DisplayColumns).</summary>
        public static void SetCmbControl(MultiColumnComboBox cmb, string sql, int shown)
        {
            DataTable table = DbHelperSQL.Query(sql).Tables[0];
            cmb.ValueMember = table.Columns[0].ColumnName;
            cmb.DisplayMember = table.Columns[shown > 1 ? shown - 1 : 0].ColumnName;
            cmb.DataSource = table;
            cmb.SelectedIndex = -1;
        }
    }
}
