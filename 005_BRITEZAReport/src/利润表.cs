/*
 * Shows a profit statement in a Crystal viewer form and exports the same data to Excel. The
 * constructor stores the account list and the year, then binds the viewer to an LrbReports
 * instance. On Load, OpenReport calls GetDataSet, which fetches the rows from incomeStatementBLL,
 * reformats the amounts, tags zero rows with a running counter, copies the rows into the report's
 * incomeStatement table and appends computed summary rows and signature texts. GetList turns that
 * dataset into zcfzbModel objects, which ExplortExcel feeds to an Excel template. GetDataSet runs
 * again on every GetList call, so each export queries the data afresh.
 */
namespace BRITEZA.Report
{
    using BaseClass;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.Windows.Forms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using BRITEZA.BLL;
    using BRITEZA.Common;
    using BRITEZA.Report.Properties;

    public class 利润表 : BaseForm
    {
        private IContainer components;
        private CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Report document bound to the viewer; OpenReport later gives it the incomeStatement table
        /// as its data source.
        /// </summary>
        private LrbReports lrb;
        /// <summary>
        /// This name is passed to GetReportDataSourceByRPT and used to index the report dataset it
        /// returns, so the table requested and the table read must agree.
        /// </summary>
        private string DATATABLE_NAME = "incomeStatement";
        /// <summary>
        /// Account list from the constructor; it filters the fetch and is decoded into accounts for
        /// formula replacement and for the export.
        /// </summary>
        private List<string> LIST;
        /// <summary>
        /// The year text is used as both the start and the end of the fetch range and is appended
        /// to the signature texts.
        /// </summary>
        private string year;
        private bool isPrint;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalReportViewer();
            this.lrb = new LrbReports();
            base.SuspendLayout();
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Cursor = Cursors.Default;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Location = new Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ReportSource = this.lrb;
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new Size(0x271, 0x248);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x271, 0x248);
            base.Controls.Add(this.crystalReportViewer1);
            base.MinimizeBox = false;
            base.Name = "利润表";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "利润表";
            base.Load += new EventHandler(this.利润表_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// InitializeComponent must run first because it creates the viewer and lrb that
        /// CustomerDataSet configures; the data itself is loaded later, on Load.
        /// </summary>
        public 利润表(List<string> ls, string Year, string strBusynessDate)
        {
            this.InitializeComponent();
            this.LIST = ls;
            this.year = Year;
            this.CustomerDataSet();
        }

        /// <summary>
        /// Reconfigures the viewer: hides the tool panel in Excel mode, rebinds lrb, shows the
        /// toolbar with the image list, and reroutes the export button.
        /// </summary>
        public void CustomerDataSet()
        {
            this.crystalReportViewer1.ToolPanelView = IsExcelModel ? ToolPanelViewType.None : ToolPanelViewType.GroupTree;
            this.crystalReportViewer1.ReportSource = this.lrb;
            this.crystalReportViewer1.Refresh();
            this.crystalReportViewer1.ToolStrip.Visible = true;
            this.crystalReportViewer1.ToolbarImagesList = imageList1;
            this.ReplaceExportButton();
            this.crystalReportViewer1.ToolStrip.GripStyle = ToolStripGripStyle.Hidden;
        }

        /// <summary>
        /// Runs from the Load handler; when there are no rows it only shows a message and leaves
        /// lrb without this data source.
        /// </summary>
        private void OpenReport()
        {
            ReportsDataSet source = this.GetDataSet();
            if (source.Tables[this.DATATABLE_NAME].Rows.Count <= 0)
            {
                MessageBoxEx.Show("没有报表数据");
            }
            else
            {
                this.lrb.SetDataSource(source.Tables[this.DATATABLE_NAME]);
            }
        }

        /// <summary>
        /// Fetch is asked for page 1 with page size int.MaxValue and the same year as both bounds,
        /// so the whole year comes back in one table.
        /// </summary>
        private ReportsDataSet GetDataSet()
        {
            DataTable dataSource = new incomeStatementBLL().Fetch(1, int.MaxValue, this.year, this.year, this.LIST).Tables[0];
            ReportsDataSet reportDataSourceByRPT = new SqlText().GetReportDataSourceByRPT(GlobalUnit.GetReportExtName(), new string[] { this.DATATABLE_NAME });
            DataTable table2 = reportDataSourceByRPT.Tables[this.DATATABLE_NAME];
            // num tracks the position inside a group (0 to 2), flag records that a 4-character
            // dbjf row has been seen, and flag2 stays true after a 3-character dbjf row until a
            // row of any other length except 4.
            int num = 0;
            const int num2 = 3;
            const int num3 = 4;
            bool flag = false;
            bool flag2 = false;
            string str = "借";
            foreach (DataRow row in dataSource.Rows)
            {
                row["mb"] = this.FormatNum(row["mb"].ToString());
                row["dbjf"] = this.FormatNum(row["dbjf"].ToString());
                row["mb"] = this.RemoveDot(row["mb"].ToString());
                row["dbjf"] = this.RemoveDot(row["dbjf"].ToString());
                row["me"] = this.FormatNum(row["me"].ToString());
                row["me"] = this.RemoveDot(row["me"].ToString());
                // The custom format adds thousands separators and writes negatives in parentheses,
                // e.g. 1234 becomes "1,234.00" and -1234 becomes "(1,234.00)". It is applied only
                // when NumCheck accepts the text with commas removed.
                if (this.NumCheck(row["mb"].ToString().Replace(",", "")))
                {
                    double num5 = Convert.ToDouble(row["mb"].ToString().Replace(",", ""));
                    row["mb"] = num5.ToString("#,##0.00;(#,##0.00)");
                }
                if (this.NumCheck(row["dbjf"].ToString().Replace(",", "")))
                {
                    double num6 = Convert.ToDouble(row["dbjf"].ToString().Replace(",", ""));
                    row["dbjf"] = num6.ToString("#,##0.00;(#,##0.00)");
                }
                if (this.NumCheck(row["me"].ToString().Replace(",", "")))
                {
                    double num7 = Convert.ToDouble(row["me"].ToString().Replace(",", ""));
                    row["me"] = num7.ToString("#,##0.00;(#,##0.00)");
                }
                // Zero-row tagging runs only when IsShowZero is set. It writes "1" into
                // displayTitle (and sometimes displayTitle2), the marker that GetList later turns
                // into a blank title.
                if (IsShowZero)
                {
                    // First case: after a 4-character dbjf row has been seen, with the counter at
                    // 1 and both mb and dbjf exactly "0.00", both titles are marked.
                    if (((flag && (num == 1)) && row["mb"].ToString().Equals("0.00")) && (row["dbjf"].ToString().Equals("0.00")))
                    {
                        row["displayTitle"] = "1";
                        row["displayTitle2"] = "1";
                    }
                    // Second case: with the counter at 2, all three amounts exactly "0.00" and
                    // getTitle accepting rytype, the left title is marked and the group state
                    // restarts.
                    if ((((flag && (num == 2)) && (row["mb"].ToString().Equals("0.00") && row["dbjf"].ToString().Equals("0.00"))) && row["me"].ToString().Equals("0.00")) && this.getTitle(row["rytype"].ToString()))
                    {
                        row["displayTitle"] = "1";
                        num = 0;
                        flag = false;
                    }
                    // The counter is driven by text length after formatting. A 4-character dbjf
                    // such as "0.00" sets flag and steps num 0→1→2→0, while "10.00" (5 characters)
                    // matches neither branch and only clears flag2.
                    if (num3 == row["dbjf"].ToString().Length)
                    {
                        flag = true;
                        if (num == 2)
                        {
                            num = 0;
                        }
                        else
                        {
                            num++;
                        }
                    }
                    else if (num2 == row["dbjf"].ToString().Length)
                    {
                        // For a 3-character dbjf: with neither flag set, num steps 0→1→2 and wraps
                        // to 1; if only flag is set, flag is cleared and num reset to 1. flag2 is
                        // set in either case.
                        if (!(flag2 || flag))
                        {
                            if (num == 2)
                            {
                                num = 1;
                            }
                            else
                            {
                                num++;
                            }
                        }
                        else if (!(!flag || flag2))
                        {
                            flag = false;
                            num = 1;
                        }
                        flag2 = true;
                    }
                    else
                    {
                        flag2 = false;
                    }
                }
                // Rows.Add assigns these values by column position, so this order must follow the
                // column order of the report table.
                object[] objArray1 = new object[] { row["SN"], row["displayTitle"], row["mb"], row["dbjf"], row["me"], row["SN2"], row["displayTitle2"], row["mb2"], row["me2"] };
                table2.Rows.Add(objArray1);
            }
            // With preserveChanges true, the fetched table, including the reformatted amounts, is
            // also merged into the report dataset.
            reportDataSourceByRPT.Merge(dataSource, true);
            // With no fetched rows the summary rows are skipped, because the lookups below read
            // the first match of each SN.
            if (dataSource.Rows.Count == 0)
            {
                return reportDataSourceByRPT;
            }
            DataRow[] rowArray = dataSource.Select("SN='21'");
            DataRow[] rowArray2 = dataSource.Select("SN='23'");
            DataRow[] rowArray3 = dataSource.Select("SN='25'");
            DataRow[] rowArray4 = dataSource.Select("SN='45'");
            DataRow[] rowArray5 = dataSource.Select("SN='47'");
            DataRow[] rowArray6 = dataSource.Select("SN='49'");
            // Row 22 gets SN 21 plus SN 23 (e.g. 1200.00 + -200.00 = 1000.00), row 26 takes SN 45,
            // rows 28 and 46 both take SN 47, and row 48 takes SN 25. Each of these SN values must
            // be present, since element 0 of every match array is read.
            decimal num9 = Convert.ToDecimal(rowArray[0]["dbjf"].ToString().Replace(",", ""));
            num9 += Convert.ToDecimal(rowArray2[0]["dbjf"].ToString().Replace(",", ""));
            decimal num10 = Convert.ToDecimal(rowArray3[0]["dbjf"].ToString().Replace(",", ""));
            decimal num11 = Convert.ToDecimal(rowArray4[0]["dbjf"].ToString().Replace(",", ""));
            decimal num12 = Convert.ToDecimal(rowArray5[0]["dbjf"].ToString().Replace(",", ""));
            // Each summary row is a nine-slot array with only SN, title and dbjf filled; the other
            // columns stay empty.
            object[] itemArray = new object[9];
            itemArray[0] = "22";
            itemArray[1] = "四、营业利润（亏损以\"-\"号填列）\r\n";
            itemArray[3] = Convert.ToString(num9);
            table2.Rows.Add(itemArray);
            object[] objArray3 = new object[9];
            objArray3[0] = "26";
            objArray3[1] = "五、利润总额（亏损总额以\"-\"号填列）\r\n";
            objArray3[3] = Convert.ToString(num11);
            table2.Rows.Add(objArray3);
            object[] objArray4 = new object[9];
            objArray4[0] = "28";
            objArray4[1] = "六、净利润（净亏损以\"-\"号填列）\r\n";
            objArray4[3] = Convert.ToString(num12);
            table2.Rows.Add(objArray4);
            object[] objArray5 = new object[9];
            objArray5[0] = "46";
            objArray5[1] = "七、净利润（净亏损以\"-\"号填列）\r\n";
            objArray5[3] = Convert.ToString(num12);
            table2.Rows.Add(objArray5);
            object[] objArray6 = new object[9];
            objArray6[0] = "48";
            objArray6[1] = "八、本年综合收益总额";
            objArray6[3] = Convert.ToString(num10);
            table2.Rows.Add(objArray6);
            // The three signature columns are added after all rows exist, with empty text as their
            // default.
            DataColumn column3 = new DataColumn("v1") {
                DefaultValue = ""
            };
            DataColumn column4 = new DataColumn("v2") {
                DefaultValue = ""
            };
            DataColumn column5 = new DataColumn("v3") {
                DefaultValue = ""
            };
            table2.Columns.Add(column3);
            table2.Columns.Add(column4);
            table2.Columns.Add(column5);
            // Row 48 was added just above, so these lookups find it, and the later [0] accesses
            // outside the checks still have a row to use.
            DataRow[] rowArray7 = table2.Select("SN='48'");
            if (rowArray7.Length > 0)
            {
                rowArray7[0]["v1"] = "单位负责人：" + this.year;
            }
            DataRow[] rowArray8 = table2.Select("SN='48'");
            if (rowArray8.Length > 0)
            {
                rowArray8[0]["v2"] = "财务负责人:" + this.year;
            }
            DataRow[] rowArray9 = table2.Select("SN='48'");
            if (rowArray9.Length > 0)
            {
                rowArray9[0]["v3"] = "制单人：" + this.year;
            }
            new frm集团().GetFz();
            TableUser user = new TableUser();
            // The engine's Now is set before the three ReplaceExcelString calls, which rewrite
            // each signature text against the decoded account list.
            FromulaCompute compute = new FromulaCompute("", user.Update);
            List<转分录.Account> list = new Decode().setAccounts(this.LIST);
            compute.Now = DateTime.Now;
            rowArray7[0]["v1"] = compute.ReplaceExcelString(rowArray7[0]["v1"].ToString(), list, "");
            rowArray8[0]["v2"] = compute.ReplaceExcelString(rowArray8[0]["v2"].ToString(), list, "");
            rowArray9[0]["v3"] = compute.ReplaceExcelString(rowArray9[0]["v3"].ToString(), list, "");
            return reportDataSourceByRPT;
        }

        /// <summary>
        /// Normalizes amount text to two decimals without separators: "" becomes "0.0" and then
        /// "0.00", and "1,234.5" becomes "1234.50". Parsing uses the current culture, non-numeric
        /// text throws, and null fails at Replace.
        /// </summary>
        private string FormatNum(string num)
        {
            string str = (num == string.Empty) ? "0.0" : num;
            string str2 = str.Replace(",", "");
            double num2 = Convert.ToDouble(str2);
            return num2.ToString("0.00");
        }

        /// <summary>
        /// True only when the whole text is a valid Int32, so "125" passes while "125.00", "" and
        /// values beyond the Int32 range do not.
        /// </summary>
        private bool NumCheck(string num)
        {
            int result = 0;
            return int.TryParse(num, out result);
        }

        public bool IsPrint
        {
            get
            {
                return this.isPrint;
            }
            set
            {
                this.isPrint = value;
            }
        }

        private void 利润表_Load(object sender, EventArgs e)
        {
            this.OpenReport();
        }

        private void ExportButton_Click(object sender, EventArgs e)
        {
            this.ExplortExcel();
        }

        /// <summary>
        /// Hooks the toolbar item at index 8 to this form's Excel export. Removing the handler
        /// before adding it keeps a repeated call from attaching it twice.
        /// </summary>
        private void ReplaceExportButton()
        {
            ToolStripItem item = this.crystalReportViewer1.ToolStrip.Items[8];
            item.Click -= new EventHandler(this.ExportButton_Click);
            item.Click += new EventHandler(this.ExportButton_Click);
        }

        /// <summary>
        /// Rebuilds the dataset and converts its first table into zcfzbModel rows, turning the "1"
        /// marker from zero-row tagging into a blank title. Returns null when the dataset is null
        /// or its first table has no rows.
        /// </summary>
        public List<zcfzbModel> GetList()
        {
            ReportsDataSet dataSet = this.GetDataSet();
            if ((dataSet == null) || (dataSet.Tables[0].Rows.Count == 0))
            {
                return null;
            }
            DataTable table = dataSet.Tables[0];
            List<zcfzbModel> list = new List<zcfzbModel>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                zcfzbModel item = new zcfzbModel();
                item.SN = table.Rows[i]["SN"].ToString();
                item.SN2 = table.Rows[i]["SN2"].ToString();
                if (table.Rows[i]["displayTitle"].ToString() == "1")
                {
                    item.displayTitle = "";
                }
                else
                {
                    item.displayTitle = table.Rows[i]["displayTitle"].ToString();
                }
                item.mb = table.Rows[i]["mb"].ToString();
                item.me = table.Rows[i]["me"].ToString();
                if (table.Rows[i]["displayTitle2"].ToString() == "1")
                {
                    item.displayTitle2 = "";
                }
                else
                {
                    item.displayTitle2 = table.Rows[i]["displayTitle2"].ToString();
                }
                item.mb2 = table.Rows[i]["mb2"].ToString();
                item.me2 = table.Rows[i]["me2"].ToString();
                list.Add(item);
            }
            return list;
        }

        private string RemoveDot(string num)
        {
            string str = (num == string.Empty) ? "0.0" : num;
            string str2 = str.Replace(",", "");
            double num2 = Convert.ToDouble(str2);
            return num2.ToString("0.00");
        }

        /// <summary>
        /// Three entries, each carrying the year, passed as extra values to the summary export.
        /// </summary>
        private List<stringValue> GetOtherList()
        {
            List<stringValue> list = new List<stringValue>();
            stringValue item = new stringValue {
                value = this.year
            };
            list.Add(item);
            stringValue value3 = new stringValue {
                value = this.year
            };
            list.Add(value3);
            stringValue value4 = new stringValue {
                value = this.year
            };
            list.Add(value4);
            return list;
        }

        /// <summary>
        /// Returns false with a message when GetList yields null. Otherwise it fills an
        /// eight-column string table, configures the template model with the output path, accounts
        /// and formula file, runs the export and returns true.
        /// </summary>
        public bool ExplortExcel()
        {
            bool flag = true;
            new ExplortUtility();
            DataTable dataSource = new DataTable("incomeStatement");
            dataSource.Columns.Add("SN", Type.GetType("System.String"));
            dataSource.Columns.Add("displayTitle", Type.GetType("System.String"));
            dataSource.Columns.Add("mb", Type.GetType("System.String"));
            dataSource.Columns.Add("me", Type.GetType("System.String"));
            dataSource.Columns.Add("SN2", Type.GetType("System.String"));
            dataSource.Columns.Add("displayTitle2", Type.GetType("System.String"));
            dataSource.Columns.Add("mb2", Type.GetType("System.String"));
            dataSource.Columns.Add("me2", Type.GetType("System.String"));
            List<zcfzbModel> list = this.GetList();
            if (list == null)
            {
                MessageBoxEx.Show("请先录入数据");
                return false;
            }
            // GetList is called again here, so the dataset is rebuilt once more. Amounts are
            // normalized with FormatNum, so an empty mb2 becomes "0.00" and "1,234.50" becomes
            // "1234.50".
            foreach (zcfzbModel _model in this.GetList())
            {
                DataRow row = dataSource.NewRow();
                row["SN"] = _model.SN;
                row["displayTitle"] = _model.displayTitle;
                row["mb"] = this.FormatNum(_model.mb.ToString());
                row["me"] = this.FormatNum(_model.me.ToString());
                row["SN2"] = _model.SN2;
                row["displayTitle2"] = _model.displayTitle2;
                row["mb2"] = this.FormatNum(_model.mb2.ToString());
                row["me2"] = this.FormatNum(_model.me2.ToString());
                dataSource.Rows.Add(row);
            }
            // The template is chosen first; SummaryRows is then read back from the model and
            // passed to the export together with the fixed arguments 6 and 10.
            ExcelModel excelModel = ExplortExcelModel.GetExcelModel("zl", "lrb.rpt");
            excelModel.OutPath = GlobalUnit.PrintFile(ref GlobalUnit.OutExcel);
            excelModel.DataSource = dataSource;
            string formulafile = Function.GetAppPath() + @"model\fomulesJSON.txt";
            List<转分录.Account> accounts = new Decode().setAccounts(this.LIST);
            excelModel.Accounts = accounts;
            excelModel.FormuleFile = formulafile;
            int summaryRows = excelModel.SummaryRows;
            excelModel.FormuleDate = DateTime.Now;
            List<stringValue> otherList = this.GetOtherList();
            excelModel.ExportToSummaryExcel(summaryRows, 6, 10, Settings.Default.bblrb, otherList);
            if (GlobalUnit.IsNotWord)
            {
                IniParam param = new IniParam();
                excelModel.OutPath = param.kjDir;
            }
            return flag;
        }

        /// <summary>
        /// Minimal holder for one extra value handed to the summary export.
        /// </summary>
        private class stringValue
        {
            private string _value;

            public string value
            {
                get
                {
                    return this._value;
                }
                set
                {
                    this._value = value;
                }
            }
        }

        /// <summary>
        /// One exported report line: a serial number, a title and two amounts for each of the left
        /// and right sides, all held as text.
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

            public string displayTitle
            {
                get
                {
                    return this._displayTitle;
                }
                set
                {
                    this._displayTitle = value;
                }
            }

            public string displayTitle2
            {
                get
                {
                    return this._displayTitle2;
                }
                set
                {
                    this._displayTitle2 = value;
                }
            }

            public string me
            {
                get
                {
                    return this._me;
                }
                set
                {
                    this._me = value;
                }
            }

            public string me2
            {
                get
                {
                    return this._me2;
                }
                set
                {
                    this._me2 = value;
                }
            }

            public string mb
            {
                get
                {
                    return this._mb;
                }
                set
                {
                    this._mb = value;
                }
            }

            public string mb2
            {
                get
                {
                    return this._mb2;
                }
                set
                {
                    this._mb2 = value;
                }
            }

            public string SN
            {
                get
                {
                    return this._SN;
                }
                set
                {
                    this._SN = value;
                }
            }

            public string SN2
            {
                get
                {
                    return this._SN2;
                }
                set
                {
                    this._SN2 = value;
                }
            }
        }
    }
}
