using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;

namespace BRITEZA.Report
{
    /// <summary>Fills the placeholders of a statement's texts: [column] takes that column of the first row of the table, [日期] the date Now.</summary>
    public class FromulaCompute
    {
        private readonly DataTable data;

        public FromulaCompute(string formula, DataTable data)
        {
            this.data = data;
        }

        public DateTime Now { get; set; }

        public string ReplaceExcelString(string text, List<转分录.Account> accounts, string sheet)
        {
            return Regex.Replace(text, @"\[([^\]]+)\]", m =>
            {
                string name = m.Groups[1].Value;
                if (name == "日期")
                    return Now.ToString("yyyy-MM-dd");
                if (data != null && data.Columns.Contains(name) && data.Rows.Count > 0)
                    return data.Rows[0][name].ToString();
                return m.Value;
            });
        }
    }
}
