/*
 * Cached-report component that hard-codes its interface answers: caching enabled, database logon
 * shared, and the default timeout constant. It builds no report and supplies no custom cache key,
 * and its properties cannot be changed through their setters.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System.ComponentModel;

namespace BRITEZA.Report
{
    /// <summary>
    /// Summary description for Cachedrpt数量金额制.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedrpt数量金额制 : Component, ICachedReport
    {
        public Cachedrpt数量金额制()
        {
        }

        /// <summary>
        /// Hidden from the designer's property grid and its generated code. The empty setter means
        /// this stays true.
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

        /// <summary>
        /// Always true; assignments are discarded.
        /// </summary>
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
        /// The library default timeout is returned no matter what was assigned.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
        /// Returns null rather than a ReportDocument.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            return null;
        }

        /// <summary>
        /// Always null, independent of the request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}
