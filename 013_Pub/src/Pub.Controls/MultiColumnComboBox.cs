using System.Windows.Forms;

namespace Pub.Controls
{
    /// <summary>A drop-down list of codes with their names (the forms read and set its Text).</summary>
    public class MultiColumnComboBox : ComboBox
    {
    }
}
