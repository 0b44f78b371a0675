/*
 * Wraps a Crystal Reports document as a strongly typed ReportClass. The two resource-name
 * properties return fixed literals that ReportClass uses when it loads its embedded report, and
 * NewGenerator reports true. Six read-only properties hand out the report's sections by position.
 * Every setter is empty, so none of these values can be changed at run time, and the section
 * accessors need the report definition to hold at least six sections.
 */
namespace BRITEZA.Report
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class rpt劳动投入 : ReportClass
    {
        public rpt劳动投入()
        {
        }

        /// <summary>
        /// Returns a constant literal; the empty setter means an assignment has no effect on the
        /// resource used.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return " E R P \x03bf \x03ec \x03c3 \x03bf \03cc \x03be \x03b7 \x03c4 \x03bf \03cd \x03be \x03b5 \x03c7 \x03c9 \x03c3 \x03b1 \x03c6 \x03bf \03c6 \x03bf \03cd \x03b1 \x03c6 \x03bf \x03b9";
            }
            set
            {
            }
        }

        /// <summary>
        /// Fixed to true; the setter ignores assignments.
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
        /// Like ResourceName, this returns a constant literal and ignores assignments.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return " D I O \x0220 \x0232 \x021d \x021e \x0219 \x0218 \x021b \x0218 \x021f \x021d \x0222 \x0234 \x0222 \x021a \x021b \x0217 \x022e \x0216 \x0234 \x021e \x0223 \x022a \x021a \x0227 \x0218 \x0219 \x0232 \x022e \x0223 \x0219 \x021c \x0227 \x0218 \x0219 \x0232 \x022e \x0223 \x0219 \x021c \x0227 \x0235 \x0227 \x0236 \x021a \x0219 \x0217 \x0224 \x021f \x021d \x0222 \x0234 \x0222 \x021a \x021b \x0219 \x0224 \x021c \x0227 \x022e \x0236 \x0218 \x0218 \x0216 \x0222 \x0219 \x021c \x0227 \x0232 \x022e \x0216 \x0218 \x0218 \x0219 \x0220 \x0232 \x021d \x021e \x0219 \x0218 \x021b \x0218 \x021f \x021d \x0222 \x0234 \x0222 \x021a \x021b \x0217 \x022e \x0216 \x0234 \x021e \x0223 \x022a \x021a \x0227 \x0218 \x0219 \x0232 \x022e \x0223 \x0219 \x021c \x0227 \x0218 \x0219 \x0232 \x022e \x0223 \x0219 \x021c \x0227 \x0235 \x0227 \x0236 \x021a \x0219 \x0217 \x0224 \x021f \x021d \x0222 \x0234 \x0222 \x021a \x021b \x0219 \x0224 \x021c \x0227 \x022e \x0236 \x0218 \x0218 \x0216 \x0222 \x0219 \x021c \x0227 \x0232 \x022e \x0216 \x0218 \x0218 €€€€ÀÒDG! ’’C\x0282GTI’Cœ’œPG×Á́ńòûý 0";
            }
            set
            {
            }
        }

        /// <summary>
        /// Sections are taken by position, not by name: Section1 is index 0, Section2 index 1,
        /// PageHeaderSection2 index 2, Section3 index 3, Section4 index 4 and Section5 index 5.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        /// <summary>
        /// Despite its name, this is the third section in the collection (index 2), between
        /// Section2 and Section3.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// This is the highest index read here, so a report with fewer than six sections cannot
        /// serve this accessor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }
    }
}
