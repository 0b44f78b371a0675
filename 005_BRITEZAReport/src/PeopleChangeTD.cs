using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace BRITEZA.Report
{
	/// <summary>
	/// Summary description for PeopleChangeTD.
	/// </summary>
	public class PeopleChangeTD : ReportClass
	{
		/// <summary>
		/// This report has no constructor logic; its sections are looked up by name in the report
		/// definition.
		/// </summary>
		public PeopleChangeTD()
		{
		}

		/// <summary>
		/// The embedded layout's name; assignment is ignored.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "PeopleChangeTD.rpt";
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
				return "BRITEZA.Report.PeopleChangeTD.rpt";
			}
			set
			{
			}
		}

		/// <summary>
		/// All section properties below are hidden from the designer.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections["Section3"];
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
