/*
 * Loads ledger data for the current business date into in-memory DataTables, then answers report
 * formula functions by summing columns of that data. Call ReportFunctionInit first: QC, QM, FS and
 * LFS read defaultSumDataTable, and they build their period filter from the years and period
 * fields, which SetReportYear and SetReportMonth set. Every public method catches its own
 * exceptions, shows the message in a MessageBox and returns a fallback (null, 0, 0.00 or an empty
 * string), so callers never see an exception.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using BRITEZA.BLL;
using ZD.Common;
using BRITEZA.Common;
using BRITEZA.Model;
namespace Zalrevia.WinformControl.ReportFramework
{
    public class ReportFunction
    {
        //帐簿所有明细账数据集合（8段科目代码）
        private DataTable defaultSumDataTable;
        //核算项目所有明细账数据集合（三段明细账）
        private DataTable defaultAccDataTable;
        //报表默认数据集合
        private DataSet defaultData;
        //代码表业务类
        private BRITEZA.BLL.zd_code bllcode = new BRITEZA.BLL.zd_code();
        //科目汇总表|科目余额表|试算平衡表业务类
        private BRITEZA.BLL.zd_gl_accsum bllsum = new BRITEZA.BLL.zd_gl_accsum();
        //辅助账汇总表|核算项目表业务类
        private BRITEZA.BLL.zd_gl_accass bllacc = new BRITEZA.BLL.zd_gl_accass();
        //报表年份
        public int years;
        //报表月份
        public int period;
        //天数
        public int days;
        /// <summary>
        /// Fills defaultSumDataTable and defaultAccDataTable. If a step throws, only a message is
        /// shown, and fields assigned before that step keep their values, so defaultSumDataTable
        /// can be filled while defaultAccDataTable stays unset.
        /// </summary>
        public void ReportFunctionInit()
        {
            try
            {
                // Every later filter is built from this business-date string, so it must parse
                // with DateTime.Parse.
                string reporttime = GetDate();
                // SQL AND binds tighter than OR, so this selects rows from the business month of
                // the current year, or from December of the previous year, in both cases only
                // where kmbm starts with a character of '1' or above.
                string sqlstr = "year(kjyfq)='" + DateTime.Parse(reporttime).Year.ToString() + "' and month(kjyfq)='" + DateTime.Parse(reporttime).Month.ToString() +
                    "' and substring(kmbm,1,1)>='1' or(year(kjyfq)='" +
                    (DateTime.Parse(reporttime).Year - 1).ToString() + "'and month(kjyfq)='12')and substring(kmbm,1,1)>='1'";
                string bzsql = "year(kjyfq)='" + DateTime.Parse(reporttime).Year.ToString() + "' and substring(kmbm,1,1)<='1' union all (Select * from new_zd_gl_accsum where year(kjyfq)='" +
                    (DateTime.Parse(reporttime).Year - 1).ToString() + "'and month(kjyfq)='12') union all(Select * from new_zd_gl_accsum where  year(kjyfq)='" +
                    (DateTime.Parse(reporttime).Year - 1).ToString() + "'and month(kjyfq)<'12' and substring(kmbm,1,1)<='1')";
                DataTable dt = bllcode.GetNodeListTable(zd_company.CompanyCode.ToString(), "0103").Tables[0];
                // DefaultView.ToTable gives a new table, which the following Merge calls extend.
                defaultSumDataTable = bllsum.GetListById(sqlstr, "kmbm").Tables[0].DefaultView.ToTable();
                BRITEZA.Model.zd_gl_accsum model = new BRITEZA.Model.zd_gl_accsum();
                model.Get_endtime_passzero = DateTime.Parse(reporttime);
                string min_time = bllacc.GetMinDate(zd_company.CompanyCode.ToString()).Rows[0][0].ToString();
                model.Get_starttime = DateTime.Parse(min_time);
                model.Get_xjllxm = "0";
                model.Get_companycode = zd_company.CompanyCode;
                defaultSumDataTable.Merge(bllsum.pro_zd_bz_dzk(model).Tables[0]);
                // If no row matches, drr[0] below throws; that exception is caught and only its
                // message is shown.
                DataRow[] drr = dt.Select("id='" + Py.read_zdbz().ToString() + "'");
                defaultSumDataTable.Merge(bllsum.GetListById(bzsql + " order by kmbm", "kmbm").Tables[0]);
                DataTable dt1 = new DataTable();
                // Keeps the first three characters of code_name, which then select the business
                // ledger; a shorter name throws.
                drr[0]["code_name"] = drr[0]["code_name"].ToString().Substring(0, 3);
                dt1 = bllacc.Get_Businessledger(drr[0]["code_name"].ToString()).Tables[0];
                // Ledger rows dated from min_time to reporttime take id as their kmbm, so all
                // merged rows share one account-code column.
                DataRow[] rows = dt1.Select("kjyfq>='" + min_time + "' and kjyfq<='" + reporttime + "'");
                foreach (DataRow r in rows)
                {
                    r["kmbm"] = r["id"];
                }
                // Replace changes every kmbm in sqlstr to kmbm1, so this query filters on kmbm1,
                // and matching rows then copy kmbm1 into kmbm.
                DataTable dt3 = bllsum.GetListById(sqlstr.Replace("kmbm", "kmbm1") + " and substring(kmbm1,1,1)>='1'", "kmbm").Tables[0];
                rows = dt3.Select("kjyfq>='" + min_time + "' and kjyfq<='" + reporttime + "'");
                foreach (DataRow r in rows)
                {
                    r["kmbm"] = r["kmbm1"];
                }
                dt1.Merge(dt3);
                defaultAccDataTable = dt1.DefaultView.ToTable();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        [Description("获取科目")]
        public DataSet GetAll_KMBM()
        {
            try
            {
                // Single quotes in the company code are doubled before it goes into the filter;
                // rows need showlist other than '0' and a type containing any one of the listed
                // characters.
                return bllcode.GetAllKJKMList("where a.company_code ='" + zd_company.CompanyCode.ToString().Replace("'", "''") + "' and a.showlist!='0' and (patindex('%4%',a.type)>0 or patindex('%1%',a.type)>0 or patindex('%2%',a.type)>0 or patindex('%3%',a.type)>0 or patindex('%5%',a.type)>0 or patindex('%6%',a.type)>0 or patindex('%晎%',a.type)>0)");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return null;
        }
        [Description("设置数据集")]
        public DataSet SetDataSet(DataSet ds)
        {
            try
            {
                // Returns the DataSet it receives, unchanged.
                return ds;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return null;
        }
        [Description("设置报表年结")]
        public int SetReportYear(int reportYear)
        {
            try
            {
                // Sets the year used in the period filters of QC, QM, FS and LFS; nothing checks
                // the value, and the method always returns 1.
                this.years = reportYear;
                return 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return 0;
        }
        [Description("设置报表月结")]
        public int SetReportMonth(int reportMonth)
        {
            try
            {
                // The month is zero-padded later, so period 3 gives "-03"; nothing checks the
                // range, so 13 gives "-13".
                this.period = reportMonth;
                return 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return 0;
        }
        [Description("取借年初")]
        public double NQC(string strKMBM)
        {
            try
            {
                return Convert.ToDouble(defaultSumDataTable.Compute("sum(qcjcjz)", "kmbm='" + strKMBM + "' and kjyfq like'" + DateTime.Parse(GetDate()).Year.ToString() + "-01%'"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return 0.00;
        }
        [Description("取借年初")]
        public double QC(string strKMBM)
        {
            try
            {
                // With years 2023 and period 3, this sums qcjcjz over kjyfq like '2023-03%'.
                return Convert.ToDouble(defaultSumDataTable.Compute("sum(qcjcjz)", "kmbm='" + strKMBM + "' and kjyfq like'" + years.ToString() + "-" + string.Format("{0:00}", period).ToString() + "%'"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return 0.00;
        }
        [Description("取请期末")]
        public double QM(string strKMBM)
        {
            try
            {
                // Unlike QC, this needs kjyfq to equal the first day exactly, for example
                // '2023-03-01', and it sums qmjcjz.
                return Convert.ToDouble(defaultSumDataTable.Compute("sum(qmjcjz)", "kmbm='" + strKMBM + "'  and kjyfq='" + years.ToString() + "-" + string.Format("{0:00}", period).ToString() + "-01'"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return 0.00;
        }
        [Description("取发生")]
        public double FS(string strKMBM, string strFX)
        {
            try
            {
                // Only the exact text 借发生额 sums jc; any other strFX sums dc. Rows whose JHLX is
                // '10' are left out, and isnull treats a null JHLX as an empty string, so those
                // rows are kept.
                if (strFX.ToString() == "借发生额")
                {
                    return Convert.ToDouble(defaultSumDataTable.Compute("sum(jc)", "kmbm='" + strKMBM + "'  and kjyfq like '" + years.ToString() + "-" + string.Format("{0:00}", period) + "%' and isnull(JHLX,'')<>'10'"));
                }
                else
                {
                    return Convert.ToDouble(defaultSumDataTable.Compute("sum(dc)", "kmbm='" + strKMBM + "'  and kjyfq like '" + years.ToString() + "-" + string.Format("{0:00}", period) + "%' and isnull(JHLX,'')<>'10'"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return 0.00;
        }
        [Description("当期请数")]
        public double LFS(string strKMBM, string strFX)
        {
            try
            {
                // Same as FS, except that strFX is trimmed first and no rows are left out by JHLX.
                if (strFX.Trim() == "借发生额")
                {
                    return Convert.ToDouble(defaultSumDataTable.Compute("sum(jc)", "kmbm='" + strKMBM + "'  and kjyfq like '" + years.ToString() + "-" + string.Format("{0:00}", period) + "%'"));
                }
                else
                {
                    return Convert.ToDouble(defaultSumDataTable.Compute("sum(dc)", "kmbm='" + strKMBM + "'  and kjyfq like '" + years.ToString() + "-" + string.Format("{0:00}", period) + "%'"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return 0.00;
        }
        [Description("当期期初日期")]
        public string GetDate()
        {
            try
            {
                // Returns the empty string on failure, and DateTime.Parse in the callers then
                // throws on it.
                return BRITEZA.Common.zd_company.BusinessDate;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return "";
        }
        [Description("当前公司名称")]
        public string GetCompany()
        {
            try
            {
                return zd_company.CompanyName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return "";
        }
        [Description("当期期初年度")]
        public string GetYear()
        {
            try
            {
                SystemParameter model = zd_company.ParaModel;
                // When Get_qjly is "1", the year comes from Get_qjcs; otherwise it is the year of
                // the business date.
                if (model.Get_qjly == "1")
                {
                    return model.Get_qjcs.ToString();
                }
                else
                {
                    return DateTime.Parse(zd_company.BusinessDate).Year.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return "";
        }
    }
}
