namespace BRITEZA.Report
{
    /// <summary>The SQL of the statements.</summary>
    public class sqlSet
    {
        /// <summary>The balances of the year (the balance sheet's source rows).</summary>
        public string GetZCFZB(string year)
        {
            int y;
            int.TryParse(year, out y);
            return "select codeCode,period,mb,md,mc,me from zd_gl_accsum where years=" + y + " order by codeCode,period";
        }
    }
}
