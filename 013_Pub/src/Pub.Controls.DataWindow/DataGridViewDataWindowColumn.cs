using System.Windows.Forms;

namespace Pub.Controls.DataWindow
{
    /// <summary>A grid column of data-window cells.</summary>
    public class DataGridViewDataWindowColumn : DataGridViewColumn
    {
        public DataGridViewDataWindowColumn() : base(new DataGridViewDataWindowCell())
        {
        }
    }
}
