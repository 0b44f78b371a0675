using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace BRITEZA.Report
{
	/// <summary>
	/// Summary description for NumBreakReports.
	/// </summary>
	public class NumBreakReports : ReportClass
	{
		/// <summary>
		/// This report has no constructor logic; its sections are looked up by name in the report
		/// definition.
		/// </summary>
		public NumBreakReports()
		{
		}

		/// <summary>
		/// The embedded layout's name; assignment is ignored.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "NumBreakReports.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// Always reports true; assigning a different value has no effect.
		/// </summary>
		public override bool NewGenerator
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
		/// The embedded layout's full name; assignment is ignored, as for ResourceName.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "BRITEZA.Report.NumBreakReports.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// All section properties below are hidden from the designer.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section1
		{
			get
			{
				return this.ReportDefinition.Sections["Section1"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections["Section2"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section PageHeaderSection2
		{
			get
			{
				return this.ReportDefinition.Sections["PageHeaderSection2"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupHeaderSection1
		{
			get
			{
				return this.ReportDefinition.Sections["GroupHeaderSection1"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections["Section3"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupFooterSection1
		{
			get
			{
				return this.ReportDefinition.Sections["GroupFooterSection1"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections["Section4"];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections["Section5"];
			}
		}
	}
}
