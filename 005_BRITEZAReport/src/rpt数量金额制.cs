/*
 * Crystal report class that follows the same pattern as the other report classes: null resource
 * names, NewGenerator fixed at true, and empty setters that keep nothing. Its eight Section
 * properties, including page-header, group-header and group-footer names, all return null. Callers
 * reading sections from this class receive null and must handle it.
 */
namespace BRITEZA.Report
{
    /// <summary>
    /// Represents the Crystal report document.
    /// </summary>
    public class rpt数量金额制 : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public rpt数量金额制()
        {
        }
        
        /// <summary>
        /// Null, and the setter does nothing, so this report has no embedded resource name.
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
        /// Fixed at true regardless of assignment.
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
        /// Null with a no-op setter, the same as ResourceName.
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
        /// Hidden from the property grid and kept out of designer serialization. The getter returns
        /// null.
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
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return null;
            }
        }
        
        /// <summary>
        /// Returns null despite its page-header name.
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
        /// Null; no group-header section is available through it.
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
        /// Returns null, like the group-header accessor.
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
        /// Final section accessor; null like the others.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return null;
            }
        }
    }
}
