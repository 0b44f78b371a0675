/*
 * Adds the report forms to the 报表 menu, each one built for the current account id and the session
 * year. The year is read once, when the menu is built, so the items keep that year even if the
 * session's year changes later. Account codes are looked up by name in zd_code each time an item
 * is clicked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using BRITEZA.Report;

namespace BRITEZA.UI.Forms.公用
{
    /// <summary>The report forms of 005 on the main window's menu, for the session's year (BaseClass.DBConnection.NowYear).</summary>
    public partial class frmMain
    {
        partial void AddReports()
        {
            int year = BaseClass.DBConnection.NowYear;
            AddMenuItem("报表", "资产负债表", () =>
            {
                // ShowReportInfo is set before the form is made, with the session year given in
                // both of its last two places.
                BRITEZA.Common.ST.ShowReportInfo = new[] { "资产负债表", Pub_Class.loginInfo.CurrentAccId, year.ToString(), year.ToString() };
                return new 资产负债表(new List<string> { Pub_Class.loginInfo.CurrentAccId });
            });
            AddMenuItem("报表", "打印设置（资产负债表打印）", () =>
            {
                PrintSet set = new PrintSet();
                // Printing runs only when the dialog is confirmed and asks to print. Either way,
                // null is returned, so no form opens.
                if (set.ShowDialog(this) == DialogResult.OK && set.IsPrint)
                {
                    BRITEZA.Common.ST.ShowReportInfo = new[] { "资产负债表", Pub_Class.loginInfo.CurrentAccId, year.ToString(), year.ToString() };
                    PrintDocument doc = new PrintDocument();
                    doc.PrinterSettings.PrinterName = PrintClass.PrintName;
                    PrintClass.Print(true, "", 0, year, "", doc);
                }
                return null;
            });
            AddMenuItem("报表", "利润表", () => new 利润表(new List<string> { Pub_Class.loginInfo.CurrentAccId }, year.ToString(), ""));
            AddMenuItem("报表", "权益变动表", () => new 权益变动表(new List<string> { Pub_Class.loginInfo.CurrentAccId }, year.ToString(), ""));
            AddMenuItem("报表", "权益变动表（土地）", () => new 权益变动土地());
            AddMenuItem("报表", "发生额及余额表", () => new 发生额及余额表("", year, 1, 12, false, false, null));
            AddMenuItem("报表", "现金日记账", () => new 现金日记账(CodeOf("库存现金"), year, 1, 12, false, false, false));
            // The range runs from the first day of the current month up to now.
            AddMenuItem("报表", "出入库单统计（本月）", () => new 出入库单统计(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), DateTime.Now, "", "", "", "", 10));
            AddMenuItem("报表", "经营成果表（经营收入）", () => new frm经营收入Report(BRITEZA.BLL.ZD_Report_BLL.Get科目发生额(CodeOf("经营收入"), year), false));
            AddMenuItem("报表", "经营支出", () => new frm经营支出Report(BRITEZA.BLL.ZD_Report_BLL.Get科目发生额(CodeOf("经营支出"), year), false));
            AddMenuItem("报表", "辅助明细账（个人往来）", () => new BRITEZA.Report.frm辅助明细账分组(CodeOf("内部往来"), year, 1, 12, false, "个人", false, false, false, ""));
            AddMenuItem("报表", "其他货币资金", () => new 其他货币资金(CodeOf("其他货币资金"), year, 1, 12, false));
        }

        /// <summary>The account code of the chart-of-accounts row with this name, "" if there is none.</summary>
        private static string CodeOf(string codeName)
        {
            // The name is passed as a parameter. When no row matches, the null result becomes "",
            // and the report receives that empty code.
            object code = Maticsoft.DBUtility.DbHelperSQL.GetSingle("select codeCode from zd_code where codeName=@codeName", new System.Data.SqlClient.SqlParameter("@codeName", codeName));
            return code == null ? "" : code.ToString();
        }
    }
}
