namespace Pub.Utility
{
    /// <summary>The company (account set) in use.</summary>
    public static class PubUtility
    {
        /// <summary>The account set in use (zd_account), null while there is none.</summary>
        public static CompanyInfo LastCompany
        {
            get
            {
                string code = BRITEZA.Common.zd_company.CompanyCode;
                return code == "" ? null : new CompanyInfo { CompanyCode = code };
            }
        }
    }
}
