/*
 * Designer component that implements the Crystal Reports cached-report interface with constant
 * answers: cacheable, shared database logon, and the library's default timeout. CreateReport and
 * GetCustomizedCacheKey both return null, and none of the setters store anything.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System.ComponentModel;

namespace BRITEZA.Report
{
    /// <summary>
    /// Summary description for CachedTotalBreakReports.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedTotalBreakReports : Component, ICachedReport
    {
        public CachedTotalBreakReports()
        {
        }

        /// <summary>
        /// Not shown in the property grid or serialized by the designer. Reads always return true
        /// because the setter is empty.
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
        /// Fixed at the library constant; writes have no effect.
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
        /// No report document is produced here; the result is null.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            return null;
        }

        /// <summary>
        /// Null for every request, whatever it holds.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}
