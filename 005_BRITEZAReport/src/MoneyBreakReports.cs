/*
 * Crystal report class whose resource names are null and whose NewGenerator flag is fixed at true;
 * every setter here ignores its value. It exposes eight Section properties, including page-header,
 * group-header and group-footer names, and each of them returns null rather than a section found
 * in a report definition. Code that reads any section from this class therefore gets null and has
 * to handle it.
 */
namespace BRITEZA.Report
{
    /// <summary>
    /// Represents the Crystal report document.
    /// </summary>
    public class MoneyBreakReports : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public MoneyBreakReports()
        {
        }
        
        /// <summary>
        /// Null, and the setter does nothing, so this class carries no embedded report resource
        /// name.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return null;
            }
            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Always true; assigning false is ignored.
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
        /// Null with an empty setter, the same as ResourceName.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return null;
            }
            set
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Hidden from the property grid and the designer's generated code. The getter returns
        /// null, not a section of the report.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Null on every read.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Despite the page-header name, this returns null like the plain Section properties.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Returns null; no group-header section object is reachable through it.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Null on every read.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Returns null like the group-header accessor above.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Null on every read.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Last of the eight section accessors, and null like all the others.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return null;
            }
        }
    }
}
