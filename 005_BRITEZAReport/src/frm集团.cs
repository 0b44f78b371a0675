using System.Data;
using System.Windows.Forms;

namespace BRITEZA.Report
{
    /// <summary>The group (集团) of account sets a consolidated statement covers.</summary>
    public class frm集团 : Form
    {
        /// <summary>The account sets of the group: every account set of this database.</summary>
        public DataTable GetFz()
        {
            return new BRITEZA.DAL.ZD_Report().GetCompany();
        }
    }
}
