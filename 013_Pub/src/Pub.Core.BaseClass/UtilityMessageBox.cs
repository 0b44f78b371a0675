/*
 * Wraps the WinForms message box with one shared caption. The Yes/No/Cancel box maps its answer
 * onto enumMessageReslut, and the other method shows a plain notice with an OK button.
 */
using System.Windows.Forms;

namespace Pub.Core.BaseClass
{
    /// <summary>The program's message boxes.</summary>
    public static class UtilityMessageBox
    {
        private const string Caption = "提示";

        public static enumMessageReslut ShowYesNoCancelMessageBox(string message)
        {
            switch (MessageBox.Show(message, Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes: return enumMessageReslut.Yes;
                case DialogResult.No: return enumMessageReslut.No;
                // Every DialogResult other than Yes and No is reported as Cancel.
                default: return enumMessageReslut.Cancel;
            }
        }

        public static void ShowInformationMessageBox(string message)
        {
            MessageBox.Show(message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
