/*
 * Supplies VsouchersReport instances to the Crystal Reports caching layer through ICachedReport.
 * CreateReport builds each new report and sets its database logon. The properties return fixed
 * caching settings. Every property setter discards its value, and the Browsable(false) attributes
 * hide them from the designer.
 */
namespace BRITEZA.Report
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedVsouchersReport : Component, ICachedReport
    {
        public CachedVsouchersReport()
        {
        }

        /// <summary>
        /// Each call returns a new VsouchersReport with the database logon already applied, so the
        /// report can connect without further setup.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            VsouchersReport reports = new VsouchersReport();
            reports.SetDatabaseLogon("DB_USER", "DB_PASSWORD");
            return reports;
        }

        /// <summary>
        /// Returns null, so no per-request key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
    }
}
