using System.Windows.Forms;

namespace BRITEZA.TemplateDesginer
{
    /// <summary>
    /// The preview of a bill: a workspace that holds copies of the template's items bound to the
    /// data source.
    /// </summary>
    public partial class UC单据报表预览 : UserControl
    {
        public UC单据报表预览()
        {
            InitializeComponent();
        }
    }
}
