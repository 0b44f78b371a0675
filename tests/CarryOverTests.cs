using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BRITEZA.Finance.凭证;
using Maticsoft.DBUtility;
using Xunit;
using static BRITEZA.Tests.FormsFrameworkTests;

namespace BRITEZA.Tests
{
    /// <summary>月末转账: the carry-over voucher from the settings and the period's occurrences.</summary>
    [Collection("db")]
    public class CarryOverTests
    {
        /// <summary>
        /// By the settings the schema ships: income (50101 under 501, credited 800 and debited 100 in the period)
        /// is carried on its debit side with the period's credit occurrences, 800, against 321's credit; expense
        /// (50201 under 502, debited 300) on its credit side, 300, against 321's debit. The voucher gets the next
        /// number of the period and, with 自动审核并记账, is booked.
        /// </summary>
        [Fact]
        public void 月末转账_CarriesTheAmountOnItsSide()
        {
            TestDb.Fresh();
            int year = BaseClass.DBConnection.NowYear;
            DbHelperSQL.ExecuteSql("insert into zd_gl_accvouch(accvouchCode,years,period,lineNumber,codeCode,md,mc) values " +
                "('0001'," + year + ",3,1,'50101',0,800),('0001'," + year + ",3,2,'101',800,0),('0002'," + year + ",3,1,'50101',100,0),('0002'," + year + ",3,2,'101',0,100)," +
                "('0003'," + year + ",3,1,'50201',300,0),('0003'," + year + ",3,2,'101',0,300),('0004'," + year + ",2,1,'50101',0,50),('0004'," + year + ",2,2,'101',50,0)");
            using (var form = new frm月末转账())
            {
                form.Show();
                Application.DoEvents();
                Control<ComboBox>(form, "cmb期间").SelectedItem = "3";
                Control<CheckBox>(form, "chb自动审核并记账").Checked = true;
                Answer(DialogResult.OK);
                Control<Button>(form, "btn生成结转凭证").PerformClick();
            }
            DataTable lines = DbHelperSQL.Query("select codeCode,md,mc,isBook,billDate from zd_gl_accvouch where period=3 and accvouchCode=(select accvouchCode from zd_gl_accvouch where codeCode='321') order by lineNumber").Tables[0];
            Assert.Equal("50101:800:0,321:0:800,50201:0:300,321:300:0", string.Join(",", lines.Rows.Cast<DataRow>().Select(r => r["codeCode"] + ":" + Convert.ToDecimal(r["md"]).ToString("0") + ":" + Convert.ToDecimal(r["mc"]).ToString("0"))));
            Assert.All(lines.Rows.Cast<DataRow>(), r => Assert.Equal(1L, Convert.ToInt64(r["isBook"])));
            Assert.Equal("0004", DbHelperSQL.GetSingle("select accvouchCode from zd_gl_accvouch where codeCode='321'"));
            Assert.Equal(new DateTime(year, 3, 31), Convert.ToDateTime(lines.Rows[0]["billDate"]).Date);
        }
    }
}
