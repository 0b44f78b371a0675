/*
 * Shows a modal alert captioned 提示 with an OK button and a warning icon.
 */
using System.Windows.Forms;

namespace BRITEZA.Common
{
    /// <summary>The program's alert window.</summary>
    public class frmMessageCommonAlert : Form
    {
        public void ShowCommontMessage(string message)
        {
            MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
