namespace Pub.Utility
{
    /// <summary>An account set as PubUtility.LastCompany hands it on.</summary>
    public class CompanyInfo
    {
        /// <summary>公司编码 (zd_account.accInfoCode).</summary>
        public string CompanyCode { get; set; }
    }
}
