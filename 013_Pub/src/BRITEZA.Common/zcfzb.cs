using System;
using System.Collections.Generic;
using System.Data;

namespace BRITEZA.Common
{
    /// <summary>The data of the notes to the statements: the owners' equity accounts and their year.</summary>
    public static class zcfzb
    {
        private static readonly BRITEZA.DAL.ZD_Report dal = new BRITEZA.DAL.ZD_Report();

        /// <summary>The owners' equity accounts (first grade, codes beginning with 3), comma-joined, of the account sets in the list.</summary>
        public static string GetCurrentAllSubjectCode(List<string> accounts)
        {
            List<string> codes = new List<string>();
            foreach (DataRow row in dal.GetEquityCodes().Rows)
                codes.Add(row["codeCode"].ToString());
            return string.Join(",", codes.ToArray());
        }

        /// <summary>The accounts' rows (table 明细) of the group.</summary>
        public static DataSet GetMxZCDataSet(string codes, string group)
        {
            DataSet ds = new DataSet();
            DataTable table = dal.GetEquityCodes().Copy();
            table.TableName = "明细";
            ds.Tables.Add(table);
            return ds;
        }

        /// <summary>The opening vouchers (period 0).</summary>
        public static DataSet GetPZ000(string connection)
        {
            return dal.GetOpeningVouchers();
        }

        /// <summary>The statement of changes in owners' equity (table 权益变动表): each equity account's opening balance, increases (credits), decreases (debits) and closing balance in the year.</summary>
        public static DataSet GetZBYezzDataSet(List<string> accounts, string year)
        {
            DataTable source = dal.GetYearBalances(GetCurrentAllSubjectCode(accounts), Convert.ToInt32(year));
            DataTable table = new DataTable("权益变动表");
            table.Columns.Add("科目编码");
            table.Columns.Add("项目");
            table.Columns.Add("年初余额", typeof(decimal));
            table.Columns.Add("本年增加", typeof(decimal));
            table.Columns.Add("本年减少", typeof(decimal));
            table.Columns.Add("年末余额", typeof(decimal));
            foreach (DataRow r in source.Rows)
                table.Rows.Add(r["codeCode"], r["codeName"], r["mb"], r["mc"], r["md"], r["me"]);
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        /// <summary>The report fields of a statement's columns: for 权益, C1 to C8 (paid-in capital to minority interest).</summary>
        public static string LstStr(string statement)
        {
            return "C1,C2,C3,C4,C5,C6,C7,C8";
        }
    }
}
