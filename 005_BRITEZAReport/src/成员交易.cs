/*
 * Typed Crystal Reports documents, paired with components that let the report engine cache them.
 * Each ReportClass subclass reports no embedded resource name of its own. Each one returns
 * sections of its loaded layout by looking them up by name in ReportDefinition.Sections every time
 * a section property is read. Each Cached… component implements ICachedReport with fixed answers:
 * it is cacheable, it shares database logon information and it uses the library's default timeout.
 * Its CreateReport builds a fresh report instance on each call. YYfpReports has no cached wrapper
 * in this file, and it exposes no group header or footer section.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using System.Drawing;
using CrystalDecisions.Shared;


namespace BRITEZA.Report
{
    /// <summary>
    /// 成员交易
    /// </summary>
	public class 成员交易 : ReportClass
	{
		/// <summary>
		/// Only chains to the ReportClass constructor; nothing else is set up here.
		/// </summary>
		public 成员交易(): base()
		{
		}

		//rename
		public override string ResourceName
		{
			// Always null, and the setter is empty, so this class supplies no report resource name
			// and assigning one has no effect.
			get{return null;}
			set{}
		}

		//newgenerator
		public override bool NewGenerator
		{
			// Fixed at true; any value assigned is discarded because the setter does nothing.
			get{ return true;}
			set{}
		}	
		
		//FullResourceName
		public override string FullResourceName
		{
			// Like ResourceName, always null, and assignments are ignored.
			get{return null;}
			set{}
		}

		/// <summary>
		/// Hidden from the property grid and kept out of designer-generated serialization code. The
		/// section is resolved by name from the loaded report definition on each read, so the
		/// string must match a section name in the layout exactly.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get { return ReportDefinition.Sections["Section1"]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get { return ReportDefinition.Sections["Section2"]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
		{
			get { return ReportDefinition.Sections["PageHeaderSection2"]; }
		}
		/// <summary>
		/// Group header and footer accessors depend on the loaded layout defining a first group
		/// with these section names.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
		{
			get { return ReportDefinition.Sections["GroupHeaderSection1"]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get { return ReportDefinition.Sections["Section3"]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
		{
			get { return ReportDefinition.Sections["GroupFooterSection1"]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get { return ReportDefinition.Sections["Section4"]; }
		}
		/// <summary>
		/// The attributes are listed in a different order than on the sibling accessors; this has
		/// no effect on behavior.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get { return ReportDefinition.Sections["Section5"]; }
		}

	}

    /// <summary>
    /// Cached成员交易
    /// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions),"report.bmp")]
	public class Cached成员交易 : Component, ICachedReport
	{
		/// <summary>
		/// Design-time component that the Crystal Reports caching layer can use as a report source;
		/// it holds no state of its own.
		/// </summary>
		public Cached成员交易() : base()
		{}

		//iscache
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			// Every instance reports itself as cacheable; the empty setter means this cannot be
			// switched off from outside.
			get{ return true;}
			set{}
		}
	
		//sharedInfo
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual bool ShareDBLogonInfo
		{
			// Asks that database logon information be shared with cached copies of the report;
			// fixed at true.
			get{ return true;}
			set{}
		}
	
		//cachetime
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual TimeSpan CacheTimeOut
		{
			// Uses the library's default cache timeout constant. CreateReport below returns a new
			// 成员交易 on each call. GetCustomizedCacheKey returns null for every request, so no
			// request-specific key is supplied.
			get{ return CachedReportConstants.DEFAULT_TIMEOUT;}
			set{}
		}
	
		//createreport
		public virtual ReportDocument CreateReport()
		{return new 成员交易();}

		//utility-building-key
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{return null;}
	}

    /// <summary>
    /// 银行日记账
    /// </summary>
	public class BankBreakReports : ReportClass
	{
		/// <summary>
		/// Same shape as 成员交易: a layout loaded into it must contain Section1 to Section5,
		/// PageHeaderSection2 and the first group header and footer for these accessors to resolve.
		/// </summary>
		public BankBreakReports(): base()
		{
		}

		//rename
		public override string ResourceName
		{
			// Returns null regardless of any assignment, as in the other report classes.
			get{return null;}
			set{}
		}

		//newgenerator
		public override bool NewGenerator
		{
			get{ return true;}
			set{}
		}	
		
		//FullResourceName
		public override string FullResourceName
		{
			get{return null;}
			set{}
		}

		/// <summary>
		/// Same by-name lookup as the accessors of 成员交易; renaming a section in the layout breaks
		/// the matching property.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get { return ReportDefinition.Sections["Section1"]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get { return ReportDefinition.Sections["Section2"]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
		{
			get { return ReportDefinition.Sections["PageHeaderSection2"]; }
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
		{
			get { return ReportDefinition.Sections["GroupHeaderSection1"]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get { return ReportDefinition.Sections["Section3"]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
		{
			get { return ReportDefinition.Sections["GroupFooterSection1"]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get { return ReportDefinition.Sections["Section4"]; }
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get { return ReportDefinition.Sections["Section5"]; }
		}

	}
    /// <summary>
    /// CachedBankBreakReports
    /// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions),"report.bmp")]
	public class CachedBankBreakReports : Component, ICachedReport
	{
		/// <summary>
		/// Factory component for BankBreakReports, with the same fixed caching answers as
		/// Cached成员交易.
		/// </summary>
		public CachedBankBreakReports() : base()
		{}

		//iscache
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get{ return true;}
			set{}
		}
	
		//sharedInfo
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual bool ShareDBLogonInfo
		{
			get{ return true;}
			set{}
		}
	
		//cachetime
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual TimeSpan CacheTimeOut
		{
			get{ return CachedReportConstants.DEFAULT_TIMEOUT;}
			set{}
		}
	
		//createreport
		public virtual ReportDocument CreateReport()
		{
			// A new report instance on every call; this method keeps no reference to it.
			return new BankBreakReports();
		}

		//utility-building-key
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
            // Null means this component offers no customized cache key for the given request.
            return null;
		}
	}

    /// <summary>
    /// 出入库
    /// </summary>
    public class zd_churukuReports : ReportClass
    {
        /// <summary>
        /// Typed report with the same section names and fixed property values as the two report
        /// classes above.
        /// </summary>
        public zd_churukuReports() : base()
        {
        }

        //rename
        public override string ResourceName
        {
            get { return null; }
            set { }
        }

        //newgenerator
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        //FullResourceName
        public override string FullResourceName
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Looked up by the name Section1 on each read, like the other accessors.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get { return ReportDefinition.Sections["Section1"]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get { return ReportDefinition.Sections["Section2"]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
        {
            get { return ReportDefinition.Sections["PageHeaderSection2"]; }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get { return ReportDefinition.Sections["GroupHeaderSection1"]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get { return ReportDefinition.Sections["Section3"]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get { return ReportDefinition.Sections["GroupFooterSection1"]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get { return ReportDefinition.Sections["Section4"]; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get { return ReportDefinition.Sections["Section5"]; }
        }

    }

    /// <summary>
    /// Cachedzd_churukuReports
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class Cachedzd_churukuReports : Component, ICachedReport
    {
        /// <summary>
        /// Caching factory for zd_churukuReports; its property values match those of the other
        /// cached wrappers.
        /// </summary>
        public Cachedzd_churukuReports() : base()
        { }

        //iscache
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            set { }
        }

        //sharedInfo
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get { return true; }
            set { }
        }

        //cachetime
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        //createreport
        public virtual ReportDocument CreateReport()
        {
            // Builds a fresh zd_churukuReports on each call.
            return new zd_churukuReports();
        }

        //utility-building-key
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // No customized key is produced, whatever the request holds.
            return null;
        }
    }

    /// <summary>
    /// YYfp 的摘要说明。
    /// </summary>
    public class YYfpReports : ReportClass
    {
        /// <summary>
        /// Typed report whose section accessors cover only Section1 to Section5 and
        /// PageHeaderSection2. No accessor here depends on a group section existing in its layout.
        /// </summary>
        public YYfpReports() : base()
        {
        }

        //rename
        public override string ResourceName
        {
            // Null resource name with an ignored setter, as in the other report classes.
            get { return null; }
            set { }
        }

        //newgenerator
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        //FullResourceName
        public override string FullResourceName
        {
            get { return null; }
            set { }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get { return ReportDefinition.Sections["Section1"]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get { return ReportDefinition.Sections["Section2"]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
        {
            get { return ReportDefinition.Sections["PageHeaderSection2"]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get { return ReportDefinition.Sections["Section3"]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get { return ReportDefinition.Sections["Section4"]; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get { return ReportDefinition.Sections["Section5"]; }
        }
    }
}
