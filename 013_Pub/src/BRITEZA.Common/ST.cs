using System.Data;

namespace BRITEZA.Common
{
    /// <summary>The statement being shown: its report info and the logged-in user.</summary>
    public static class ST
    {
        /// <summary>The statement's info: [0] the statement, [1] the account set code, [2] the year, [3] the year of the figures.</summary>
        public static string[] ShowReportInfo = new string[4];
        /// <summary>The logged-in user's row (column userID).</summary>
        public static DataSet UserInfo;
    }
}
