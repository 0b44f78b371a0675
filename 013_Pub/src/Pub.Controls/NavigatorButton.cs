using System.Windows.Forms;

namespace Pub.Controls
{
    /// <summary>A button of the BaseNavigator; AutoCheck makes a click toggle it.</summary>
    public class NavigatorButton : ToolStripButton
    {
        public NavigatorButton(string text) : base(text)
        {
        }

        public bool AutoCheck { get { return CheckOnClick; } set { CheckOnClick = value; } }
    }
}
