using System.Data;
using PubFun;

namespace BRITEZA.Report
{
    /// <summary>The side tables of the balance sheet: 1 the signatures, 2 the indicators.</summary>
    public class ZcfzReport
    {
        /// <summary>1: one row (unit head, head of accounting, accountant); 2: the indicators (SN, name, value), none kept in this database.</summary>
        public DataTable GetDateTable(int type)
        {
            DataTable table = new DataTable();
            if (type == 1)
            {
                table.Columns.Add("director");
                table.Columns.Add("accounter_unit_principal");
                table.Columns.Add("accountant");
                FunUser user = FunUser.user();
                table.Rows.Add(user.director, user.accounter_unit_principal, user.accountant);
            }
            else
            {
                table.Columns.Add("SN");
                table.Columns.Add("name");
                table.Columns.Add("value");
            }
            return table;
        }
    }
}
