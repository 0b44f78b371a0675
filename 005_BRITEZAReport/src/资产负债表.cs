/*
 * Shows the balance sheet in a Crystal Reports viewer and also supplies its rows to printing code.
 * Loading the form runs CustomerDataSet, which copies GetList's rows into a table of the dataset
 * from GetDataSet. OpenReport then fills the sign and indicator tables from ZcfzReport, pads the
 * indicator table to 36 rows and binds the dataset to the viewer's report. GetDataSet builds that
 * dataset once and caches it, so every step fills the same instance. GetList reads the
 * t_Balancesheet rows selected by ST.ShowReportInfo, and ExplortExcel and GetExcelContent walk the
 * same rows together with header values from GetOtherList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRITEZA.BLL;
using BRITEZA.Model;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using PubFun;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;
using System.IO;
using System.Management;

namespace BRITEZA.Report
{
    /// <summary>
    /// Report form for the balance sheet. Rows come from GetList(), and the viewer is bound to the
    /// form's ReportsDataSet, which GetDataSet() creates on its first call.
    /// </summary>
    public class 资产负债表 : BaseClass.BaseForm
    {
        /// <summary>
        /// Supplies the tables OpenReport loads: GetDateTable(1) for the sign table and
        /// GetDateTable(2) for the indicator table.
        /// </summary>
        private ZcfzReport tbr;
        /// <summary>
        /// Cache set by GetDataSet on its first call. Every later call returns this same instance,
        /// so CustomerDataSet and OpenReport fill one dataset.
        /// </summary>
        private ReportsDataSet reportsDataSet;
        public bool IsPrint
        {
            get { return isPrint; }
            set { isPrint = value; }
        }
        private string DATATABLE_NAME;
        /// <summary>
        /// The list given to the constructor. GetExcelContent appends three entries on each call,
        /// and ExplortExcel reads LIST[0] when it writes its log, so that path needs a non-empty
        /// list. PrintClass passes an empty one.
        /// </summary>
        private List<string> LIST;
        private bool isPrint = true;
        private System.ComponentModel.IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        /// <summary>
        /// One report line with two blocks: SN, displayTitle, mb and me on the left, and the fields
        /// ending in 2 on the right. ExplortExcel maps them, in this order, to editable columns 1
        /// to 8.
        /// </summary>
        public class zcfzbModel
        {
            private string _SN;
            private string _displayTitle;
            private string _mb;
            private string _me;

            private string _SN2;
            private string _displayTitle2;
            private string _mb2;
            private string _me2;

            public string SN
            {
                get { return _SN; }
                set { _SN = value; }
            }
            public string displayTitle
            {
                get { return _displayTitle; }
                set { _displayTitle = value; }
            }
            public string mb
            {
                get { return _mb; }
                set { _mb = value; }
            }
            public string me
            {
                get { return _me; }
                set { _me = value; }
            }

            public string SN2
            {
                get { return _SN2; }
                set { _SN2 = value; }
            }
            public string displayTitle2
            {
                get { return _displayTitle2; }
                set { _displayTitle2 = value; }
            }
            public string mb2
            {
                get { return _mb2; }
                set { _mb2 = value; }
            }
            public string me2
            {
                get { return _me2; }
                set { _me2 = value; }
            }
        }

        public 资产负债表(List<string> ls)
        {
            InitializeComponent();
            LIST = ls;
            tbr = new ZcfzReport();
            // OpenReport later reads this ReportSource back as a ReportDocument and binds the
            // dataset to it.
            crystalReportViewer1.ReportSource = new CrystalReport1();
        }

        /// <summary>
        /// Mutable holder, so ExplortExcel can refill the same eight instances for every row
        /// through its models array.
        /// </summary>
        private class stringValue
        {
            private string _value;
            public string value
            {
                get { return _value; }
                set { _value = value; }
            }
        }


        /// <summary>
        /// 创建自定义数据集：zcfzbModel
        /// </summary>
        public void CustomerDataSet()
        {
            DATATABLE_NAME = TableName.zcfzb;
            ReportsDataSet reportsDataset = GetDataSet();

            // Clearing an existing table keeps a repeated load from doubling its rows.
            if (reportsDataset.Tables.IndexOf(DATATABLE_NAME) == -1)
                reportsDataset.Tables.Add(DATATABLE_NAME);//初始化数据表格名称
            else
                reportsDataset.Tables[DATATABLE_NAME].Rows.Clear();

            var reportTable = reportsDataset.Tables[DATATABLE_NAME];

            DataTable dt = GetList().DataToTable();

            reportTable.BeginLoadData();

            // Values are copied by column position, so the j-th column of dt lands in the j-th
            // column of the report table.
            for (var i = 0; i < dt.Rows.Count; i++)
            {
                var reportRow = reportTable.NewRow();

                for (var j = 0; j < dt.Columns.Count; j++)
                {
                    reportRow[j] = dt.Rows[i][j];
                }

                reportTable.Rows.Add(reportRow);

            }

            reportTable.EndLoadData();

            OpenReport();
        }

        /// <summary>
        /// 打开报表
        /// </summary>
        private void OpenReport()
        {
            try
            {
                CrystalReportViewer viewer = this.crystalReportViewer1;

                viewer.SelectionFormula = "";
                // ReportSource must already hold a ReportDocument. Otherwise reportObj is null,
                // SetDataSource throws, and the catch below shows its message, leaving the viewer
                // unchanged.
                ReportDocument reportObj = this.crystalReportViewer1.ReportSource as ReportDocument;
                //设置数据源

                var rps = GetDataSet();

                // Only the first row of this table is copied, because the loop breaks after one
                // row.
                DataTable dt = this.tbr.GetDateTable(1);

                rps.Tables["dt_Sign_Printrpt"].Rows.Clear();

                foreach (DataRow item in dt.Rows)
                {
                    var row = rps.Tables["dt_Sign_Printrpt"].NewRow();
                    row[0] = item[0];
                    row[1] = item[1];
                    row[2] = item[2];
                    rps.Tables["dt_Sign_Printrpt"].Rows.Add(row);
                    break;
                }

                rps.Tables["dt_zhibiao"].Rows.Clear();

                dt = this.tbr.GetDateTable(2);

                // Columns 1 and 2 of each indicator row fill columns 0 and 1 of dt_zhibiao.
                foreach (DataRow item in dt.Rows)
                {
                    var row = rps.Tables["dt_zhibiao"].NewRow();
                    row[0] = item[1];
                    row[1] = item[2];
                    rps.Tables["dt_zhibiao"].Rows.Add(row);
                }

                //添加空行
                if (rps.Tables["dt_zhibiao"].Rows.Count < 36)
                {
                    // Pads to exactly 36 rows, so 30 data rows get 6 blank rows. Tables with 36 or
                    // more rows are left as they are.
                    var blankRowCount = 36 - rps.Tables["dt_zhibiao"].Rows.Count;
                    for (var ii = 0; ii < blankRowCount; ii++)
                    {
                        var row = rps.Tables["dt_zhibiao"].NewRow();
                        row[0] = null;
                        row[1] = null;
                        rps.Tables["dt_zhibiao"].Rows.Add(row);
                    }
                }

                // The whole dataset is bound before the viewer is refreshed, including the
                // balance-sheet table CustomerDataSet filled.
                reportObj.SetDataSource(rps);
                viewer.ReportSource = reportObj;

                viewer.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }


        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <returns></returns>
        private ReportsDataSet GetDataSet()
        {
            if (reportsDataSet != null)
                return reportsDataSet;
            ReportsDataSet reportDateset = null;
            // When running from the RootFiles folder, or when FolderPath holds no ReportsDataSet.dll,
            // the dataset type is created from this form's own assembly. Elsewhere, ReportsDataSet.dll is loaded from the working directory,
            // after being copied from FolderPath if it is not already there.
            if (Environment.CurrentDirectory.Contains(@"ZDzzjgDbfFiles\RootFiles") || !File.Exists(FolderPath + @"\ReportsDataSet.dll"))
                reportDateset = (ReportsDataSet)(base.GetType().Assembly.CreateInstance("BRITEZA.Report.ReportsDataSet"));
            else
            {
                var localPath = Environment.CurrentDirectory + @"\ReportsDataSet.dll";

                if (!File.Exists(localPath))
                    File.Copy(FolderPath + @"\ReportsDataSet.dll", localPath);

                Assembly assembly = Assembly.LoadFrom(Environment.CurrentDirectory + @"\ReportsDataSet.dll");
                reportDateset = (ReportsDataSet)assembly.CreateInstance("BRITEZA.Report.ReportsDataSet");
            }

            // Cached so that later calls, including OpenReport's, return the dataset
            // CustomerDataSet already filled.
            reportsDataSet = reportDateset;
            return reportDateset;
        }

        /// <summary>
        /// 去除小数点和小数点后的数据
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        private string FormatNum(string num)
        {
            if (num.IndexOf('.') > -1)
            {
                var split = CommonFun.SplitString(num, '.');
                return split[0];
            }
            return num;
        }

        /// <summary>
        /// 检查输入字符串是否是数字
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        private bool NumCheck(string num)
        {
            // Both sides of the first '.' must pass IsNumber: "12.50" checks "12" and "50". With
            // more than one '.', only the first two pieces are checked. num must not be null.
            if (num.IndexOf('.') > -1)
            {
                var arr = num.Split('.');
                num = arr[0];

                if (!PubFun.CommonFun.IsNumber(num))
                    return false;

                if (!PubFun.CommonFun.IsNumber(arr[1]))
                    return false;
            }
            else
            {
                if (!PubFun.CommonFun.IsNumber(num))
                    return false;
            }

            return true;
        }

        private void 资产负债表_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void ExplortExcel2()
        {
            this.crystalReportViewer1.ExportReport();//导出
        }

        /// <summary>
        /// Showing the form runs CustomerDataSet, so the data is loaded and the report opened on
        /// Load.
        /// </summary>
        private void 资产负债表_Load(object sender, EventArgs e)
        {
            this.Text = "资产负债表";
            this.CustomerDataSet();
        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
            // The toolbar is changed only when the viewer already has a selected object on load.
            if (crystalReportViewer1.SelectedObject != null)
            {
                ReplaceExportButton();
            }
        }

        /// <summary>
        /// Buttons are found by tooltip text in the toolstrip inside the viewer's first child
        /// control. In debug mode the export dropdown is retitled and print stays. Otherwise both
        /// the export dropdown and the print button are disabled and hidden.
        /// </summary>
        private void ReplaceExportButton()
        {
            foreach (Control item in crystalReportViewer1.Controls[0].Controls)
            {
                if (item is ToolStrip)
                {
                    var ts = item as ToolStrip;
                    foreach (ToolStripItem tool in ts.Items)
                    {
                        if (tool is ToolStripDropDownButton)
                        {
                            var btn = tool as ToolStripDropDownButton;
                            if (btn.ToolTipText != null && btn.ToolTipText.Contains("导出"))
                            {
                                if (CommonFun.DebugModel)
                                {
                                    btn.ToolTipText = "导出此报表到指定格式";
                                }
                                else
                                {
                                    tool.Enabled = false;
                                    tool.Visible = false;
                                }
                            }
                        }

                        if (tool is ToolStripButton)
                        {
                            var btn = tool as ToolStripButton;
                            if (btn.ToolTipText != null && btn.ToolTipText.Contains("打印"))
                            {
                                if (!CommonFun.DebugModel)
                                {
                                    tool.Enabled = false;
                                    tool.Visible = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        #region 数据源、格式化处理

        public List<zcfzbModel> GetList()
        {
            var tbr = new ZdcwglApp.BLL.t_Balancesheet();
            // ShowReportInfo must hold at least four entries. Index 3 and index 1 select the
            // records, which come back sorted by SN.
            string pavcode2 = BRITEZA.Common.ST.ShowReportInfo[3], sdbCode = BRITEZA.Common.ST.ShowReportInfo[1];

            var o = tbr.GetAllListbyReport(" order by SN Asc", pavcode2, sdbCode);

            zcfzbModel model = null;
            List<zcfzbModel> _list = new List<zcfzbModel>();
            //序号、项目、年初数、期末数、序号、项目、年初数、期末数
            foreach (ZdcwglApp.Model.t_Balancesheet item in o)
            {
                model = new zcfzbModel();
                model.SN = item.SN;
                model.displayTitle = item.displayTitle;
                model.mb = item.mb;
                model.me = item.me;
                model.SN2 = item.SN2;
                model.displayTitle2 = item.displayTitle2;
                model.mb2 = item.mb2;
                model.me2 = item.me2;

                _list.Add(model);
            }

            if (_list.Count == 0)
                return _list;

            // Post-processing of the last row. A blank mb2 or me2 becomes "0.00" for the test, and
            // the original text is written back only when the integer part, with commas removed,
            // is nonzero. Example: "1,200.50" parses as 1200 and is kept, while a blank stays
            // blank. A non-numeric integer part makes float.Parse throw.
            model = _list[_list.Count - 1];
            var a = model.mb2;
            var b = model.me2;

            if (string.IsNullOrWhiteSpace(a))
                a = "0.00";
            if (string.IsNullOrWhiteSpace(b))
                b = "0.00";

            var aSplit = a.Split('.');
            var bSplit = b.Split('.');
            var aFloat = float.Parse(aSplit[0].Replace(",", ""));
            var bFloat = float.Parse(bSplit[0].Replace(",", ""));

            if (aFloat != 0)
            {
                _list.Last().mb2 = a;
            }
            if (bFloat != 0)
            {
                _list.Last().me2 = b;
            }
            return _list;
        }
        #endregion

        #region 导出到excel方法

        public bool ExplortExcel()
        {
            string pavcode2 = BRITEZA.Common.ST.ShowReportInfo[3], sdbCode = BRITEZA.Common.ST.ShowReportInfo[1];

            // Returns false without output when no user information is loaded, and true otherwise.
            if (null == BRITEZA.Common.ST.UserInfo || BRITEZA.Common.ST.UserInfo.Tables.Count == 0 || BRITEZA.Common.ST.UserInfo.Tables[0].Rows.Count == 0) return false;


            string cstrtemp = BRITEZA.Report.PrintClass.Print_ExcelTempPath;
            // The template path's trailing file name, measured by the length of "资产负债表.xls", is
            // replaced by that same name.
            cstrtemp = cstrtemp.Substring(0, cstrtemp.Length - "资产负债表.xls".Length) + @"资产负债表" + ".xls";
            var path = FolderPath + @"\" + cstrtemp;

            if (path.Contains("/"))
                path = path.Replace("/", @"\");

            List<string> listF = GetOtherList().ToStringList();

            //xx年xx期
            int index;

            // listF[2] is the setup table's SDB_new and must contain 第, or Substring gets index -1
            // and throws. Example: "X年第3期" gives "X年" and "第3期".
            string sLineNum = listF[2];
            index = sLineNum.IndexOf("年");
            string stws = sLineNum.Substring(0, index + 1);

            index = sLineNum.IndexOf("第");
            string stwe = sLineNum.Substring(index, sLineNum.Length - index);

            stringValue model0 = new stringValue();
            stringValue model1 = new stringValue();
            stringValue model2 = new stringValue();
            stringValue model3 = new stringValue();
            stringValue model4 = new stringValue();
            stringValue model5 = new stringValue();
            stringValue model6 = new stringValue();
            stringValue model7 = new stringValue();
            bool blnSN = false;
            int count = 0;
            List<zcfzbModel> list = GetList();
            count = 8;

            string editCellColumns1 = FunUser.user().editCellColumns;
            stringValue[] models = new stringValue[] { model0, model1, model2, model3, model4, model5, model6, model7 };
            foreach (zcfzbModel item in list)
            {
                //序号、项目、年初数、期末数、序号、项目、年初数、期末数
                model0.value = item.SN;
                // Any SN on either side that fails NumCheck marks the run, and a log file is
                // written after the loop.
                if (!NumCheck(model0.value))
                    blnSN = true;
                model1.value = item.displayTitle;
                model2.value = item.mb;
                model3.value = item.me;

                model4.value = item.SN2;
                if (!NumCheck(model4.value))
                    blnSN = true;
                model5.value = item.displayTitle2;
                model6.value = item.mb2;
                model7.value = item.me2;

                // Entries of editCellColumns are 1-based indexes into models. Empty entries,
                // "SmrbB", 0 and values of 9 or more are skipped. Example: "3" selects mb, which
                // is cut at '.', defaulted to "0", stripped of commas and formatted with two
                // decimals.
                var numCell = editCellColumns1.Split('|');
                foreach (string val in numCell)
                {
                    if (val == "") continue;
                    if (val == "SmrbB") continue;
                    int index1 = val.StringToInt(0);
                    if (index1 == 0 || index1 >= 9) continue;
                    string surv = models[index1 - 1].value;
                    surv = RemoveDot(surv);
                    if (string.IsNullOrEmpty(surv))
                        surv = "0";
                    surv = surv.Replace(",", "");
                    surv = surv.StringToFloat(0).ToString("n2");
                }
                count++;
            }

            if (blnSN)
                File.WriteAllText(FolderPath + @"/ReportExeclError.log", LIST[0] + " 产生可能不准确的序号！");

            return true;
        }

        private string RemoveDot(string num)
        {
            string cstr = num;
            // Null passes through unchanged; otherwise this works like FormatNum.
            if (cstr == null) return cstr;
            if (cstr.IndexOf('.') > -1)
            {
                var split = CommonFun.SplitString(cstr, '.');
                cstr = split[0];
            }

            return cstr;
        }

        /// <summary>
        /// Builds a '^'-separated record: the joined user codes, then the report name, then the
        /// four GetOtherList values and five empty fields. After that come eight fields per row,
        /// with null written as empty.
        /// </summary>
        private string GetExcelContent()
        {
            string content = FunUser.strJoin(FunUser.user().pavcode, FunUser.user().sdbcode, FunUser.user().yearcode);
            content = content + "^" + "资产负债表" + "^";
            var listF = GetOtherList();
            var list = GetList();
            foreach (var item in listF)
            {
                content = content + item.value + "^";
            }
            content = content + "^^^^^";

            foreach (var item in list)
            {
                content = content + (item.SN == null ? "" : item.SN) + "^"
                    + (item.displayTitle == null ? "" : item.displayTitle) + "^"
                    + (item.mb == null ? "" : item.mb) + "^"
                    + (item.me == null ? "" : item.me) + "^"
                    + (item.SN2 == null ? "" : item.SN2) + "^"
                    + (item.displayTitle2 == null ? "" : item.displayTitle2) + "^"
                    + (item.mb2 == null ? "" : item.mb2) + "^"
                    + (item.me2 == null ? "" : item.me2) + "^";
            }
            // Each call appends three more entries to LIST.
            LIST.Add(IP + "-" + DriveInfoMak + @"_" + Guid.NewGuid() + FolderPath + @"\");
            LIST.Add(FolderPath + @"\ExcelSystem" + @"\" + "资产负债表.xls");

            LIST.Add(BelladexCommon.GetRootLogPath());

            return content;
        }

        /// <summary>
        /// 获取excel文件前几行的其它公用信息如年月等
        /// </summary>
        /// <returns></returns>
        private List<stringValue> GetOtherList()
        {
            DataSet ds = BRITEZA.BLL.H_SetupIntroductionBLL.GetList("1=1", "");
            var row = ds.Tables[0].Rows[0];
            string pavcode2 = row["SDB_new"].ToString(), sdbCode = row["SDB_id"].ToString();


            stringValue model0 = new stringValue();
            stringValue model1 = new stringValue();
            stringValue model2 = new stringValue();
            stringValue model3 = new stringValue();

            var tbr = new ZdcwglApp.BLL.t_Balancesheet();
            var user = BRITEZA.Common.ST.UserInfo;
            // Single quotes in the user id are doubled so it stays inside the quoted literal.
            // UserInfo must have a first row.
            var wheres = " userid = '" + user.Tables[0].Rows[0]["userID"].ToString().Replace("'", "''") + "'";
            var o = tbr.GetStrbyReport(" top 1 col2,col3,col4,col5 ", "rq", wheres, "order by rq");

            List<stringValue> listResult = new List<stringValue>();

            if (o != null)
            {
                model0.value = o["col2"];
                model1.value = o["col3"];
                model2.value = pavcode2;
                model3.value = o["col5"];
            }

            listResult.Add(model0);
            listResult.Add(model1);
            listResult.Add(model2);
            listResult.Add(model3);
            return listResult;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the form's Load event to 资产负债表_Load, which starts the data load.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new System.Drawing.Size(984, 561);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.Load += new System.EventHandler(this.crystalReportViewer1_Load);
            // 
            // 资产负债表
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "资产负债表";
            this.Text = "资产负债表";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.资产负债表_FormClosed);
            this.Load += new System.EventHandler(this.资产负债表_Load);
            this.ResumeLayout(false);
        }
    }
}
