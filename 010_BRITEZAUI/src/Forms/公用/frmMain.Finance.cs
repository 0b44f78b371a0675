using BRITEZA.Finance.凭证;

namespace BRITEZA.UI.Forms.公用
{
    /// <summary>The menu items of the voucher forms (会计凭证).</summary>
    public partial class frmMain
    {
        partial void AddFinance()
        {
            AddMenuItem("凭证", "填制凭证", () => new frm凭证(0));
            AddMenuItem("凭证", "凭证列表", () => new frm凭证列表());
        }
    }
}
