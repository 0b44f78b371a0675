/*
 * Implements ICachedReport as a designer component whose properties report fixed values: always
 * cacheable, always sharing database logon info, and using the engine's default cache timeout.
 * Each setter discards what is assigned, so a value set in the designer or in code never changes
 * what the getter returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace BRITEZA.Report
{
	/// <summary>
	/// The toolbox icon is the report.bmp resource found through the assembly of ExportOptions, not
	/// this assembly.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedCurredBreakReport : Component, ICachedReport
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CachedCurredBreakReport()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The empty setter means assigning false has no effect and caching stays on.
				return true;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Fixed at true, so cached instances share one set of database logon details.
				return true;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			// Returns the report engine's default cache timeout.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ReportDocument CreateReport()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}
	}
}
