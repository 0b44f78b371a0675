using System.Windows.Forms;

namespace BRITEZA.TemplateDesginer
{
    /// <summary>
    /// The form that picks a new print item or edits one: SelectedItem is the item edited (null to
    /// add one) and, after OK, the item picked.
    /// </summary>
    public interface I添加打印项窗体接口
    {
        /// <summary>Makes the form ready to add an item; false when no item may be added now.</summary>
        bool OnBeforeShow();

        DialogResult ShowDialog();

        object SelectedItem { get; set; }
    }
}
