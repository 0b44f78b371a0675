using System;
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

        /// <summary>The whole month of the given date on the column: (col&gt;='yyyy-MM-01 00:00:00')and(col&lt;='yyyy-MM-last 23:59:59').</summary>
        protected string GlobalFun生成时间区间SqlWhere(string month, string column)
        {
            DateTime d = DateTime.Parse(month);
            DateTime first = new DateTime(d.Year, d.Month, 1);
            DateTime last = first.AddMonths(1).AddDays(-1);
            return "(" + column + ">='" + first.ToString("yyyy-MM-dd") + " 00:00:00')and(" + column + "<='" + last.ToString("yyyy-MM-dd") + " 23:59:59')";
        }
    }
}
