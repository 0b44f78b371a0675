using System.Windows.Forms;

namespace Pub.Controls.DataGridViewHelper
{
    /// <summary>The clipboard copy modes of the grid, as the designer code names them.</summary>
    public static class DataGridViewClipboardCopyAllow
    {
        public const DataGridViewClipboardCopyMode EnableWithHeadersText = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
    }
}
