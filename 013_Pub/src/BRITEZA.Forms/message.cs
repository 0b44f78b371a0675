/*
 * Shows an information box titled 系统提示 with an OK button, returning once the user closes it.
 */
using System.Windows.Forms;

namespace BRITEZA.Forms
{
    /// <summary>The program's message boxes.</summary>
    public static class message
    {
        public static void ShowOKMessage(string text)
        {
            MessageBox.Show(text, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
