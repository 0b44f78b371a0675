using System.Windows.Forms;

namespace BaseClass
{
    /// <summary>
    /// The base of the program's dialogs and windows.
    /// </summary>
    public class BaseForm : Form
    {
    }
}
