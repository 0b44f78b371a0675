namespace Pub.Class
{
    /// <summary>The program's base settings.</summary>
    public static class BaseConfig
    {
        /// <summary>The number format of amounts (two decimals).</summary>
        public static string NoAccountedDigit = "#,##0.00";

        public static class CompanyInfo
        {
            /// <summary>The unit's name, from the (first) account set.</summary>
            public static string CustomName
            {
                get
                {
                    System.Data.DataTable dt = BRITEZA.BLL.H_SetupIntroductionBLL.GetList("", "").Tables[0];
                    return dt.Rows.Count > 0 ? dt.Rows[0]["SDB_new"].ToString() : "";
                }
            }
        }
    }
}
