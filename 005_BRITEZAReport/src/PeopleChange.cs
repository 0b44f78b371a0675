using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace BRITEZA.Report
{
	/// <summary>
	/// Summary description for PeopleChange.
	/// </summary>
	public class PeopleChange : ReportClass
	{
		/// <summary>
		/// This report has no constructor logic; its sections are looked up by name in the report
		/// definition.
		/// </summary>
		public PeopleChange()
		{
		}

		/// <summary>
		/// The embedded layout's name; assignment is ignored.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "PeopleChange.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// Always reports true; assignment is ignored.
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

		public override string FullResourceName
		{
			get
			{
				return "BRITEZA.Report.PeopleChange.rpt";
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections["Section2"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageHeaderSection2
		{
			get
			{
				return this.ReportDefinition.Sections["PageHeaderSection2"];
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections["Section4"];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections["Section5"];
			}
		}
	}
}
