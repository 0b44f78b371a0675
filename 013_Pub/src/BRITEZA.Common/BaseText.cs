using System.Windows.Forms;

namespace BRITEZA.Common
{
    /// <summary>The program's common texts and prompts.</summary>
    public static class BaseText
    {
        /// <summary>Shows a prompt to the user.</summary>
        public static void ShowInfo(string message)
        {
            MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
