/*
 * Shows a Crystal Reports report in a docked viewer, built from a DataTable handed to the
 * constructor. The constructor only stores the table; binding waits for the form's Load event,
 * which calls DataBindData. DataBindData rejects an empty or null table, sets null tax amounts to
 * zero, then builds the report and gives it to the viewer. The remaining properties only hold
 * values for callers.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using BaseClass;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

using BRITEZA.Report.Properties;

using BRITEZA.Common;
using BRITEZA.BLL;
using BRITEZA.Model;
using Pub.Utility;

#endregion

namespace BRITEZA.Report
{
    public class frm经营支出Report : BaseForm
    {
        private rpt经营支出 bReport;
        private string DATATABLE_NAME;
        private System.Data.DataTable dtDataSource;
        private bool IsExcelModel;
        public string ExcelPath;
        private string codeTitle;
        private bool isClose;
        private string titles;
        private System.ComponentModel.IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        #region 构造函数

        /// <summary>
        /// The viewer is created first; the table is stored by reference and not bound until Load
        /// fires.
        /// </summary>
        public frm经营支出Report(System.Data.DataTable dt, bool _IsExcelModel)
        {
            InitializeComponent();

            SetVlaues(dt, _IsExcelModel);
        }

        private void SetVlaues(System.Data.DataTable dt, bool _IsExcelModel)
        {
            dtDataSource = dt;
            IsExcelModel = _IsExcelModel;
        }
        #endregion

        #region 替换空值为零
        /// <summary>
        /// Works on the same table the caller passed in, so the caller sees the zeros too. Throws
        /// if the table has no "taxamt" column.
        /// </summary>
        private void FormatNullValue(System.Data.DataTable dt)
        {
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                if (dr["taxamt"] == DBNull.Value)
                    dr["taxamt"] = Decimal.Zero;

            }
        }
        #endregion
        #region 绑定数据
        private void DataBindData()
        {

            // A null table or one with no rows sets DialogResult to No and returns once the
            // message box reports OK, so no report is built.
            if (dtDataSource == null || dtDataSource.Rows.Count <= 0)
            {
                if (DialogResult.OK == MessageBox.Show("查询数据为空", YssPath.Strings.TITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1))
                {
                    this.DialogResult = DialogResult.No;
                    return;
                }
            }

            // Runs before SetDataSource, so the report never receives DBNull tax amounts.
            this.FormatNullValue(this.dtDataSource);

            this.bReport = new BRITEZA.Report.rpt经营支出();

            this.bReport.SetDataSource(dtDataSource);

            crystalReportViewer1.ReportSource = bReport;
        }

        #endregion

        private void frm经营支出Report_Load(object sender, EventArgs e)
        {
            DataBindData();
        }

        #region 报表设计格式化宏
        /// <summary>
        /// Only the exact string "5522" gives 收款. Any other code, null included, gives 付款; "5521"
        /// gives 付款.
        /// </summary>
        protected string getFangxiang(string type)
        {

            if (type == "5522")
            {
                return "收款";
            }
            else
            {
                return "付款";
            }

        }
        #endregion

        public string Titles
        {
            get { return titles; }
            set { titles = value; }
        }

        private string _辅助往来;
        public string 辅助往来
        {
            get { return _辅助往来; }
            set { _辅助往来 = value; }
        }

        private System.Data.DataTable _Dt数据;

        public System.Data.DataTable Dt数据
        {
            get { return _Dt数据; }
            set { _Dt数据 = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hooking Load here is what makes DataBindData run when the form first shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "frm经营支出Report";
            this.Load += new System.EventHandler(this.frm经营支出Report_Load);
            this.ResumeLayout(false);
        }
    }
}
