/*
 * Exposes a designer component that implements ICachedReport with fixed caching settings.
 * IsCacheable and ShareDBLogonInfo report true, CacheTimeOut reports
 * CachedReportConstants.DEFAULT_TIMEOUT, and every setter discards the value assigned to it.
 */
namespace BRITEZA.Report
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    /// <summary>
    /// The toolbox icon is the report.bmp resource looked up next to the ExportOptions type.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedPeopleChange : Component, ICachedReport
    {
        public CachedPeopleChange()
        {
        }

        /// <summary>
        /// Browsable(false) keeps the property out of the property grid, and Hidden stops the
        /// designer from writing it into generated code, so the fixed value is never serialized.
        /// </summary>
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

        public virtual ReportDocument CreateReport()
        {
            return null;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}
