using System.Windows.Forms;

namespace Pub.Controls.DataGridViewHelper
{
    /// <summary>A cell of a DataGridViewCheckBoxSelectAllColumn: true when its row is ticked.</summary>
    public class DataGridViewCheckBoxSelectAllCell : DataGridViewCheckBoxCell
    {
    }
}
