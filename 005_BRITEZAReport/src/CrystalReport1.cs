/*
 * Crystal report class with no embedded report resource: both resource-name properties return null
 * and ignore assignments, and NewGenerator is fixed at true. Each of its five Section properties
 * returns null rather than a section taken from a loaded report definition.
 */
namespace BRITEZA.Report
{
    /// <summary>
    /// Represents the Crystal report document.
    /// </summary>
    public class CrystalReport1 : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public CrystalReport1()
        {
        }
        
        /// <summary>
        /// Null with a no-op setter, so no resource name can be attached to this report through
        /// this property.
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
        /// Fixed at true; the empty setter discards any value.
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
        /// Also null, and assignments are dropped, matching ResourceName.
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
        /// Hidden from the property grid and designer serialization. The getter returns null, so
        /// callers cannot reach a Section object through it.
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
        /// Null on every read, like Section1.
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
        /// Returns null; the attribute order differs from the neighbouring properties but has the
        /// same effect.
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
        /// Null, like every other section accessor in this class.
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
