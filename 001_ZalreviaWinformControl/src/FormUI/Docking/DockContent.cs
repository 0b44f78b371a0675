using System.Windows.Forms;

namespace Zalrevia.WinformControl.FormUI.Docking
{
    /// <summary>
    /// The window a dock layout holds: a Form that names itself for the saved layout through
    /// GetPersistString. No dock panel hosts it here; it is shown like any other form (an MDI
    /// child of the main window).
    /// </summary>
    public class DockContent : Form
    {
        /// <summary>
        /// The string that identifies this window when a layout is saved and restored: its type name.
        /// </summary>
        protected virtual string GetPersistString()
        {
            return GetType().ToString();
        }
    }
}
