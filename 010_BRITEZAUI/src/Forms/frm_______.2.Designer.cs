namespace BRITEZA.UI.Forms
{
    public partial class frm辅助明细账查询
    {
        /// <summary>查询类型: 1 客户往来, 2 至 4 科目 (4 用两个科目)</summary>
        private int _查询类型;
        private Pub.Controls.MultiColumnComboBox cbCodeCode2;
    }
}
