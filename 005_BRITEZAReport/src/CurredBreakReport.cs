/*
 * Typed Crystal Reports class bound to an embedded report layout. The two name properties point
 * the ReportClass base at the .rpt resource. Each section property looks up a section of that
 * layout by its name through ReportDefinition. Every setter is empty, so the names and the
 * generator flag cannot be overridden.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace BRITEZA.Report
{
	public class CurredBreakReport : ReportClass
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CurredBreakReport()
		{
		}

		/// <summary>
		/// Bare file name of the layout; FullResourceName below is the same name qualified with the
		/// BRITEZA.Report namespace.
		/// </summary>
		public override string ResourceName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "CurredBreakReport.rpt";
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// Fixed at true whatever is assigned, so the report always runs with the newer generator.
		/// </summary>
		public override bool NewGenerator
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public override string FullResourceName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "BRITEZA.Report.CurredBreakReport.rpt";
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// The string keys in these getters must match the section names stored in
		/// CurredBreakReport.rpt exactly. Renaming a section in the layout breaks the matching
		/// property here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Nothing is cached: each call fetches the section again from the live
				// ReportDefinition.
				return this.ReportDefinition.Sections["Section1"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.ReportDefinition.Sections["Section2"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section PageHeaderSection2
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.ReportDefinition.Sections["PageHeaderSection2"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupHeaderSection1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.ReportDefinition.Sections["GroupHeaderSection1"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.ReportDefinition.Sections["Section3"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupFooterSection1
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.ReportDefinition.Sections["GroupFooterSection1"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section4
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.ReportDefinition.Sections["Section4"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section5
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.ReportDefinition.Sections["Section5"];
			}
		}
	}
}
