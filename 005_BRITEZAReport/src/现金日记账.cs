/*
 * A WinForms window that shows a journal report in a Crystal Reports viewer and can export it to
 * Excel. The constructor stores the account code, year, period range and flags. It then calls
 * ConfigureCrystalReports, which picks a report class by page style and sets the viewer's
 * ReportSource from ZD_Report_BLL.GetReport_Rjourna, with different arguments depending on
 * KM_GLHC_Help.GHSwitch(). Only after that does the Load handler cast the viewer's ReportSource
 * back to ReportDocument and fill in the code, name and title parameters and the myCurrency
 * property, so the source must be set before the form is shown. For the TheBigWinFaMao style, the
 * constructor adds toolbar items whose print and export delegates click buttons inside the viewer.
 * ExplortExcl copies the shown report's data into a PettyCashBreakReports and saves that as an
 * Excel file.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Pub.Utility;
using BRITEZA.BLL;

namespace BRITEZA.Report
{
	/// <summary>
	/// 现金日记账 的摘要说明。
	/// </summary>
	public class 现金日记账 : BaseClass.BaseForm 
	{
    
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Fills the form; ConfigureCrystalReports sets its ReportSource, and the Load handler
		/// later reads that source back as a ReportDocument.
		/// </summary>
		private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
		private MoneyBreakReports MoneyBreakReports1;
		private string DATATABLE_NAME="Table";
		/// <summary>
		/// While this is null, each style branch of ConfigureCrystalReports calls Shrinkable on
		/// Section2 of the layout it created.
		/// </summary>
		private MoneyBreakReports mbReports;
		/// <summary>
		/// Account code passed to the constructor; an empty string makes the Load handler skip all
		/// parameter setup.
		/// </summary>
		private string codeCode;
		/// <summary>
		/// Year, forwarded unchanged to GetReport_Rjourna together with the two period bounds
		/// below.
		/// </summary>
		private int years;
		private int bperiod;
		private int eperiod;
		/// <summary>
		/// In the non-GHSwitch path this chooses the SQL filter: false also excludes
		/// opening-balance rows, while true only restricts by account. It is also forwarded to
		/// GetReport_Rjourna in both paths.
		/// </summary>
		private bool isbook;
		/// <summary>
		/// 是否显示经借方及外币
		/// </summary>
		private bool IsShowMdc=false;
		/// <summary>
		/// 显示期初调账金额
		/// </summary>
		private bool IsShowMe=false;
        /// <summary>
        /// 是否将套打模板替换成Excel模式
        /// </summary>
        public bool IsExcelModel = false;
		#region CrystalReportViewer生成的代码

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed on explicit disposal; the base call runs in
			// every case.
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Docks the viewer to fill the form, hooks Load and FormClosing, and attaches
		/// ExportButton_Click to item index 8 of the viewer's own toolbar, so that toolbar must
		/// already hold at least nine items. It also sets the inherited toolStrip1_ExportClick to
		/// export through ExplortExcl, using the path from GlobalUnit.PrintFile. The TheBigWinFaMao
		/// branch of the constructor replaces that delegate afterwards.
		/// </summary>
		private void InitializeComponent()
		{
			this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.SuspendLayout();
			// 
			// crystalReportViewer1
			// 
			this.crystalReportViewer1.ActiveViewIndex = -1;
		    this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
			this.crystalReportViewer1.Name = "crystalReportViewer1";
			this.crystalReportViewer1.ReportSource = null;
			this.crystalReportViewer1.Size = new System.Drawing.Size(808, 573);
		    crystalReportViewer1.DisplayGroupTree = false;
			this.crystalReportViewer1.TabIndex = 0;
			this.crystalReportViewer1.ReuseParameterValuesOnRefresh = true;
            this.crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
		    // 
		    // 现金日记账
		    // 
		    this.ClientSize = new System.Drawing.Size(808, 573);
		    this.Controls.Add(this.crystalReportViewer1);
            this.Text = "现金日记账";
		    this.Name = "现金日记账";
		    this.Load += new System.EventHandler(this.现金日记账_Load);
		    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.现金日记账_FormClosing);
		    this.crystalReportViewer1.ToolStrip.Items[8].Click += new System.EventHandler(this.ExportButton_Click);
		    this.toolStrip1_ExportClick = delegate(Object obj, EventArgs ea) { ExplortExcl(GlobalUnit.PrintFile(ref GlobalUnit.OutExcel)); };
		    this.ResumeLayout(false);

			this.crystalReportViewer1.FormatButton = false;

            this.crystalReportViewer1.ExportButton = true;
		}
		#endregion
		/// <summary>
		/// InitializeComponent must run first because the page-style code below changes the viewer
		/// and toolStrip1. The arguments are stored only after that, and ConfigureCrystalReports
		/// runs last, so the viewer has a report source before the Load event fires.
		/// </summary>
		public 现金日记账(string code,int year,int biod,int eiod,bool book,bool isShowMdc,bool isShowMe)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
            // The Default style keeps the viewer's own toolbar; any other style gets the alternate
            // icon.
            if (Pub.Utility.PageStyle.ZD_PageStyle.Default == Pub.Utility.PageStyleHelper.getStyleNum())
            {
                this.Icon = BRITEZA.Report.Properties.Resources.favicon;
                this.Text = "现金日记账";
                crystalReportViewer1.Dock = DockStyle.Fill;
            }
            else
            {
                this.Icon = BRITEZA.Report.Properties.Resources.favicon1;
                if (Pub.Utility.PageStyleHelper.getStyleNum() == Pub.Utility.PageStyle.ZD_PageStyle.TheBigWinFaMao)
                {
                    // For this style the viewer's export button is hidden, and printing and
                    // exporting are routed through the inherited toolStrip1, which receives four
                    // items from stext.
                    crystalReportViewer1.ExportButton = false;
                    #region 打印
                    toolStrip1.Dock = DockStyle.Top;
                    toolStrip1.ImageScalingSize = new System.Drawing.Size(8, 8);

                    toolStrip1.AutoSize = false;
                    toolStrip1.Items.Add(this.stext[0]);
                    toolStrip1.Items.Add(this.stext[1]);
                    toolStrip1.Items.Add(this.stext[2]);
                    toolStrip1.Items.Add(this.stext[3]);


                    // ReplaceExportButton runs first. Without a control box, the strip is hidden
                    // while the button at Controls[0].Controls[0].Controls[0] inside the viewer is
                    // clicked, and then it is shown again; with a control box the strip is only
                    // hidden. Either way the window ends maximized. The cast relies on the
                    // viewer's internal control tree: a different layout throws
                    // InvalidCastException or ArgumentOutOfRangeException.
                    toolStrip1_PrintClick = delegate(Object obj, EventArgs ea)
                    {
                        ReplaceExportButton();
                        if (ControlBox != true)
                        {
                            toolStrip1.Visible = false ;
                            Button button = (Button)crystalReportViewer1.Controls[0].Controls[0].Controls[0];
                            button.PerformClick();
                            toolStrip1.Visible = true;
                        }
                        else
                        {
                            toolStrip1.Visible = false;
                        }
                        this.WindowState = FormWindowState.Maximized;
                        
                    };
                    #endregion

                    #region 导出
                    // Follows the print pattern, but only while ReplaceExportButton has turned the
                    // viewer's export button off, meaning ExptBtn is set; in that case it clicks
                    // Controls[3] of the same nested container. Otherwise it clicks the inherited
                    // ExportButton directly.
                    toolStrip1_ExportClick = delegate(Object obj, EventArgs ea)
                    {
                        ReplaceExportButton();
                        if (crystalReportViewer1.ExportButton == false)
                        {
                            if (ControlBox != true)
                            {
                                toolStrip1.Visible = false;
                                Button button = (Button)crystalReportViewer1.Controls[0].Controls[0].Controls[3];
                                button.PerformClick();
                                toolStrip1.Visible = true;
                            }
                            else
                            {
                                toolStrip1.Visible = false;
                            }
                        }
                        else
                        {
                            ExportButton.PerformClick();
                        }
                        this.WindowState = FormWindowState.Maximized;
                    };
                    #endregion
                    toolStrip1.BackColor = System.Drawing.Color.FromArgb(27, 161, 226);
                }
            }
            // Stored before ConfigureCrystalReports, which reads every one of these fields.
            codeCode = code;
			years=year;
			bperiod=biod;
			eperiod=eiod;
			isbook=book;
			IsShowMdc=isShowMdc;
			IsShowMe=isShowMe;
			ConfigureCrystalReports();
		}
  

		/// <summary>
		/// Two paths, chosen by KM_GLHC_Help.GHSwitch(). When it is on, the code is first converted
		/// by GetServerCodetoJoinString(codeCode, "Code") and passed with a literal 0 to the
		/// seven-argument GetReport_Rjourna. When it is off, the raw code is passed with
		/// KM_GLHC_Help.getBookType() and a SQL fragment in wh. In every branch the viewer ends up
		/// showing whatever GetReport_Rjourna returns.
		/// </summary>
		private void ConfigureCrystalReports()
		{
            string wh = "";
            if(BRITEZA.BLL.KM_GLHC_Help.GHSwitch())
            {
                switch (Pub.Utility.PageStyleHelper.getStyleNum())
                {
                    case PageStyle.ZD_PageStyle.Default:
                        ZD_Report_Rjourna cachedBankBreakReports2 = new ZD_Report_Rjourna();
                        // This assignment is replaced by the BLL result two statements later;
                        // otherwise the local layout is used only for the Shrinkable call below.
                        crystalReportViewer1.ReportSource = cachedBankBreakReports2;
                        Pub_Class.loginInfo info3 = new Pub_Class.loginInfo();
                        string count3 = BRITEZA.BLL.KM_GLHC_Help.GetServerCodetoJoinString(codeCode, "Code");
                        crystalReportViewer1.ReportSource = BRITEZA.BLL.ZD_Report_BLL.GetReport_Rjourna(info3.acc_id, years
                            , bperiod, eperiod, 0, count3, isbook);
                        if (mbReports == null)
                        {
                            Shrinkable(cachedBankBreakReports2.Section2, 3);
                        }
                        break;
                    case PageStyle.ZD_PageStyle.FaMao:
                        FMBankBreakReports cachedBankBreakReports = new FMBankBreakReports();
                        crystalReportViewer1.ReportSource = cachedBankBreakReports;
                        Pub_Class.loginInfo info2 = new Pub_Class.loginInfo();
                        string count2 = BRITEZA.BLL.KM_GLHC_Help.GetServerCodetoJoinString(codeCode, "Code");
                        crystalReportViewer1.ReportSource = BRITEZA.BLL.ZD_Report_BLL.GetReport_Rjourna(info2.acc_id, years
                            , bperiod, eperiod, 0, count2, isbook);
                        if (mbReports == null)
                        {
                            Shrinkable(cachedBankBreakReports.Section2, 3);
                        }
                        break;
                    case PageStyle.ZD_PageStyle.TheBigWinFaMao:
                        TBankBreakReports cachedBankBreakReports1 = new TBankBreakReports();
                        crystalReportViewer1.ReportSource = cachedBankBreakReports1;
                        Pub_Class.loginInfo info1 = new Pub_Class.loginInfo();
                        string count1 = BRITEZA.BLL.KM_GLHC_Help.GetServerCodetoJoinString(codeCode, "Code");
                        crystalReportViewer1.ReportSource = BRITEZA.BLL.ZD_Report_BLL.GetReport_Rjourna(info1.acc_id, years
                            , bperiod, eperiod, 0, count1, isbook);
                        if (mbReports == null)
                        {
                            Shrinkable(cachedBankBreakReports1.Section2, 3);
                        }
                        break;
                }
            }
            else
            {
                switch (Pub.Utility.PageStyleHelper.getStyleNum())
                {
                    case PageStyle.ZD_PageStyle.Default:
                        ZD_Report_Rjourna cachedBankBreakReports2 = new ZD_Report_Rjourna();
                        crystalReportViewer1.ReportSource = cachedBankBreakReports2;
                        // Only the Default style computes reportWh from GetBookSeacher() and uses
                        // the nine-argument overload.
                        string reportWh;
                        Pub_Class.loginInfo info3 = new Pub_Class.loginInfo();
                        if (isbook == false)
                        {
                            // Excludes rows whose abstract is '期初余额' and restricts to the current
                            // account. acc_id goes through SqlText, so an id ab'c is written as
                            // 'ab''c'.
                            wh = " and abstract<>'期初余额' and s.acc_id='" + SqlText(info3.acc_id) + "'";
                            reportWh = KM_GLHC_Help.GetBookSeacher();
                            crystalReportViewer1.ReportSource = BRITEZA.BLL.ZD_Report_BLL.GetReport_Rjourna(info3.acc_id, years, bperiod, eperiod, KM_GLHC_Help.getBookType(), codeCode, isbook, wh, reportWh);
                        }
                        else
                        {
                            // Keeps opening balances and only restricts by account; += on the
                            // empty wh gives the same text as assignment.
                            wh += " and s.acc_id='" + SqlText(info3.acc_id) + "'";
                            reportWh = KM_GLHC_Help.GetBookSeacher();
                            crystalReportViewer1.ReportSource = BRITEZA.BLL.ZD_Report_BLL.GetReport_Rjourna(info3.acc_id, years, bperiod, eperiod, KM_GLHC_Help.getBookType(), codeCode, isbook, wh, reportWh);
                        }
                        if (mbReports == null)
                        {
                            Shrinkable(cachedBankBreakReports2.Section2, 3);
                        }
                        break;
                    case PageStyle.ZD_PageStyle.FaMao:
                        // For this style and TheBigWinFaMao the local layout is never set as the
                        // source; only the eight-argument GetReport_Rjourna result is shown.
                        FMBankBreakReports cachedBankBreakReports = new FMBankBreakReports();
                        Pub_Class.loginInfo info2 = new Pub_Class.loginInfo();
                        if (isbook == false)
                        {
                            wh = " and abstract<>'期初余额' and s.acc_id='" + SqlText(info2.acc_id) + "'";
                            crystalReportViewer1.ReportSource = BRITEZA.BLL.ZD_Report_BLL.GetReport_Rjourna(info2.acc_id, years, bperiod, eperiod, KM_GLHC_Help.getBookType(), codeCode, isbook, wh);
                        }
                        else
                        {
                            wh += " and s.acc_id='" + SqlText(info2.acc_id) + "'";
                            crystalReportViewer1.ReportSource = BRITEZA.BLL.ZD_Report_BLL.GetReport_Rjourna(info2.acc_id, years, bperiod, eperiod, KM_GLHC_Help.getBookType(), codeCode, isbook, wh);
                        }
                        if (mbReports == null)
                        {
                            Shrinkable(cachedBankBreakReports.Section2, 3);
                        }
                        break;
                    case PageStyle.ZD_PageStyle.TheBigWinFaMao:
                        TBankBreakReports cachedBankBreakReports1 = new TBankBreakReports();
                        Pub_Class.loginInfo info = new Pub_Class.loginInfo();
                        if (isbook == false)
                        {
                            wh = " and abstract<>'期初余额' and s.acc_id='" + SqlText(info.acc_id) + "'";
                            crystalReportViewer1.ReportSource = BRITEZA.BLL.ZD_Report_BLL.GetReport_Rjourna(info.acc_id, years, bperiod, eperiod, KM_GLHC_Help.getBookType(), codeCode, isbook, wh);
                        }
                        else
                        {
                            wh += " and s.acc_id='" + SqlText(info.acc_id) + "'";
                            crystalReportViewer1.ReportSource = BRITEZA.BLL.ZD_Report_BLL.GetReport_Rjourna(info.acc_id, years, bperiod, eperiod, KM_GLHC_Help.getBookType(), codeCode, isbook, wh);
                        }
                        if (mbReports == null)
                        {
                            Shrinkable(cachedBankBreakReports1.Section2, 3);
                        }
                        break;
                }
            }
		}

		//转义SQL字符串
		private static string SqlText(object value)
		{
			// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
			// it's becomes it''s; Convert.ToString turns a null object into an empty string.
			return Convert.ToString(value).Replace("'", "''");
		}
	
		//格式化日期
		private string getDay(string day)
		{
			// Empty input gives empty output; otherwise the first ten characters are kept. Input
			// shorter than ten characters makes Substring throw ArgumentOutOfRangeException, and
			// null fails as well because only "" is checked.
			if (day=="")
			{
				return "";
			}
			else
			{
				return day.Substring(0,10);
			}
		}
	
	
		//格式化字符串
		private string FormatNum(string num)
		{
			// Returns the input unchanged.
			string f=num;
			return f;
		}


		protected void Page_UnLoad(object sender, System.EventArgs e)
		{
		}

		//方向
		protected string getFangxiang(string type)
		{

            // Returns an empty string for every type.
            return "";
		}

		//获取数量
		protected string getNum(double num)
		{
			// Zero, including -0.0, becomes "--"; any other value uses double.ToString with
			// current-culture formatting, e.g. 2.5 gives "2.5" in an invariant-style culture.
			if (num==0.00)
			{
				return "--";
			}
			else
			{
				return num.ToString();
			}
		}


		private void 现金日记账_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Disposes the viewer on every FormClosing event without looking at e.Cancel.
			crystalReportViewer1.Dispose();
		}

        private void 现金日记账_Load(object sender, EventArgs e)
        {
            // Every style in both branches casts the ReportSource that ConfigureCrystalReports set
            // and calls InitialTitle with the same format. The GHSwitch branch differs in two
            // ways: it uses the server-joined code and the currency name from
            // ZD_CurrencyClass_BLL.
            if (BRITEZA.BLL.KM_GLHC_Help.GHSwitch())
            {
                if (codeCode != "")
                {
                    // Computed once before the switch, with the "Class" kind rather than the
                    // "Code" kind used when the report was built.
                    string reportCode = BRITEZA.BLL.KM_GLHC_Help.GetServerCodetoJoinString(codeCode, "Class");
                    switch (Pub.Utility.PageStyleHelper.getStyleNum())
                    {
                        case Pub.Utility.PageStyle.ZD_PageStyle.Default:
                            ReportDocument cachedBankBreakReports2 = (ReportDocument)crystalReportViewer1.ReportSource;
                            InitialTitle(cachedBankBreakReports2, "年{0}月 {1}");

                            cachedBankBreakReports2.SetParameterValue("code", reportCode);
                            cachedBankBreakReports2.SetProperty("myCurrency", BRITEZA.BLL.ZD_CurrencyClass_BLL.Instance.HB.Name);

                            string titleName2 = BRITEZA.BLL.ZD_ACC_Class_BLL.getClassName(codeCode);

                            // Falls back to the raw code when no class name is found for it.
                            if (titleName2 == "")
                            {
                                titleName2 = codeCode;
                            }

                            Pub_Class.loginInfo info = new Pub_Class.loginInfo();
                            // When the account has a DanWei value X, the name becomes "X\n编号
                            // Y" with Y the title name; otherwise it is just "编号     Y".
                            if (Pub_Class.accRoleParameter.GetAccRoleParameter(info.acc_id).DanWei == "")
                            {
                                cachedBankBreakReports2.SetParameterValue("name", "编号     " + titleName2);
                            }
                            else
                            {
                                cachedBankBreakReports2.SetParameterValue("name", Pub_Class.accRoleParameter.GetAccRoleParameter(info.acc_id).DanWei + "\n编号     " + titleName2);
                            }
                            cachedBankBreakReports2.SetParameterValue("title", Title.Text);
                            break;
                        case Pub.Utility.PageStyle.ZD_PageStyle.FaMao:
                            ReportDocument cachedBankBreakReports1 = (ReportDocument)crystalReportViewer1.ReportSource;

                            InitialTitle(cachedBankBreakReports1, "年{0}月 {1}");

                            cachedBankBreakReports1.SetParameterValue("code", reportCode);
                            // Only the FaMao style also sets the tbcode property to the raw code.
                            cachedBankBreakReports1.SetProperty("tbcode", codeCode);
                            cachedBankBreakReports1.SetProperty("myCurrency", BRITEZA.BLL.ZD_CurrencyClass_BLL.Instance.HB.Name);



                            string titleName = BRITEZA.BLL.ZD_ACC_Class_BLL.getClassName(codeCode);

                            if (titleName == "")
                            {
                                titleName = codeCode;
                            }
                            cachedBankBreakReports1.SetParameterValue("name", titleName);
                            cachedBankBreakReports1.SetParameterValue("title", Title.Text);

                            break;
                        case Pub.Utility.PageStyle.ZD_PageStyle.TheBigWinFaMao:
                            ReportDocument cachedBankBreakReports = (ReportDocument)crystalReportViewer1.ReportSource;
                            InitialTitle(cachedBankBreakReports, "年{0}月 {1}");

                            cachedBankBreakReports.SetParameterValue("code", reportCode);
                            cachedBankBreakReports.SetProperty("myCurrency", BRITEZA.BLL.ZD_CurrencyClass_BLL.Instance.HB.Name);


                            string titleName1 = BRITEZA.BLL.ZD_ACC_Class_BLL.getClassName(codeCode);
                            if (titleName1 == "")
                            {
                                titleName1 = codeCode;
                            }
                            cachedBankBreakReports.SetParameterValue("name", titleName1);
                            cachedBankBreakReports.SetParameterValue("title", Title.Text);
                            break;
                    }
                }
            }
            else
            {
                if (codeCode != "")
                {
                    switch (Pub.Utility.PageStyleHelper.getStyleNum())
                    {
                        case Pub.Utility.PageStyle.ZD_PageStyle.Default:
                            ReportDocument cachedBankBreakReports2 = (ReportDocument)crystalReportViewer1.ReportSource;

                            InitialTitle(cachedBankBreakReports2, "年{0}月 {1}");

                            cachedBankBreakReports2.SetParameterValue("code", codeCode);
                            // Outside GHSwitch, the code parameter is the raw account code, and
                            // the currency comes from Common.DefaultCurrencyName.
                            cachedBankBreakReports2.SetProperty("myCurrency", Pub.Utility.Common.DefaultCurrencyName);

                            string titleName2 = BRITEZA.BLL.ZD_ACC_Class_BLL.getClassName(codeCode);

                            if (titleName2 == "")
                            {
                                titleName2 = codeCode;
                            }
                            Pub_Class.loginInfo info = new Pub_Class.loginInfo();
                            if (Pub_Class.accRoleParameter.GetAccRoleParameter(info.acc_id).DanWei == "")
                            {
                                cachedBankBreakReports2.SetParameterValue("name", "编号     " + titleName2);
                            }
                            else
                            {
                                cachedBankBreakReports2.SetParameterValue("name", Pub_Class.accRoleParameter.GetAccRoleParameter(info.acc_id).DanWei + "\n编号     " + titleName2);
                            }

                            cachedBankBreakReports2.SetParameterValue("title", Title.Text);
                            break;
                        case Pub.Utility.PageStyle.ZD_PageStyle.FaMao:
                            ReportDocument cachedBankBreakReports1 = (ReportDocument)crystalReportViewer1.ReportSource;

                            InitialTitle(cachedBankBreakReports1, "年{0}月 {1}");

                            cachedBankBreakReports1.SetParameterValue("code", codeCode);
                            cachedBankBreakReports1.SetProperty("myCurrency", Pub.Utility.Common.DefaultCurrencyName);
                            cachedBankBreakReports1.SetProperty("tbcode", codeCode);
                            // Unlike the other styles, there is no fallback here: an empty class
                            // name is passed as it is.
                            cachedBankBreakReports1.SetParameterValue("name", BRITEZA.BLL.ZD_ACC_Class_BLL.getClassName(codeCode));
                            cachedBankBreakReports1.SetParameterValue("title", Title.Text);

                            break;
                        case Pub.Utility.PageStyle.ZD_PageStyle.TheBigWinFaMao:
                            ReportDocument cachedBankBreakReports = (ReportDocument)crystalReportViewer1.ReportSource;
                            InitialTitle(cachedBankBreakReports, "年{0}月 {1}");

                            cachedBankBreakReports.SetParameterValue("code", codeCode);
                            cachedBankBreakReports.SetProperty("myCurrency", Pub.Utility.Common.DefaultCurrencyName);

                            string titleName1 = BRITEZA.BLL.ZD_ACC_Class_BLL.getClassName(codeCode);
                            if (titleName1 == "")
                            {
                                titleName1 = codeCode;
                            }
                            cachedBankBreakReports.SetParameterValue("name", titleName1);
                            cachedBankBreakReports.SetParameterValue("title", Title.Text);

                            break;
                    }
                }
            }

        }

        private void ExportButton_Click(object sender, EventArgs e)
        {
            // Runs when item 8 of the viewer's toolbar is clicked. The click is forwarded to the
            // inherited ExportButton only if it exists and PrintCounter.GetPrintValue allows it
            // for a key made from the form name and user id, e.g. "现金日记账_7" for uid 7.
            if (ExportButton != null)
            {
                Pub_Class.loginInfo info = new Pub_Class.loginInfo();
                if (Pub_Class.PrintCounter.GetPrintValue(this.Name + "_" + info.uid.ToString(), true))
                {
                    ExportButton.PerformClick();
                }
            }
        }

        /// <summary>
        /// 替换本窗体导出按钮
        /// </summary>
        private void ReplaceExportButton()
        {
            // The viewer's own export button stays visible only while ExptBtn is null.
            if (ExptBtn != null)
            {
                crystalReportViewer1.ExportButton = false;
            }
            else
            {
                crystalReportViewer1.ExportButton = true;
            }
        }

		/// <summary>
		/// 导出Excel
		/// </summary>
		public string ExplortExcl(string path)
		{
            // If the viewer's source is not a ReportDocument, as yields null here and
            // GetDataSource further down throws NullReferenceException.
            ReportDocument exportReport = crystalReportViewer1.ReportSource as ReportDocument;
			string excls=Pub_Class.FunctionMsgTip.ExcelTempatePath+"FM.xls";
           
			// When FM.xls is missing from ExcelTempatePath, an alert names that folder and an
			// empty string is returned instead of a path.
			if (!System.IO.File.Exists(excls))
			{
				
				Common.frmMessageCommonAlert fr = new Common.frmMessageCommonAlert();
				fr.ShowCommontMessage("在临时文件夹中没有发现模板文件,确认文件所在路径 -\n"+Pub_Class.FunctionMsgTip.ExcelTempatePath);
				return "";
			}
            ReportDocument ex;
                // A fresh PettyCashBreakReports is used as the export layout. bname comes from the
                // logged-in info's baseName, rzlx and banknum are left blank, and the data is
                // copied from the report currently shown.
                ex=new PettyCashBreakReports();
			ex.SetParameterValue("bname",((Pub_Class.loginInfo)Pub_Class.gInfo.getObj()).baseName);
			ex.SetParameterValue("rzlx","");
			ex.SetParameterValue("banknum","");
			ex.SetDataSource(exportReport.GetDataSource());
			System.GC.Collect();
			FileWord.SaveReportFileExcel(path,ex,"现金日记账",true);
			// On success the caller's own path is handed back unchanged.
			return path;
		}
	}
}
