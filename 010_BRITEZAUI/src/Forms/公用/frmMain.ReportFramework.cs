/*
 * Adds the report editor form to the 报表 menu.
 */
using Zalrevia.WinformControl.ReportFramework;

namespace BRITEZA.UI.Forms.公用
{
    public partial class frmMain
    {
        partial void AddReportFramework()
        {
            AddMenuItem("报表", "报表编辑", () => new frmReportMain());
        }
    }
}
