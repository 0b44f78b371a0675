/*
 * Shows a PeopleChange Crystal report in a full-window viewer and can send it straight to the
 * printer. When the form loads, CustomerDataSet runs two zcfzb queries and then either hides the
 * form with a warning or calls OpenReport. OpenReport sets the unit and year header formulas and
 * binds a subreport. It then walks the field objects in Section1, writing formatted values into
 * matching formula fields, and has customerReport customise Sections 1 and 2 from
 * GetZBYezzDataSet. Finally it refreshes, displays and optionally prints. The constructor also
 * adds the year to the shared static ModuleData.ModulDataList, and any exception raised during
 * Load is caught and shown as a message.
 */
namespace BRITEZA.Report
{
    using BaseClass;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using Pub.Utility;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using BRITEZA.Common;

    public class 权益变动表 : BaseForm
    {
        /// <summary>
        /// A new instance is created by each OpenReport call and disposed when the form closes.
        /// </summary>
        private PeopleChange customerReport;
        /// <summary>
        /// The year text feeds the 年 formula, the GetZBYezzDataSet query and the ModuleData entry
        /// added in the constructor.
        /// </summary>
        private string year;
        /// <summary>
        /// Subject code list from the constructor, passed on to CustomerDataSet and OpenReport.
        /// </summary>
        private List<string> LIST;
        private bool isPrint;
        /// <summary>
        /// Created in InitializeComponent, so it already exists when the Load handler first touches
        /// its formulas and sections.
        /// </summary>
        private BRITEZA.Report.PeopleChange PeopleChange1;
        private IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        /// <summary>
        /// Each construction adds another "year" entry to the shared static list; nothing in this
        /// class removes one. Because SizeToScreen is subscribed before InitializeComponent
        /// subscribes 权益变动表_Load, the window is sized before the report is built.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public 权益变动表(List<string> ls, string Year, string strBusynessDate)
        {
            base.Load += new EventHandler(this.SizeToScreen);
            this.InitializeComponent();
            this.year = Year;
            this.LIST = ls;
            ModulData data = new ModulData();
            data.Name = "year";
            data.Value = Year;
            ModuleData.ModulDataList.Add(data);
        }

        /// <summary>
        /// Both queries run before any check, so a failure in either one propagates to the catch in
        /// the Load handler. OpenReport is reached only when mxZCDataSet has at least one table and
        /// pz000 is not null. Only pz000's reference is checked, not its contents. Both sides of
        /// the row-count test against 0x26 call OpenReport with this.LIST.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CustomerDataSet(List<string> ls)
        {
            DataSet mxZCDataSet = BRITEZA.Common.zcfzb.GetMxZCDataSet(BRITEZA.Common.zcfzb.GetCurrentAllSubjectCode(ls), Form1.strMait);
            DataSet pz000 = BRITEZA.Common.zcfzb.GetPZ000(OracleDataHelper.ConnectionStringLocalTransaction);
            if (((mxZCDataSet != null) && (mxZCDataSet.Tables.Count > 0)) && (pz000 != null))
            {
                if (mxZCDataSet.Tables[0] != null)
                {
                    if (mxZCDataSet.Tables[0].Rows.Count < 0x26)
                    {
                        this.OpenReport(this.LIST);
                    }
                    else
                    {
                        this.OpenReport(this.LIST);
                    }
                }
            }
            else
            {
                // Hiding happens inside Load, so the form does not stay visible with an empty
                // viewer.
                base.Hide();
                Form1.ShowMessageBox("请先生成附注表!", "警告", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Asterisk);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ExplortExcel()
        {
            return true;
        }

        /// <summary>
        /// Same output as the other FormatNum helpers, with negatives in parentheses. Here there is
        /// no empty-string guard, so null or empty input makes double.Parse throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string FormatNum(string num)
        {
            string str = "";
            if (double.Parse(num) < 0.0)
            {
                str = "(";
            }
            return (str + string.Format("{0:N2}", double.Parse(num)).Replace("-", "") + ((str == "(") ? ")" : ""));
        }

        /// <summary>
        /// Mirror image of FormatNum: positive values are put in parentheses and negative values
        /// print without a sign. For example, "1500" gives "(1,500.00)", "-1500" gives "1,500.00"
        /// and "0" gives "0.00".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string FormatNum2(string num)
        {
            string str = "";
            if (double.Parse(num) > 0.0)
            {
                str = "(";
            }
            return (str + string.Format("{0:N2}", double.Parse(num)).Replace("-", "") + ((str == "(") ? ")" : ""));
        }

        /// <summary>
        /// Every single quote in the generated SQL is replaced with '$' so that the text can sit
        /// inside the single-quoted argument passed to pkg_report.test without ending that literal
        /// early.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataSet GetDataSet()
        {
            string sql = new sqlSet().GetZCFZB(this.year).Replace("'", "$");
            sql = "call pkg_report.test('" + sql + "')";
            return ProcedureHelper.GetDSFromProcedure(OracleDataHelper.ConnectionStringLocalTransaction, sql);
        }

        /// <summary>
        /// Builds exactly one zcfzbModel from Section2. For each field object whose FormulaName
        /// still has text after its quotes are removed, it strips the 权益变动表. prefix from the
        /// field's Name. If zcfzbModel has a property with that exact name, it stores the unquoted
        /// formula text there. GetProperty matches case-sensitively, so only names spelled exactly
        /// c1 to c12 are filled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<zcfzbModel> GetList()
        {
            List<zcfzbModel> list = new List<zcfzbModel>();
            // One model is shared by the whole loop, so a later field with the same name
            // overwrites the value from an earlier one.
            zcfzbModel model = new zcfzbModel();
            for (int i = 0; i < this.PeopleChange1.Section2.ReportObjects.Count; i++)
            {
                if (this.PeopleChange1.Section2.ReportObjects[i].Kind == ReportObjectKind.FieldObject)
                {
                    FieldObject element = (FieldObject) this.PeopleChange1.Section2.ReportObjects[i];
                    if (element.DataSource != null)
                    {
                        FieldDefinition dataSource = (FieldDefinition) element.DataSource;
                        if (dataSource.FormulaName.Replace("'", "").Length > 0)
                        {
                            PropertyInfo property = typeof(zcfzbModel).GetProperty(dataSource.Name.Replace("权益变动表.", ""));
                            if (property != null)
                            {
                                property.SetValue(model, dataSource.FormulaName.Replace("'", ""), null);
                            }
                        }
                    }
                }
            }
            list.Add(model);
            return list;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OpenReport(List<string> ls)
        {
            DataSet dataSetBytree = null;
            // customerReport only gets the logon info. The unit and year headers and everything
            // that is displayed and printed go through PeopleChange1.
            this.customerReport = new PeopleChange();
            this.customerReport.SetLogOnInfo(ConstHelper.SERVER_NAME, ConstHelper.CATALOG, ConstHelper.HUMANRESOURCEID, ConstHelper.HUMANRESOURCEPWD);
            // Formula text must be a Crystal string literal, so the value is wrapped in single
            // quotes. If Convert2String does not return a string, the as cast yields null and the
            // formula becomes the empty literal ''.
            this.PeopleChange1.DataDefinition.FormulaFields["单位"].Text = "'" + (ModuleData.Convert2String("ORGNAME") as string) + "'";
            // The year text is followed by 年度 and wrapped in single quotes, which again forms a
            // Crystal string literal.
            this.PeopleChange1.DataDefinition.FormulaFields["年"].Text = '\'' + this.year + "年度'";
            // The subreport is found by this name path, which must match the subreport's name in
            // the .rpt file.
            this.PeopleChange1.OpenSubreport("权益变动表_内部/子容器/权益内部").SetDataSource(dataSetBytree);
            DataSet zBYezzDataSet = BRITEZA.Common.zcfzb.GetZBYezzDataSet(ls, this.year);
            int num = 0;
            for (int i = 0; i < this.PeopleChange1.Section1.ReportObjects.Count; i++)
            {
                if (this.PeopleChange1.Section1.ReportObjects[i].Kind == ReportObjectKind.FieldObject)
                {
                    FieldObject element = (FieldObject) this.PeopleChange1.Section1.ReportObjects[i];
                    if (element.DataSource != null)
                    {
                        FieldDefinition dataSource = (FieldDefinition) element.DataSource;
                        if (((dataSource.FormulaName.Length > 0) || (dataSource.Name.Replace("权益变动表.", "") != "C1")) || (dataSource.Name.Replace("权益变动表.", "") != "C2"))
                        {
                            // s is the formula text with quotes removed and then trimmed. str3 is
                            // the field name without its prefix; for example, 权益变动表.C3 becomes C3.
                            string s = dataSource.FormulaName.Replace("'", "").Trim();
                            string str3 = dataSource.Name.Replace("权益变动表.", "");
                            string item = zcfzb.LstStr("权益");
                            // Assignment happens only when the field name appears in the
                            // comma-separated list and its formula text is non-empty. The
                            // matching field name is then used as the formula field key.
                            if (item.Split(new char[] { ',' }).Any<string>(p => ((p == str3) && !string.IsNullOrEmpty(s))))
                            {
                                // str3 is used directly as the formula key, so the report must
                                // define a formula field with that exact name or the lookup fails.
                                // For example, s = "2500.3" is written as "(2,500.30)" and s =
                                // "-2500.3" as "2,500.30".
                                this.PeopleChange1.DataDefinition.FormulaFields[str3].Text = this.FormatNum2(s);
                            }
                            // Field names C1 to C8 each select one summary formula: C1 实收, C2 资本,
                            // C3 减库, C4 其他, C5 专项, C6 盈余, C7 未分 and C8 少数. Each receives
                            // FormatNum2 of num's current value.
                            if (str3 == "C1")
                            {
                                this.PeopleChange1.DataDefinition.FormulaFields["实收"].Text = this.FormatNum2(num.ToString());
                                num = 0;
                            }
                            if (str3 == "C2")
                            {
                                this.PeopleChange1.DataDefinition.FormulaFields["资本"].Text = this.FormatNum2(num.ToString());
                            }
                            num = 0;
                            if (str3 == "C3")
                            {
                                this.PeopleChange1.DataDefinition.FormulaFields["减库"].Text = this.FormatNum2(num.ToString());
                                num = 0;
                            }
                            if (str3 == "C4")
                            {
                                this.PeopleChange1.DataDefinition.FormulaFields["其他"].Text = this.FormatNum2(num.ToString());
                                num = 0;
                            }
                            if (str3 == "C5")
                            {
                                this.PeopleChange1.DataDefinition.FormulaFields["专项"].Text = this.FormatNum2(num.ToString());
                                num = 0;
                            }
                            if (str3 == "C6")
                            {
                                this.PeopleChange1.DataDefinition.FormulaFields["盈余"].Text = this.FormatNum2(num.ToString());
                                num = 0;
                            }
                            if (str3 == "C7")
                            {
                                this.PeopleChange1.DataDefinition.FormulaFields["未分"].Text = this.FormatNum2(num.ToString());
                                num = 0;
                            }
                            if (str3 == "C8")
                            {
                                this.PeopleChange1.DataDefinition.FormulaFields["少数"].Text = this.FormatNum2(num.ToString());
                                num = 0;
                            }
                        }
                    }
                }
            }
            // Runs after all formula texts are set and before Refresh, so the section
            // customisation and the formula edits take effect together when the report is
            // refreshed.
            customerReport.CustomizeReport(this.PeopleChange1.Section1, this.PeopleChange1.Section2, zBYezzDataSet);
            this.PeopleChange1.Refresh();
            this.GetList();
            // The viewer receives PeopleChange1 only after its formulas, subreport and sections
            // have been prepared.
            this.crystalReportViewer1.ReportSource = this.PeopleChange1;
            // When IsPrint is set, one copy is sent to the default printer as the report opens.
            if (IsPrint)
            {
                // The print is uncollated, and a start and end page of 0 print every page.
                this.PeopleChange1.PrintToPrinter(1, false, 0, 0);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SizeToScreen(object sender, EventArgs e)
        {
            base.Width = (Screen.PrimaryScreen.Bounds.Width - 12) - 15;
            base.Height = (Screen.PrimaryScreen.Bounds.Height - 100) - 15;
            base.Location = new System.Drawing.Point(0, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.PeopleChange1 = new BRITEZA.Report.PeopleChange();
            base.SuspendLayout();
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.Cursor = Cursors.Default;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.Size = new System.Drawing.Size(0x36e, 0x11c);
            this.crystalReportViewer1.TabIndex = 1;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 13f);
            base.BackColor = System.Drawing.Color.FromArgb(0xef, 0xef, 0xef);
            base.ClientSize = new System.Drawing.Size(0x36e, 0x11c);
            base.Controls.Add(this.crystalReportViewer1);
            base.Name = "权益变动表";
            this.Text = "权益变动表";
            base.WindowState = FormWindowState.Maximized;
            base.FormClosing += new FormClosingEventHandler(this.权益变动_FormClosing);
            base.Load += new EventHandler(this.权益变动表_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Reads the viewer's private m_exportReportButton field, replaces it with a new kuozhan
        /// and invokes the viewer's non-public Refresh method. If the viewer has no field of that
        /// name, InvokeMember throws MissingFieldException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReplaceExportButton()
        {
            Type type = this.crystalReportViewer1.GetType();
            type.InvokeMember("m_exportReportButton", BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly | BindingFlags.GetField, null, this.crystalReportViewer1, null);
            type.InvokeMember("m_exportReportButton", BindingFlags.SetField | BindingFlags.IgnoreCase | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, this.crystalReportViewer1, new object[] { new kuozhan() });
            type.InvokeMember("Refresh", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.InvokeMethod, null, this.crystalReportViewer1, null);
        }

        /// <summary>
        /// customerReport is set only once OpenReport has run. After the warning path, or an
        /// exception before OpenReport, it is still null and nothing is disposed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 权益变动_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.customerReport != null)
            {
                this.customerReport.Dispose();
                GC.Collect();
            }
        }

        /// <summary>
        /// Any exception from the queries or the report setup ends up here, and its message is
        /// shown in a box. The form stays open in whatever state it had reached, possibly with no
        /// report source in the viewer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 权益变动表_Load(object sender, EventArgs e)
        {
            try
            {
                this.CustomerDataSet(this.LIST);
            }
            catch (Exception exception)
            {
                Form1 form = new Form1();
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new System.Drawing.Point(350, 300);
                Form1.ShowMessageBox(exception.Message, "提示", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1, MessageBoxIcon.Asterisk);
                form.Dispose();
            }
        }

        /// <summary>
        /// Read by OpenReport, which runs from Load. It must be set before the form loads for the
        /// report to print automatically.
        /// </summary>
        public bool IsPrint
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.isPrint;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.isPrint = value;
            }
        }

        /// <summary>
        /// Twelve string columns, c1 to c12, filled only by name through reflection in GetList.
        /// Renaming a property breaks that match without any compile error.
        /// </summary>
        public class zcfzbModel
        {
            private string _c1;
            private string _c10;
            private string _c11;
            private string _c12;
            private string _c2;
            private string _c3;
            private string _c4;
            private string _c5;
            private string _c6;
            private string _c7;
            private string _c8;
            private string _c9;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public zcfzbModel()
            {
            }

            public string c1
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this._c1;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this._c1 = value;
                }
            }

            public string c10
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this._c10;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this._c10 = value;
                }
            }

            public string c11
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this._c11;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this._c11 = value;
                }
            }

            public string c12
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this._c12;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this._c12 = value;
                }
            }

            public string c2
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this._c2;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this._c2 = value;
                }
            }

            public string c3
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this._c3;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this._c3 = value;
                }
            }

            public string c4
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this._c4;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this._c4 = value;
                }
            }

            public string c5
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this._c5;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this._c5 = value;
                }
            }

            public string c6
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this._c6;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this._c6 = value;
                }
            }

            public string c7
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this._c7;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this._c7 = value;
                }
            }

            public string c8
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this._c8;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this._c8 = value;
                }
            }

            public string c9
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return this._c9;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                    this._c9 = value;
                }
            }
        }
    }
}
