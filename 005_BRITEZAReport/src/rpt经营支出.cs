/*
 * Wraps the embedded Crystal Reports layout rpt经营支出.rpt as a strongly typed ReportClass, and adds
 * a Component that lets the Crystal Reports cache create instances of it through ICachedReport.
 * The report class fixes its resource names and exposes six sections, each found by name in
 * ReportDefinition.Sections. The cached wrapper builds a new report on each CreateReport call and
 * passes its own Site to it. Its cache settings are fixed values whose setters do nothing.
 */
namespace BRITEZA.Report
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;

    public class rpt经营支出 : ReportClass
    {
        public rpt经营支出()
        {
        }

        /// <summary>
        /// ReportClass loads the layout from this embedded resource name. The empty setter means
        /// that assigning a different name has no effect.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rpt经营支出.rpt";
            }
            set
            {
            }
        }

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
        /// Must match the namespace-qualified name under which the .rpt file is embedded in the
        /// assembly, because the layout is looked up by this name.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "BRITEZA.Report.rpt经营支出.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Each section getter looks the section up by name in the loaded definition each time it
        /// is read. The string must therefore match the section's name in the .rpt file.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section PageHeaderSection2
        {
            get
            {
                return base.ReportDefinition.Sections["PageHeaderSection2"];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections["Section1"];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections["Section2"];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections["Section3"];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections["Section4"];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections["Section5"];
            }
        }
    }

    /// <summary>
    /// Every setting below returns a fixed value and ignores assignment, so instances of this
    /// component all cache in the same way.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedrpt经营支出 : Component, ICachedReport
    {
        public Cachedrpt经营支出()
        {
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            // Uses the library's default cache lifetime instead of a report-specific one.
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        /// <summary>
        /// Builds a new report on every call rather than reusing one. Copying Site gives the report
        /// the same design-time container as this component.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            rpt经营支出 report = new rpt经营支出();
            report.Site = this.Site;
            return report;
        }

        /// <summary>
        /// Returns null, so this component supplies no customised cache key for any request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}
