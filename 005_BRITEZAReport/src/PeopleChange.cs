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
		/// This report shell has no constructor logic, and every section accessor returns null, so
		/// callers must not rely on any section object from this class.
		/// </summary>
		public PeopleChange()
		{
		}

		/// <summary>
		/// Returns null and ignores assignment, so no embedded layout is named through this
		/// property.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return null;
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
				return null;
			}
			set
			{
			}
		}

		/// <summary>
		/// All section properties below are hidden from the designer and always return null.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section1
		{
			get
			{
				return null;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return null;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section PageHeaderSection2
		{
			get
			{
				return null;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section3
		{
			get
			{
				return null;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return null;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				return null;
			}
		}
	}
}
