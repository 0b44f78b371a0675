using System.Windows.Forms;

namespace Pub.Controls
{
    /// <summary>A search form of a list: asked with OK, it hands the list its SQL condition.</summary>
    public class BaseFormSearch : Form
    {
        public BaseFormSearch()
        {
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>The SQL condition of the entries (without "where").</summary>
        public virtual string GenerateSqlString()
        {
            return "";
        }
    }
}
