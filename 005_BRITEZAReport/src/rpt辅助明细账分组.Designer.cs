using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;

namespace BRITEZA.Report
{
    /// <summary>
    /// Summary description for rpt辅助明细账分组.
    /// </summary>
    public class rpt辅助明细账分组 : ReportClass
    {
        public rpt辅助明细账分组()
        {
        }

        public override string ResourceName
        {
            get { return "rpt辅助明细账分组.rpt"; }
            set
            {
                // Do nothing for strongly typed report class.
            }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get { return @"BRITEZA.Report.rpt辅助明细账分组.rpt"; }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1
        {
            get { return this.ReportDefinition.Sections["Section1"]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get { return this.ReportDefinition.Sections["Section2"]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2
        {
            get { return this.ReportDefinition.Sections["PageHeaderSection1"]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupHeaderSection1
        {
            get { return this.ReportDefinition.Sections["GroupHeaderSection1"]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get { return this.ReportDefinition.Sections["Section3"]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get { return this.ReportDefinition.Sections["GroupFooterSection1"]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get { return this.ReportDefinition.Sections["Section4"]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get { return this.ReportDefinition.Sections["Section5"]; }
        }

    }

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedrpt辅助明细账分组 : System.ComponentModel.Component, ICachedReport
    {
        public Cachedrpt辅助明细账分组()
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable
        {
            get { return true; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get { return true; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            ReportDocument reportObj = new ReportDocument();

            reportObj.Load(Environment.CurrentDirectory + @"\rpt辅助明细账分组.rpt");

            return reportObj;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
