using System.Windows.Forms;

namespace BaseClass
{
    /// <summary>The base of the program's forms.</summary>
    public class BaseForm : Form
    {
        /// <summary>The images of the report forms' toolbars.</summary>
        protected ImageList imageList1 = new ImageList();
    }
}
