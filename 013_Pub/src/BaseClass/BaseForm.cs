using System.Windows.Forms;

namespace BaseClass
{
    /// <summary>The base of the program's forms.</summary>
    public class BaseForm : Form
    {
        /// <summary>The form's title.</summary>
        public string Title
        {
            set { Text = value; }
        }
    }
}
