using System.Data;
using System.Windows.Forms;
using Pub.Controls.DataGridViewHelper;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// 交易取数 列表的显示: 取数类型 (zd_memberAccount.dataFromType) 以文字显示
    /// </summary>
    public static class 交易取数Helper
    {
        /// <summary>
        /// 数据来源类型的文字（0账户科目  1会员  2厂商  3商品 4其他1  5其他2  6其他3）
        /// </summary>
        public static string DataFromTypeText(int dataFromType)
        {
            string[] texts = { "账户科目", "会员", "厂商", "商品", "其他1", "其他2", "其他3" };
            return dataFromType >= 0 && dataFromType < texts.Length ? texts[dataFromType] : "";
        }

        /// <summary>
        /// 每行的 取数类型 列 (datafromtypetext) 填上其 dataFromType 的文字
        /// </summary>
        public static void InitialDataGridview(DataGridViewEx grid)
        {
            if (!grid.Columns.Contains("datafromtypetext"))
                return;
            foreach (DataGridViewRow row in grid.Rows)
            {
                DataRowView view = row.DataBoundItem as DataRowView;
                if (view != null && view.Row.Table.Columns.Contains("dataFromType") && view["dataFromType"] != System.DBNull.Value)
                    row.Cells["datafromtypetext"].Value = DataFromTypeText(System.Convert.ToInt32(view["dataFromType"]));
            }
        }
    }
}
