namespace PubFun
{
    /// <summary>Names of the statement tables in the report data set.</summary>
    public static class TableName
    {
        /// <summary>The balance sheet.</summary>
        public const string zcfzb = "zcfzb";
    }
}
