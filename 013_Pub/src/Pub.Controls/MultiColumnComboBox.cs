using System.Windows.Forms;

namespace Pub.Controls
{
    /// <summary>The drop-down of the query and entry dialogs: a ComboBox over a DataTable (DisplayMember shown, ValueMember as SelectedValue).</summary>
    public class MultiColumnComboBox : ComboBox
    {
    }
}
