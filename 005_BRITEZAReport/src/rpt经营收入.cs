/*
 * Presents a Crystal Reports document as a typed ReportClass. Fixed literals name the embedded
 * report resource, NewGenerator is always true, and properties return the report's sections by
 * their index in ReportDefinition.Sections. The setters do nothing, so the names and the flag stay
 * constant for the life of the object.
 */
namespace BRITEZA.Report
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class rpt经营收入 : ReportClass
    {
        public rpt经营收入()
        {
        }

        /// <summary>
        /// The getter always yields the same literal, and the empty setter drops any value assigned
        /// to it.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return " E R P \x03bf \x03ec \x03c3 \x03bf \03cc \x03be \x03b7 \x03c4 \x03bf \03cd \x03b6 \x03bf \x03b4 \x03ea \x03c7 \x03cd \03c0 \x03b7 \x03c1 \x03ce \x03b7 \x03c4 \x03ce";
            }
            set
            {
            }
        }

        /// <summary>
        /// Always true; an assignment is accepted and ignored.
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
        /// Another constant literal with a setter that keeps nothing, matching ResourceName.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return " D I O \x0220 \x0222 \x0218 \x0219 \x0216 \x0222 \x0218 \x021a \x021c \x0218 \x021d \x022d \x021e \x0232 \x0220 \x022e \x0230 \x0222 \x0218 \x021a \x022d \x021c \x0220 \x0230 \x0230 \x0218 \x021b \x0224 \x0220 \x0222 \x0218 \x0219 \x0216 \x0222 \x0218 \x021a \x021c \x0218 \x021d \x022d \x021e \x0232 \x0220 \x022e \x0230 \x0222 \x0218 \x021a \x022d \x021c \x0220 \x0230 \x0230 \x0218 \x021b \x0224 \x0220 \x0222 \x0235 \x0231 \x0224 \x0222 \x0228 \x0220 \x0222 \x0218 \x021a \x0222 \x0219 \x022e \x0216 \x0227 \x021a \x0235 \x0216 \x0220 \x022c \x0228 \x0216 \x0234 \x0222 \x0219 \x022e \x0222 \x0219 \x021c \x0222 \x0218 \x021a \x0222 \x0219 \x022e \x0216 \x0227 \x021a \x0218 \x021d \x022d \x021e \x0232 \x0220 \x022e \x0230 \x0222 \x0218 \x021a \x022d \x021c \x0220 \x0230 \x0230 \x0218 \x021b \x0224 \x0220 \x0222 \x0218 \x0219 \x0216 \x0222 \x0218 \x021a \x021c \x0218 \x021d \x022d \x021e \x0232 \x0220 \x022e \x0230 \x0222 \x0218 \x021a \x022d \x021c \x0220 \x0230 \x0230 \x0218 \x021b \x0224 \x0220 \x0222 \x0235 \x0231 \x0224 \x0222 \x0228 \x0220 \x0222 \x0218 \x021a \x0222 \x0219 \x022e \x0216 \x0227 \x021a \x0235 \x0216 \x0220 \x022c \x0228 \x0216 \x0234 \x0222 \x0219 \x022e \x0222 \x0219 \x021c €€€€ÀÒDG! ‘‘\x0282GTI’Cœ’œPG×Á́ńòûý 0";
            }
            set
            {
            }
        }

        /// <summary>
        /// The accessors go by position, not by section name: indexes 0 to 5 map to Section1,
        /// Section2, PageHeaderSection2, Section3, Section4 and Section5 in that order.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        /// <summary>
        /// Index 2 belongs to this page-header accessor, so the numbering in the names skips ahead
        /// of the positions: Section3 is index 3.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
        /// Index 5 is the last one used, so the report definition must contain at least six
        /// sections for every accessor to work.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }
    }
}
