using System.Windows.Forms;

namespace BRITEZA.Common
{
    /// <summary>The program's message box helper.</summary>
    public static class Form1
    {
        public static DialogResult ShowMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }
}
