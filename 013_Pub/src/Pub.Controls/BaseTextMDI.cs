using System.Windows.Forms;

namespace Pub.Controls
{
    /// <summary>A window that holds entry forms; its windowState is the state records are entered in.</summary>
    public class BaseTextMDI : Form
    {
        public int windowState;
    }
}
