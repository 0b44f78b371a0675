using System;
using System.Data;
using Maticsoft.DBUtility;
using Zalrevia.WinformControl.ReportFramework;

namespace BRITEZA.Common
{
    /// <summary>
    /// The company (account set) in use, read from its zd_account row: code, name and business date
    /// (the first day of its current year and month). Books without a zd_account row have an empty
    /// code and name, and the current month as business date.
    /// </summary>
    public static class zd_company
    {
        private static DataRow Account()
        {
            DataTable dt = DbHelperSQL.Query("select * from zd_account order by id limit 1").Tables[0];
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>公司编码 (zd_account.accInfoCode).</summary>
        public static string CompanyCode
        {
            get { DataRow row = Account(); return row == null ? "" : row["accInfoCode"].ToString(); }
        }

        /// <summary>公司名称 (zd_account.companyName).</summary>
        public static string CompanyName
        {
            get { DataRow row = Account(); return row == null ? "" : row["companyName"].ToString(); }
        }

        /// <summary>业务日期 as yyyy-MM-01: the account set's years and months, else the current month.</summary>
        public static string BusinessDate
        {
            get
            {
                DataRow row = Account();
                int year, month;
                if (row != null && int.TryParse(row["years"].ToString(), out year) && int.TryParse(row["months"].ToString(), out month))
                    return new DateTime(year, month, 1).ToString("yyyy-MM-dd");
                return new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).ToString("yyyy-MM-dd");
            }
        }

        /// <summary>The system parameters of the account set.</summary>
        public static SystemParameter ParaModel
        {
            get { return new SystemParameter(); }
        }
    }
}
