using BRITEZA.TemplateDesginer;

namespace BRITEZA.UI.Forms.公用
{
    public partial class frmMain
    {
        /// <summary>
        /// The print template designer (003) in template-edit mode; its preview takes the account
        /// sets (zd_account: company name, code, year…) as data source.
        /// </summary>
        partial void AddTemplateDesigner()
        {
            AddMenuItem("打印", "单据打印设计器", () => new frm单据打印设计器 { 模式 = enum工作区模式.模板编辑模式, DataSource = new BRITEZA.DAL.sys_account().GetList("") });
        }
    }
}
