using System.Windows.Forms;

namespace BRITEZA.Report
{
    /// <summary>The export button the report forms put into the viewer's toolbar in place of its own.</summary>
    public class kuozhan : ToolStripButton
    {
        public kuozhan()
        {
            this.Text = "导出";
            this.ToolTipText = "导出";
        }
    }
}
