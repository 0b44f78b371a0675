using System.Drawing;

namespace Pub.Utility
{
    /// <summary>The look of the program's windows.</summary>
    public static class UIConfig
    {
        /// <summary>The background colour of dialogs.</summary>
        public static Color UIBgColor = Color.FromArgb(0xef, 0xef, 0xef);
    }
}
