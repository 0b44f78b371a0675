/*
 * Holds one printed balance-sheet line as strings: a left block (SN, displayTitle, mb, me) and a
 * right block with the same fields, each suffixed 2.
 */
namespace BRITEZA.Report
{
    /// <summary>A balance sheet line as PrintClass prints it.</summary>
    public class zcfzpModel
    {
        public string SN { get; set; }
        public string displayTitle { get; set; }
        public string mb { get; set; }
        public string me { get; set; }
        public string SN2 { get; set; }
        public string displayTitle2 { get; set; }
        public string mb2 { get; set; }
        public string me2 { get; set; }
    }
}
