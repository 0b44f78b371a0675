/*
 * Crystal report class with the same layout as the other report classes here: null resource names,
 * NewGenerator fixed at true, and setters that ignore their values. Its eight Section properties,
 * named as plain, page-header, group-header and group-footer sections, all return null. Any caller
 * that reads a section from this class gets null and must handle it.
 */
namespace BRITEZA.Report
{
    /// <summary>
    /// Represents the Crystal report document.
    /// </summary>
    public class TotalBreakReports : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public TotalBreakReports()
        {
        }
        
        /// <summary>
        /// Null with a no-op setter, so no resource name is ever reported.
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
        /// Constant true; writes are dropped.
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
        /// Returns null and ignores assignments, the same as ResourceName.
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
        /// Hidden from the designer and not serialized. Reads give null, not a section object.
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
        /// Despite the page-header name, the getter returns null.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// No group-header section is returned; the value is null.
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
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Returns null, matching the group-header accessor.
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
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Last of the eight section accessors; it returns null like the rest.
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
