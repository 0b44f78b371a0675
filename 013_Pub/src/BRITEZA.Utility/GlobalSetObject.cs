namespace BRITEZA.Utility
{
    /// <summary>The settings of the account set in use, as the forms read them.</summary>
    public static class GlobalSetObject
    {
        /// <summary>The accounting year, as text.</summary>
        public static string G会计年份
        {
            get { return BaseClass.DBConnection.NowYear.ToString(); }
        }
    }
}
