/*
 * Exposes a Crystal Reports document class whose members return fixed values instead of reading a
 * layout. ResourceName and FullResourceName return null, NewGenerator returns true, and every
 * section getter returns null. Setters accept and discard assignments, so reading a property back
 * always gives the constant.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace BRITEZA.Report
{
	/// <summary>
	/// Summary description for BreakReports.
	/// </summary>
	public class BreakReports : ReportClass
	{
		public BreakReports()
		{
		}

		/// <summary>
		/// Returns null, so no embedded layout name is supplied through this property;
		/// FullResourceName below does the same.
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
		/// This and each section property below return null instead of looking the section up in
		/// ReportDefinition, so callers must check for null before using a Section.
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

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section2
		{
			get
			{
				return null;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section PageHeaderSection2
		{
			get
			{
				return null;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupHeaderSection1
		{
			get
			{
				return null;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return null;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section GroupFooterSection1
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
