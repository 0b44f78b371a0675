using BRITEZA.Finance.凭证;

namespace BRITEZA.UI.Forms.公用
{
    /// <summary>
    /// The leftovers: receipt printing (收据打印明细 → 003's print form) and the voucher's
    /// auxiliary-accounting dialog (the menu, as its caller, lets it close).
    /// </summary>
    public partial class frmMain
    {
        partial void AddRest()
        {
            AddMenuItem("打印", "收据打印", () => OpenNew(new frm收据打印明细(), new 收据打印数据提供()));
            AddMenuItem("凭证", "辅助核算", () => new frm辅助核算 { Bol强制关闭 = true });
        }
    }
}
