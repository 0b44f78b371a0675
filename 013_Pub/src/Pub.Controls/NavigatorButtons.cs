using System.Windows.Forms;

namespace Pub.Controls
{
    /// <summary>The buttons of a BaseNavigator, as the list forms' designer code sets them.</summary>
    public class NavigatorButtons
    {
        public ToolStripButton CancelEditButton { get; internal set; }
        public ToolStripButton DeleteButton { get; internal set; }
        public NavigatorButton EditButton { get; internal set; }
        public ToolStripButton EndEditButton { get; internal set; }
        public ToolStripButton ExportButton { get; internal set; }
        public ToolStripButton FindButton { get; internal set; }
        public ToolStripButton FirstButton { get; internal set; }
        public ToolStripButton LastButton { get; internal set; }
        public ToolStripButton NextButton { get; internal set; }
        public ToolStripButton PrevButton { get; internal set; }
        public ToolStripButton RefreshButton { get; internal set; }

        /// <summary>Buttons the form adds to the navigator's bar.</summary>
        public ToolStripButton[] CustomButtons { get; set; }
    }
}
