/*
 * Designer component that answers the Crystal Reports cached-report interface with fixed values:
 * caching is on, database logon is shared, and the timeout is the library default. Its
 * report-creation and cache-key methods return null, and its property setters ignore what is
 * assigned.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System.ComponentModel;

namespace BRITEZA.Report
{
    /// <summary>
    /// Summary description for CachedMoneyBreakReports.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedMoneyBreakReports : Component, ICachedReport
    {
        public CachedMoneyBreakReports()
        {
        }

        /// <summary>
        /// Hidden from the property grid and kept out of designer-generated code. The setter drops
        /// its value, so this always reads true.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        /// <summary>
        /// Always the library's default cache timeout; an assigned TimeSpan is ignored.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_CACHE_TIMEOUT;
            }
            set
            {
                
            }
        }

        /// <summary>
        /// Returns null instead of building a ReportDocument.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            return null;
        }

        /// <summary>
        /// Gives null for any request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}
