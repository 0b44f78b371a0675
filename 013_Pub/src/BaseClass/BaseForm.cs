using System.Windows.Forms;

namespace BaseClass
{
    /// <summary>The base of the program's forms.</summary>
    public class BaseForm : Form
    {
    }
}
