/*
 * Typed Crystal Reports document bound to an embedded report definition. ResourceName names the
 * .rpt resource and FullResourceName prefixes it with the namespace. Each Section property fetches
 * one section of the loaded definition by its name. Every override returns a fixed value and
 * ignores assignments, and CachedVsouchersReport creates the instances.
 */
namespace BRITEZA.Report
{
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;

    public class VsouchersReport : ReportClass
    {
        /// <summary>
        /// Fixed at true; the setter discards whatever is assigned.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// Looks the section up in base.ReportDefinition.Sections by its literal name. The string
        /// must match the section name inside the .rpt definition, so renaming that section there
        /// means changing it here as well.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupFooterSection1
        {
            get
            {
                return base.ReportDefinition.Sections["GroupFooterSection1"];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupHeaderSection1
        {
            get
            {
                return base.ReportDefinition.Sections["GroupHeaderSection1"];
            }
        }

        public override string FullResourceName
        {
            get
            {
                // FullResourceName is ResourceName qualified by the namespace, and ResourceName's
                // setter discards its value. Assigning either one has no effect.
                return "BRITEZA.Report." + this.ResourceName;
            }
            set
            {
                this.ResourceName = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2
        {
            get
            {
                return base.ReportDefinition.Sections["PageHeaderSection2"];
            }
        }

        /// <summary>
        /// The resource name differs from the class name. FullResourceName turns it into
        /// "BRITEZA.Report.zd_cq888_JsCwysd.rpt", the name under which the definition is looked up.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "zd_cq888_JsCwysd.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Section1 to Section5 use the same lookup. The numbers are part of the section names in
        /// the definition, not positions in the collection.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections["Section1"];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections["Section2"];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections["Section3"];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections["Section4"];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections["Section5"];
            }
        }
    }
}
