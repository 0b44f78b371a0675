using System;
using System.Data;

namespace BRITEZA.Report
{
    /// <summary>The typed data set of the stock in/out slips: the slip rows (zd_churukudan) and their totals by item (统计).</summary>
    [Serializable]
    public class zd_churukuDs : DataSet
    {
        public zd_churukuDs()
        {
            DataSetName = "zd_churukuDs";
            DataTable rows = Tables.Add("zd_churukudan");
            foreach (string c in new[] { "danhaoCode", "billDate", "hezuoFangName", "itemCode", "itemName", "guiGe", "danWei", "cangkuName", "danJuLeiXing", "billUserName", "checkUserName" })
                rows.Columns.Add(c);
            foreach (string c in new[] { "price", "shuLiang", "zongjine" })
                rows.Columns.Add(c, typeof(decimal));
            DataTable totals = Tables.Add("统计");
            totals.Columns.Add("itemCode");
            totals.Columns.Add("itemName");
            totals.Columns.Add("shuLiang", typeof(decimal));
            totals.Columns.Add("zongjine", typeof(decimal));
        }
    }
}
