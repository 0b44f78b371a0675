/*
 * Prints receipts from a DataTable given to the constructor. Outside Excel mode it opens a
 * maximized frmPreview and closes itself; in Excel mode it keeps its own Crystal viewer visible.
 * The viewer's print event does the main work. For titles containing 个人通兑 it groups rows by
 * hf_liqdjsj1, prints one PeopleChangeTD report per group and then prints the deferred rows; for
 * other titles it prints every row with one PeopleChange report. dtDataSource is read by the print
 * handler and overwritten during its second pass. Errors are logged and shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseClass;
using BRITEZA.BLL;
using CrystalDecisions.CrystalReports.Engine;
using BRITEZA.Common;
using BRITEZA.Model;
using CrystalDecisions.Windows.Forms;
using Pub.Class;
using Pub.Utility;

namespace BRITEZA.Report
{
	/// <summary>
	/// frm收据打印 的摘要说明。
	/// </summary>
	public class frm收据打印 : BaseForm
	{
		/// <summary>
		/// Holds the report object returned by frmPreview.preview(true) in DataBindData.
		/// </summary>
		private rpt收据打印 bReport;
		/// <summary>
		/// Rows to print, set in SetVlaues; the second pass of the print handler replaces it with a
		/// subset, so a later print event sees only that subset.
		/// </summary>
		private System.Data.DataTable dtDataSource;
		/// <summary>
		/// When true, the preview window is skipped, the viewer stays visible, and the print
		/// handler and ReplaceExportButton return early.
		/// </summary>
		private bool IsExcelModel;
		public string ExcelPath;
		private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
		/// <summary>
		/// Designer-created report assigned as the viewer's initial ReportSource in
		/// InitializeComponent; every print in the handler replaces that source.
		/// </summary>
		private PeopleChangeTD PeopleChangeTD1;
		private string DATATABLE_NAME;
		private string codeTitle = "";
		private bool isClose = false;
		/// <summary>
		/// The print handler branches on whether this contains 个人通兑, and ReplaceExportButton puts
		/// it in the window caption.
		/// </summary>
		private string titles = "";
		#region Titles 属性
		public string Titles
		{
			get{ return titles;}
			set{titles = value;}
		}
		#endregion
		string _辅助往来="";
		/// <summary>
		/// Passed to the preview window in DataBindData. Because DataBindData runs from the
		/// constructor, the preview opened there receives the initial empty string.
		/// </summary>
		public string 辅助往来
		{
			get { return _辅助往来; }
			set { _辅助往来 = value; }
		}
		System.Data.DataTable _Dt数据=null;
		public System.Data.DataTable Dt数据
		{
			get { return _Dt数据; }
			set { _Dt数据 = value; }
		}
		public frm收据打印(System.Data.DataTable dt,  bool _IsExcelModel)
		{
			InitializeComponent();
			this.SetVlaues(dt, _IsExcelModel);
		}


		/// <summary>
		/// Stores the mode and the table before DataBindData, which reads both; codeTitle is
		/// assigned only after DataBindData returns.
		/// </summary>
		private void SetVlaues(System.Data.DataTable dt,  bool _IsExcelModel)
		{
			this.IsExcelModel = _IsExcelModel;
			dtDataSource = dt;
			// With a null table nothing is bound, codeTitle keeps its empty default, and the print
			// handler later returns at once.
			if (dt == null) return;
			
			DataBindData();
			this.codeTitle = BaseConfig.CompanyInfo.CustomName;
		}

		/// <summary>
		/// 格式化空值，防止报表显示的时候提示错误
		/// </summary>
		/// <param name="dt"></param>
		private void FormatNullValue(System.Data.DataTable dt)
		{
			if (dt == null) return;
			int rowCount = dt.Rows.Count;
			int columnCount = dt.Columns.Count;
			for (int i = 0; i < rowCount; i++)
			{
				for (int j = 0; j < columnCount; j++)
				{
					if (dt.Rows[i][j] == System.DBNull.Value)
					{
						dt.Rows[i][j] = "";
					}
				}
			}
		}

		/// <summary>
		/// Shows the viewer only in Excel mode. Otherwise it opens a maximized frmPreview titled 收
		/// 据  打  印 over the same table, keeps the report it returns and closes this form.
		/// </summary>
		private void DataBindData()
		{
			this.crystalReportViewer1.Visible = this.IsExcelModel;
			if (this.IsExcelModel) return;
			if (this.dtDataSource == null) return;
			frmPreview preview = new frmPreview(this.dtDataSource);
			preview.Titles = "收  据  打  印";
            preview.辅助往来 = this.辅助往来;
			preview.WindowState = FormWindowState.Maximized;
			preview.Visible = true;
			this.bReport = preview.preview(true);
			this.Close();

		}

		/// <summary>
		/// 格式化数字metheod
		/// </summary>
		/// <param name="num"></param>
		private string FormatNum(string num)
		{
			if (num == "0.00")
				return "";
			else
				return num;
		}

		protected string getFangxiang(string type)
		{
			string fangxiang = "";
			return fangxiang;
		}
		/// <summary>
		/// Uses the format string held in BaseConfig.NoAccountedDigit for double.ToString.
		/// </summary>
		protected string getNum(double num)
		{
			return num.ToString(BaseConfig.NoAccountedDigit);
		}

		protected string getSubstring(string strMsg)
		{
			string msgTemp = strMsg;
			return msgTemp;
		}
        #region 关闭窗体前先隐藏
        /// <summary>
        /// Hides the window as soon as closing begins, before the rest of the close completes.
        /// </summary>
        private void frm经营支出Report_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide() ;
        }
        #endregion

		/// <summary>
		/// Forces the form on top, maximized and focused, then sets the caption and viewer buttons
		/// through ReplaceExportButton.
		/// </summary>
		private void frm经营支出_Load(object sender, System.EventArgs e)
		{
            this.TopMost = true;
            this.WindowState = FormWindowState.Maximized;
            this.Activate();
			this.ReplaceExportButton();
		}
		/// <summary>
		/// Handles the viewer's print event and sends one or more reports to the printer with
		/// PrintReport; in Excel mode, or when there is no table, it does nothing.
		/// </summary>
		private void crystalReportViewer1_OnPrint(object sender, System.EventArgs e)
		{
			try
			{
				if (this.IsExcelModel) return;
                if (this.dtDataSource == null) return;

                // 个人通兑 receipts are split by hf_liqdjsj1: rows with a value are printed in groups,
                // and rows without one are deferred to the pass further down.
                if (titles.Contains("个人通兑"))
                {
                    // Rows with a null or empty hf_liqdjsj1 form the deferred set; it stays null
                    // when there are none and may later gain rows flagged 不打印.
                    DataRow[] drNotPrintIf = dtDataSource.Select("hf_liqdjsj1 is null or hf_liqdjsj1=''");
                    DataTable dtNotPrintIf = null;
                    if (drNotPrintIf != null && drNotPrintIf.Length > 0)
                    {
                        dtNotPrintIf = drNotPrintIf.CopyToDataTable();
                    }

                    DataRow[] drPrintIf = dtDataSource.Select("hf_liqdjsj1 is not null and hf_liqdjsj1 <> ''");
                    if (drPrintIf != null && drPrintIf.Length > 0)
                    {
                        DataTable dtPrintIf = drPrintIf.CopyToDataTable();

                        // Groups only adjacent rows that share hf_liqdjsj1. The inner loop imports
                        // each match and advances i past it, stopping at the first different
                        // value. For keys A, A, B: i=0 takes rows 0 and 1 (i becomes 1), the
                        // loop's i++ moves to 2, and B forms its own group. Equal keys separated
                        // by another key print as separate groups.
                        for (int i = 0; i < dtPrintIf.Rows.Count; i++)
                        {
                            DataTable dtOther = dtPrintIf.Clone();
                            dtOther.ImportRow(dtPrintIf.Rows[i]);
                            for (int j = i + 1; j < dtPrintIf.Rows.Count; j++)
                            {
                                if (dtOther.Rows[0]["hf_liqdjsj1"].ToString() == dtPrintIf.Rows[j]["hf_liqdjsj1"].ToString())
                                {
                                    dtOther.ImportRow(dtPrintIf.Rows[j]);
                                    i++;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            // Each group gets a new PeopleChangeTD report whose text objects Text1
                            // to Text6 are filled from the group's first row.
                            PeopleChangeTD prtOther = new PeopleChangeTD();
                            ///设置读取数据集
                            System.Data.DataTable daOther = new System.Data.DataTable("R_Liqdjsj");
                            // Merge copies schema and rows into a table named R_Liqdjsj, which
                            // becomes the report's data source; dtOther itself supplies the header
                            // values and the 不打印 check.
                            daOther.Merge(dtOther, true);

                            CrystalDecisions.CrystalReports.Engine.TextObject hf_dwmc = (CrystalDecisions.CrystalReports.Engine.TextObject)prtOther.ReportDefinition.ReportObjects["Text1"];
                            CrystalDecisions.CrystalReports.Engine.TextObject hf_je = (CrystalDecisions.CrystalReports.Engine.TextObject)prtOther.ReportDefinition.ReportObjects["Text2"];
                            CrystalDecisions.CrystalReports.Engine.TextObject hf_flh = (CrystalDecisions.CrystalReports.Engine.TextObject)prtOther.ReportDefinition.ReportObjects["Text3"];
                            CrystalDecisions.CrystalReports.Engine.TextObject hf_bz = (CrystalDecisions.CrystalReports.Engine.TextObject)prtOther.ReportDefinition.ReportObjects["Text4"];
                            CrystalDecisions.CrystalReports.Engine.TextObject hf_bz2 = (CrystalDecisions.CrystalReports.Engine.TextObject)prtOther.ReportDefinition.ReportObjects["Text5"];
                            CrystalDecisions.CrystalReports.Engine.TextObject hf_cp = (CrystalDecisions.CrystalReports.Engine.TextObject)prtOther.ReportDefinition.ReportObjects["Text6"];

                            ///设置数据集
                            hf_cp.SetText(dtOther.Rows[0]["hf_gtpc"].ToString());
                            // A non-empty hf_sbrq1 must parse as a date. If it does not,
                            // Convert.ToDateTime throws, the catch below handles it, and the
                            // remaining groups are not printed. An empty value leaves the exchange
                            // date blank.
                            string temp = dtOther.Rows[0]["hf_sbrq1"].ToString();
                            if (!string.IsNullOrEmpty(temp))
                                hf_bz.SetText("收据号：" + dtOther.Rows[0]["TaxQuotes"].ToString() + " 兑换日期：" + Convert.ToDateTime(temp).ToString("yyyy年MM月dd日"));
                            else
                                hf_bz.SetText("收据号：" + dtOther.Rows[0]["TaxQuotes"].ToString() + " 兑换日期：");
                            hf_dwmc.SetText(dtOther.Rows[0]["hf_dwmc"].ToString());
                            decimal yurudanbao = 0;
                            // A missing or unparsable hf_yurudanbao leaves the amount at 0, so
                            // only the initiating unit is shown. A positive amount uses #,###.00;
                            // with comma groups and a point decimal, 1234.5 gives 1,234.50 and 0.5
                            // gives .50.
                            decimal.TryParse(dtOther.Rows[0]["hf_yurudanbao"].ToString(), out yurudanbao);
                            hf_je.SetText(dtOther.Rows[0]["hf_je"].ToString());
                            if (yurudanbao > 0)
                            {
                                hf_bz2.SetText("发起单位" + dtOther.Rows[0]["hf_liqdw"].ToString() + "；划款压入使用财政银行资金" + yurudanbao.ToString("#,###.00") + "元");
                            }
                            else
                                hf_bz2.SetText("发起单位" + dtOther.Rows[0]["hf_liqdw"].ToString());

                            ///加载集合
                            List<string> lStr = dtOther.AsEnumerable().Select(p => p.Field<string>("hf_flh")).Distinct().ToList();
                            // The serial number line is set only when the whole group shares one
                            // hf_flh value; with several distinct values, Text3 keeps the layout's
                            // own text.
                            if (lStr != null && lStr.Count == 1)
                            {
                                hf_flh.SetText("序号：" + dtOther.Rows[0]["hf_flh"].ToString());
                            }

                            prtOther.SetDataSource(daOther);
                            // Rows flagged 不打印=1 remain in this group's data source and are
                            // printed with it. They are also copied into the deferred set for the
                            // second pass.
                            if (dtOther.Columns.Contains("不打印"))
                            {
                                DataRow[] drNotPrint = dtOther.Select("不打印=1");
                                if (drNotPrint.Length > 0)
                                {
                                    if (dtNotPrintIf == null)
                                        dtNotPrintIf = dtOther.Clone();
                                    foreach (DataRow dr in drNotPrint)
                                    {
                                        dtNotPrintIf.ImportRow(dr);
                                    }
                                }
                            }

                            // Replacing ReportSource before each PrintReport call prints every
                            // group separately.
                            this.crystalReportViewer1.ReportSource = prtOther;
                            this.crystalReportViewer1.PrintReport();

                        }
                    }
                    ///加载打印不完整的报表
                    if (dtNotPrintIf != null && dtNotPrintIf.Rows.Count > 0)
                    {
                        // The deferred set's original rows all have an empty or null hf_liqdjsj1,
                        // so this selection can only pick rows added through the 不打印 flag. A null
                        // compared with '' is not true, so null rows fall into the next selection
                        // instead.
                        DataRow[] drNotPrintIf1 = dtNotPrintIf.Select("hf_liqdjsj1 <> ''");
                        DataRow[] drNullPrintIf1 = dtNotPrintIf.Select("hf_liqdjsj1 = '' or hf_liqdjsj1 is null");

                        if (drNotPrintIf1 != null && drNotPrintIf1.Length > 0)
                        {
                            DataTable dt1 = drNotPrintIf1.CopyToDataTable();
                            for (int i = 0; i < dt1.Rows.Count; i++)
                            {
                                DataTable dtOther = dt1.Clone();
                                dtOther.ImportRow(dt1.Rows[i]);
                                // Uses the same adjacent-run grouping as the first pass.
                                for (int j = i + 1; j < dt1.Rows.Count; j++)
                                {
                                    if (dtOther.Rows[0]["hf_liqdjsj1"].ToString() == dt1.Rows[j]["hf_liqdjsj1"].ToString())
                                    {
                                        dtOther.ImportRow(dt1.Rows[j]);
                                        i++;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                                // This test reads column hf_liqdjsj; a group with no matching row
                                // is not printed in this pass.
                                if (dtOther.Select(" hf_liqdjsj is not null or hf_liqdjsj <> ''").Length > 0)
                                {
                                    // Overwrites dtDataSource with the group, so a later print
                                    // event works on this subset only.
                                    this.dtDataSource = dtOther;
                                    PeopleChange peopleReport = new PeopleChange();
                                    System.Data.DataSet ds = new System.Data.DataSet();
                                    // The rows go into a DataSet under the table name R_Liqdjsj1,
                                    // unlike the R_Liqdjsj name used for PeopleChangeTD and for
                                    // the other branch.
                                    System.Data.DataTable da = new System.Data.DataTable("R_Liqdjsj1");
                                    dtOther.TableName = "R_Liqdjsj1";
                                    da.Merge(dtOther, true);
                                    ds.Tables.Add(da);
                                    peopleReport.SetDataSource(ds);
                                    this.crystalReportViewer1.ReportSource = peopleReport;
                                    this.crystalReportViewer1.PrintReport();
                                }

                            }
                        }

                        // All remaining rows with an empty or null hf_liqdjsj1 print together in
                        // one PeopleChangeTD report, with no text objects set, and they also
                        // replace dtDataSource.
                        if (drNullPrintIf1 != null && drNullPrintIf1.Length > 0)
                        {
                            DataTable dt1 = drNullPrintIf1.CopyToDataTable();
                            this.dtDataSource = dt1;
                            PeopleChangeTD prt = new PeopleChangeTD();
                            System.Data.DataSet ds = new System.Data.DataSet();
                            System.Data.DataTable da = new System.Data.DataTable("R_Liqdjsj");
                            dt1.TableName = "R_Liqdjsj";
                            da.Merge(dt1, true);
                            ds.Tables.Add(da);
                            prt.SetDataSource(ds);
                            this.crystalReportViewer1.ReportSource = prt;
                            this.crystalReportViewer1.PrintReport();
                        }
                    }
                }
                else
                {
                    ///创建个人代发收据报表
                    PeopleChange peopleReport = new PeopleChange();
                    // Renames the caller's table itself to R_Liqdjsj before copying it, so the new
                    // name is visible outside this form.
                    this.dtDataSource.TableName = "R_Liqdjsj";
                    System.Data.DataSet ds = new System.Data.DataSet();
                    System.Data.DataTable da = new System.Data.DataTable("R_Liqdjsj");
                    da.Merge(this.dtDataSource, true);
                    ds.Tables.Add(da);
                    peopleReport.SetDataSource(ds);
                    this.crystalReportViewer1.ReportSource = peopleReport;
                    this.crystalReportViewer1.PrintReport();
                }
			}
			catch (System.Exception ex)
			{
				// Any exception ends the handler, and reports already printed stay printed. The
				// exception is logged under the form's type name and shown in full to the user.
				new HCErrLogBLL().AddErrLog(new HCErrLog(){ ErrLogTable=this.GetType()+"导出Excel",ErrLogText=ex.ToString()});
                MessageBoxEx.Show(this, "导出Excel出现错误，请参考日志文件：\r\n" + ex.ToString());
			}
		}
		/// <summary>
		/// Skips everything in Excel mode. Otherwise the caption gets the titles text, plus the
		/// srcCompany value from myHRZDBLL when that value exists and is non-empty, and the
		/// viewer's logo, parameter panel button and print button are hidden.
		/// </summary>
		private void ReplaceExportButton()
		{
			try
			{
				if (this.IsExcelModel) return;
                myHRZDBLL hrZD = new myHRZDBLL();
                myHRZD zh = hrZD.GetModel("srcCompany");
                if (zh != null && !string.IsNullOrEmpty(zh.zd_value))
				{
                    this.Text = "收据打印--" + this.titles + "---" + zh.zd_value;
				}
				else
				{
                    this.Text = "收据打印--" + this.titles;
				}
                this.crystalReportViewer1.ShowLogo = false;
                this.crystalReportViewer1.ShowParameterPanelButton = false;
                this.crystalReportViewer1.ShowPrintButton = false;

			}
			catch (System.Exception ex)
			{
				new HCErrLogBLL().AddErrLog(new HCErrLog(){ ErrLogTable=this.GetType()+"导出Excel",ErrLogText=ex.ToString()});
                MessageBoxEx.Show(this, "导出Excel出现错误，请参考日志文件：\r\n" + ex.ToString());
			}
		}

		/// <summary>
		/// In Excel mode only, exports dtDataSource through a hidden frmPreview titled 个人通兑 to the
		/// given path and file name.
		/// </summary>
		private void ExplortExcl(string path, string fileName)
		{
			try
			{
				if (!this.IsExcelModel) return;
				frmPreview preview = new frmPreview(this.dtDataSource);
				preview.Titles = "个人通兑";
				preview.Visible = false;
				preview.ExportToExcle(path, fileName);
			}
			catch (System.Exception ex)
			{
				new HCErrLogBLL().AddErrLog(new HCErrLog() { ErrLogTable = this.GetType() + "导出Excel", ErrLogText = ex.ToString() });
                MessageBoxEx.Show(this, "导出Excel出现错误，请参考日志文件：\r\n" + ex.ToString());
			}
		}
		#region 清理所有正在使用的资源
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components = null ;
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm收据打印));
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.PeopleChangeTD1 = new BRITEZA.Report.PeopleChangeTD();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("crystalReportViewer1.BackgroundImage")));
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 20);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ReportSource = this.PeopleChangeTD1;
            this.crystalReportViewer1.Size = new System.Drawing.Size(787, 453);
            this.crystalReportViewer1.TabIndex = 11;
            this.crystalReportViewer1.OnPrint += new CrystalDecisions.Windows.Forms.PrintEventHandler(this.crystalReportViewer1_OnPrint);
            // 
            // PeopleChangeTD1
            // 
            resources.ApplyResources(this.PeopleChangeTD1, "PeopleChangeTD1");
            // 
            // frm收据打印
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "frm收据打印";
            this.Load += new System.EventHandler(this.frm经营支出_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm经营支出Report_FormClosing);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
