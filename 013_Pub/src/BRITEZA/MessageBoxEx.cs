/*
 * Shows an OK message box captioned with the product name, optionally over an owner window, and
 * returns the button the user pressed.
 */
using System.Windows.Forms;

namespace BRITEZA
{
    /// <summary>The program's message box.</summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text, Application.ProductName);
        }

        public static DialogResult Show(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text, Application.ProductName);
        }
    }
}
