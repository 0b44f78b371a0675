using System.Windows.Forms;

namespace Pub.Controls
{
    /// <summary>What the entry forms share: the state records are entered in, and their notices.</summary>
    public static class BaseText
    {
        /// <summary>The state records are entered in: 0 needs no check (checked state 0), otherwise 1.</summary>
        public static int WindowState;

        /// <summary>Shows a notice.</summary>
        public static void ShowInfo(string message)
        {
            MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
