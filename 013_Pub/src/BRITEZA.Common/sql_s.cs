using System.Data;
using Maticsoft.DBUtility;

namespace BRITEZA.Common
{
    /// <summary>Short queries of the report forms.</summary>
    public static class sql_s
    {
        /// <summary>The fields of the rows of a table that match the condition.</summary>
        public static DataTable getlist(string fields, string table, string where)
        {
            return DbHelperSQL.Query("select " + fields + " from " + table + " where " + where).Tables[0];
        }

        /// <summary>The value type of a report column: the amount columns (M1, M2 …) are numbers.</summary>
        public static string getReportType(string field)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(field ?? "", @"^M\d+$") ? "decimal" : "string";
        }

        /// <summary>The alignment of a value type: numbers to the right.</summary>
        public static string getReportTextAlign(string valueType)
        {
            return valueType == "decimal" ? "right" : "left";
        }
    }
}
