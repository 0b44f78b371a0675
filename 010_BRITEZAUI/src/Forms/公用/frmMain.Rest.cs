namespace BRITEZA.UI.Forms.公用
{
    /// <summary>The leftovers: receipt printing (收据打印明细 → 003's print form).</summary>
    public partial class frmMain
    {
        partial void AddRest()
        {
            AddMenuItem("打印", "收据打印", () => OpenNew(new frm收据打印明细(), new 收据打印数据提供()));
        }
    }
}
