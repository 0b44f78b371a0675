// Stand-in for CrystalDecisions.ReportSource (the Crystal Reports report cache interface), which no
// registry serves. Only the members the program calls.
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
        public static readonly TimeSpan DEFAULT_CACHE_TIMEOUT = DEFAULT_TIMEOUT;
    }
}
