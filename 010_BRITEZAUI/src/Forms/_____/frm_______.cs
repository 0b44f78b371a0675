using System.Windows.Forms;

namespace BRITEZA.UI.Forms.技术员名册
{
    public partial class frm技术员名册导出 : BaseClass.BaseForm
    {
        public frm技术员名册导出()
        {
            // The global mode is set before InitializeComponent so it is already in place while
            // the designer code runs.
            BRITEZA.Core.Common变量.g_oGlobal.Mmd = BRITEZA.Core.MMD.技术员;
            InitializeComponent();
        }
    }
}
