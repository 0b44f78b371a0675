using System;
using System.Data;
using System.Drawing;
using PubFun;

namespace BRITEZA.Report
{
    /// <summary>The balance sheet's GDI print: its rows table, their order and drawing, the Excel template.</summary>
    public partial class PrintClass
    {
        /// <summary>The balance sheet's Excel template, under the program's folder.</summary>
        public static string Print_ExcelTempPath = @"ExcelSystem\资产负债表.xls";

        static PrintClass()
        {
            foreach (string column in new[] { "ItemName1", "SN1", "mb1", "me1", "ItemName2", "SN2", "mb2", "me2", "SN" })
                dataTable.Columns.Add(column);
        }

        /// <summary>The rows in the order of their left line numbers (rows without one keep their place at the end).</summary>
        private static DataTable sortDataTable(DataTable table)
        {
            DataTable sorted = table.Clone();
            foreach (DataRow row in table.Select("", "SN1 ASC"))
                sorted.ImportRow(row);
            return sorted;
        }

        /// <summary>Draws the rows: left block (item, line, end, start) and right block, one row each itemHeight below the header.</summary>
        private static void printdata(int startX, int startY, Graphics g, string sn)
        {
            using (Font font = new Font("宋体", 9f, FontStyle.Regular))
            {
                int y = GetRealLength(103) + top + GetRealLength(35) + 70;
                int itemHeight = GetRealLength(17);
                foreach (DataRow dr in dataTable.Rows)
                {
                    g.DrawString(dr["ItemName1"].ToString(), font, Brushes.Black, startX + 290, y);
                    g.DrawString(dr["SN1"].ToString(), font, Brushes.Black, startX + 265, y);
                    g.DrawString(dr["me1"].ToString(), font, Brushes.Black, startX + 430, y);
                    g.DrawString(dr["mb1"].ToString(), font, Brushes.Black, startX + 540, y);
                    g.DrawString(dr["ItemName2"].ToString(), font, Brushes.Black, startX + 655, y);
                    g.DrawString(dr["SN2"].ToString(), font, Brushes.Black, startX + 770, y);
                    g.DrawString(dr["me2"].ToString(), font, Brushes.Black, startX + 800, y);
                    g.DrawString(dr["mb2"].ToString(), font, Brushes.Black, startX + 900, y);
                    y += itemHeight;
                }
            }
        }

        /// <summary>The sum of the column over the table's first index rows.</summary>
        private static double getTongji(string columnName, DataTable table, int index)
        {
            double sum = 0;
            for (int i = 0; i < index && i < table.Rows.Count; i++)
                sum += table.Rows[i][columnName].StringToDouble();
            return sum;
        }
    }
}
