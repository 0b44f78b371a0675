using BRITEZA.Finance.凭证;
using BRITEZA.UI.Forms.技术员名册;

namespace BRITEZA.UI.Forms.公用
{
    /// <summary>The menu items of the voucher forms (会计凭证) and the technicians (技术员名册).</summary>
    public partial class frmMain
    {
        partial void AddFinance()
        {
            AddMenuItem("凭证", "填制凭证", () => new frm凭证(0));
            AddMenuItem("凭证", "凭证列表", () => new frm凭证列表());
            AddMenuItem("凭证", "月末转账", () => new frm月末转账());
            AddMenuItem("技术员", "技术员名册", () => new frm技术员名册导出());
        }
    }
}
