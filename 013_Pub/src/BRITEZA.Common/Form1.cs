using System.Windows.Forms;

namespace BRITEZA.Common
{
    /// <summary>The program's message box window.</summary>
    public class Form1 : Form
    {
        /// <summary>The group (集团) code the statements of the open account sets belong to ("" for a single account set).</summary>
        public static string strMait = "";

        public static DialogResult ShowMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }
}
