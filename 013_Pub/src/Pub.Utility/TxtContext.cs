/*
 * Builds one context menu the first time it is asked for and hands that same instance to every
 * text box that uses it. Each item's handler finds the box the menu was opened on through the
 * menu's SourceControl, so a single menu serves all boxes.
 */
using System.Windows.Forms;

namespace Pub.Utility
{
    /// <summary>The context menu shared by text boxes: cut, copy, paste, delete and select all on the box it opened on.</summary>
    public static class TxtContext
    {
        private static ContextMenu txtContextMenu;

        public static ContextMenu TxtContextMenu
        {
            get
            {
                if (txtContextMenu == null)
                {
                    txtContextMenu = new ContextMenu();
                    txtContextMenu.MenuItems.Add("剪切(&T)", (s, e) => Box(s).Cut());
                    txtContextMenu.MenuItems.Add("复制(&C)", (s, e) => Box(s).Copy());
                    txtContextMenu.MenuItems.Add("粘贴(&P)", (s, e) => Box(s).Paste());
                    txtContextMenu.MenuItems.Add("删除(&D)", (s, e) => Box(s).SelectedText = "");
                    txtContextMenu.MenuItems.Add("-");
                    txtContextMenu.MenuItems.Add("全选(&A)", (s, e) => Box(s).SelectAll());
                }
                return txtContextMenu;
            }
        }

        private static TextBoxBase Box(object menuItem)
        {
            // Precondition: the menu must have been opened on a TextBoxBase, or this cast throws
            // InvalidCastException.
            return (TextBoxBase)((MenuItem)menuItem).GetContextMenu().SourceControl;
        }
    }
}
