using System.Data;

namespace BRITEZA.Report
{
    /// <summary>The signatures a statement carries (unit head, finance head, preparer), for the formula engine.</summary>
    public class TableUser
    {
        public DataTable Update
        {
            get
            {
                DataTable company = new BRITEZA.DAL.ZD_Report().GetCompany();
                company.TableName = "User";
                return company;
            }
        }
    }
}
