/*
 * Declares the receipt report class for Crystal Reports, whose overrides give the layout's
 * resource name, both plain and namespace-qualified.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace BRITEZA.Report
{
    /// <summary>The receipt report (收据打印), rows of table R_Liqdjsj.</summary>
    public class rpt收据打印 : ReportClass
    {
        public override string ResourceName
        {
            get { return "rpt收据打印.rpt"; }
            // The setters ignore any assigned value, so both names stay fixed.
            set { }
        }

        public override string FullResourceName
        {
            get { return "BRITEZA.Report.rpt收据打印.rpt"; }
            set { }
        }
    }
}
