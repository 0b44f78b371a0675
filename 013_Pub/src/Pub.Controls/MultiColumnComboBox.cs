using System.Windows.Forms;

namespace Pub.Controls
{
    /// <summary>A drop-down list whose rows have several columns; the forms read its Text.</summary>
    public class MultiColumnComboBox : ComboBox
    {
    }
}
