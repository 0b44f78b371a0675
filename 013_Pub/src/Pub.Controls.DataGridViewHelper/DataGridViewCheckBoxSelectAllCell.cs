using System.Windows.Forms;

namespace Pub.Controls.DataGridViewHelper
{
    /// <summary>The cell of DataGridViewCheckBoxSelectAllColumn: a tick box holding true or false.</summary>
    public class DataGridViewCheckBoxSelectAllCell : DataGridViewCheckBoxCell
    {
    }
}
