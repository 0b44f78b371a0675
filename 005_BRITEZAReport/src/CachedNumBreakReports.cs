/*
 * Provides a designer component that implements ICachedReport with constant settings: caching
 * enabled, shared database logon information and the DEFAULT_TIMEOUT from CachedReportConstants.
 * Property setters ignore the value they are given.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace BRITEZA.Report
{
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedNumBreakReports : Component, ICachedReport
	{
		public CachedNumBreakReports()
		{
		}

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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		/// <summary>
		/// Returns null; GetCustomizedCacheKey below also returns null, so no ReportDocument and no
		/// custom cache key come from here.
		/// </summary>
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
