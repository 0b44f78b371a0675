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
    }
}
