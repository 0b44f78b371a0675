/*
 * Shows an auxiliary-accounting detail ledger for a range of subjects, one subject at a time. On
 * load, a one-shot timer opens the query dialog. The dialog's subject range and periods fill the
 * subject drop-down with every subject in range that has an auxiliary flag, and picking an entry
 * runs LoadCode. LoadCode sums the lines before the start period into an opening balance per
 * auxiliary item. It then walks the period's lines, carrying a running balance per item into
 * olddata and adding one tree node per item. Selecting a tree node filters olddata into DtData,
 * and Bind shows DtData and fills the year column.
 */
using System;
using BaseClass;
using Pub.Class;
using System.Data;
using BRITEZA.BLL;
using BRITEZA.Common;
using BRITEZA.Model;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Auxiliary detail ledger grouped by subject. tscbCode with the previous and next buttons
    /// moves between subjects, and the tree lists the groups.
    /// </summary>
    public class frm辅助明细账分组 : BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tscbCode;
        private System.Windows.Forms.ToolStripButton tsbNext;
        private System.Windows.Forms.ToolStripButton tsbPre;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripButton tsbClose;
        private System.Windows.Forms.ToolStripButton tsb打印;
        private System.Windows.Forms.ToolStripButton tsb批量导出;
        private System.Windows.Forms.DataGridViewTextBoxColumn mdcm;
        private System.Windows.Forms.DataGridViewTextBoxColumn med;
        private Pub.Controls.DataGridViewHelper.DataGridViewEx dgvData;
        /// <summary>
        /// Column1 has no DataPropertyName, so data binding leaves the year column empty unless it
        /// is filled in code.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn period;
        private System.Windows.Forms.DataGridViewTextBoxColumn days;
        private System.Windows.Forms.DataGridViewTextBoxColumn fuzhumingcheng;
        private System.Windows.Forms.DataGridViewTextBoxColumn mbdm;
        private System.Windows.Forms.DataGridViewTextBoxColumn mbcm;
        private System.Windows.Forms.DataGridViewTextBoxColumn md;
        private System.Windows.Forms.DataGridViewTextBoxColumn mc;
        private System.Windows.Forms.DataGridViewTextBoxColumn medHanzi;
        /// <summary>
        /// med holds the direction and is hidden. medHanzi shows the same direction as text in a
        /// visible column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn me;
        private System.Windows.Forms.DataGridViewTextBoxColumn fuzhumingchengCode;
        private System.Windows.Forms.ToolStripLabel toolStripButton1;
        private System.Windows.Forms.ToolStripButton tsb导出;

        /// <summary>
        /// DtData is the table behind the grid. olddata is kept separately, so one can be swapped
        /// without losing the other.
        /// </summary>
        private DataTable DtData;
        private string TableName;
        /// <summary>
        /// IsShowMdc and IsShowMe come from the query dialog and are only passed on to the print
        /// report; the grid here does not read them.
        /// </summary>
        private bool IsShowMdc;
        private bool IsShowMe;
        private frm辅助明细账查询 frm辅助查询;
        private string CodeCode;
        /// <summary>
        /// The search fills this with every matching subject code, in the order GetModelList
        /// returns them; the same array becomes the items of tscbCode.
        /// </summary>
        private string[] CodeCode2;
        /// <summary>
        /// PeriodFrom and PeriodTo are 1-based months (1 to 12 when IsAll is set); LoadCode treats
        /// periods 0 to PeriodFrom - 1 as the opening balance.
        /// </summary>
        private int PeriodFrom;
        private int PeriodTo;
        private bool IsAll;
        private int _查询类型;
        /// <summary>
        /// Created on the first search with _查询类型 and reused by every later search.
        /// </summary>
        public frm辅助明细账查询 Frm分组查询;

        /// <summary>
        /// 是否在关闭时，注册下一节点窗体的关闭
        /// </summary>
        private bool toclose = true;

        /// <summary>
        /// This is kept apart from CodeCode and CodeCode2, so the subject used in searches may
        /// differ from the one shown.
        /// </summary>
        private string CodeCodeSqlSearch;
        private BRITEZA.BLL.zd_code bllcode = new BRITEZA.BLL.zd_code();//科目表;
        private bool isRunBack;
        private string excelPath;
        /// <summary>
        /// olddata holds every line of the current subject and is rebuilt by each LoadCode;
        /// selecting a tree node copies a subset of it into DtData.
        /// </summary>
        private DataTable olddata;
        /// <summary>
        /// 查询的年度: 登录的帐套的年度 (与报表菜单相同)
        /// </summary>
        private int years = BaseClass.DBConnection.NowYear;
        #region ** 写死的类**
        /// <summary>
        /// Each form creates its own BLL instances for vouchers, customers, items and persons. No
        /// instance is shared between windows.
        /// </summary>
        private BRITEZA.BLL.zd_gl_accvouch BllAccvouch = new BRITEZA.BLL.zd_gl_accvouch();
        private BRITEZA.BLL.zd_customer BllCustomer = new BRITEZA.BLL.zd_customer();
        private BRITEZA.BLL.zd_item BllItem = new BRITEZA.BLL.zd_item();
        private BRITEZA.BLL.zd_person BllPerson = new BRITEZA.BLL.zd_person();
        #endregion

        public frm辅助明细账分组()
        {
            InitializeComponent();
            this._查询类型 = 4;//按科目范围查询 (科目从 CodeCode 到 CodeCode2)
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
        /// The order of the grid's bound columns matters: LoadCode builds olddata from them in this
        /// order and adds row values by position, so adding, removing or reordering a bound column
        /// here means changing the Rows.Add call too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tscbCode = new System.Windows.Forms.ToolStripComboBox();
            this.tsbPre = new System.Windows.Forms.ToolStripButton();
            this.tsbNext = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsb打印 = new System.Windows.Forms.ToolStripButton();
            this.tsb导出 = new System.Windows.Forms.ToolStripButton();
            this.tsb批量导出 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripLabel();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.dgvData = new Pub.Controls.DataGridViewHelper.DataGridViewEx();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.period = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.days = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fuzhumingcheng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mbdm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mbcm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.md = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mdcm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.med = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.medHanzi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.me = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fuzhumingchengCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSearch,
            this.tsbRefresh,
            this.toolStripLabel1,
            this.tscbCode,
            this.tsbPre,
            this.tsbNext,
            this.toolStripLabel2,
            this.toolStripLabel3,
            this.tsb打印,
            this.tsb导出,
            this.tsb批量导出,
            this.toolStripButton1,
            this.tsbClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // tsbSearch
            // 
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Text = "查询";
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Text = "刷新";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "科目：";
            // 
            // tscbCode
            // 
            this.tscbCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbCode.Name = "tscbCode";
            this.tscbCode.Size = new System.Drawing.Size(200, 25);
            this.tscbCode.SelectedIndexChanged += new System.EventHandler(this.tscbCode_SelectedIndexChanged);
            // 
            // tsbPre
            // 
            this.tsbPre.Name = "tsbPre";
            this.tsbPre.Text = "上一个";
            this.tsbPre.Click += new System.EventHandler(this.tsbPre_Click);
            // 
            // tsbNext
            // 
            this.tsbNext.Name = "tsbNext";
            this.tsbNext.Text = "下一个";
            this.tsbNext.Click += new System.EventHandler(this.tsbNext_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            // 
            // tsb打印
            // 
            this.tsb打印.Name = "tsb打印";
            this.tsb打印.Text = "打印";
            this.tsb打印.Click += new System.EventHandler(this.tsb打印_Click);
            // 
            // tsb导出
            // 
            this.tsb导出.Name = "tsb导出";
            this.tsb导出.Text = "导出";
            this.tsb导出.Click += new System.EventHandler(this.tsb导出_Click);
            // 
            // tsb批量导出
            // 
            this.tsb批量导出.Name = "tsb批量导出";
            this.tsb批量导出.Text = "批量导出";
            this.tsb批量导出.Click += new System.EventHandler(this.tsb批量导出_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            // 
            // tsbClose
            // 
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Text = "关闭";
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView1.Location = new System.Drawing.Point(0, 25);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(180, 475);
            this.treeView1.TabIndex = 1;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.period,
            this.days,
            this.fuzhumingcheng,
            this.mbdm,
            this.mbcm,
            this.md,
            this.mc,
            this.mdcm,
            this.med,
            this.medHanzi,
            this.me,
            this.fuzhumingchengCode});
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(180, 25);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(820, 475);
            this.dgvData.TabIndex = 2;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "年";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 50;
            // 
            // period
            // 
            this.period.DataPropertyName = "period";
            this.period.HeaderText = "月";
            this.period.Name = "period";
            this.period.ReadOnly = true;
            this.period.Width = 40;
            // 
            // days
            // 
            this.days.DataPropertyName = "days";
            this.days.HeaderText = "日";
            this.days.Name = "days";
            this.days.ReadOnly = true;
            this.days.Width = 40;
            // 
            // fuzhumingcheng
            // 
            this.fuzhumingcheng.DataPropertyName = "fuzhumingcheng";
            this.fuzhumingcheng.HeaderText = "辅助名称";
            this.fuzhumingcheng.Name = "fuzhumingcheng";
            this.fuzhumingcheng.ReadOnly = true;
            // 
            // mbdm
            // 
            this.mbdm.DataPropertyName = "mbdm";
            this.mbdm.HeaderText = "期初借方";
            this.mbdm.Name = "mbdm";
            this.mbdm.ReadOnly = true;
            // 
            // mbcm
            // 
            this.mbcm.DataPropertyName = "mbcm";
            this.mbcm.HeaderText = "期初贷方";
            this.mbcm.Name = "mbcm";
            this.mbcm.ReadOnly = true;
            // 
            // md
            // 
            this.md.DataPropertyName = "md";
            this.md.HeaderText = "借方";
            this.md.Name = "md";
            this.md.ReadOnly = true;
            // 
            // mc
            // 
            this.mc.DataPropertyName = "mc";
            this.mc.HeaderText = "贷方";
            this.mc.Name = "mc";
            this.mc.ReadOnly = true;
            // 
            // mdcm
            // 
            this.mdcm.DataPropertyName = "mdcm";
            this.mdcm.HeaderText = "借贷差额";
            this.mdcm.Name = "mdcm";
            this.mdcm.ReadOnly = true;
            // 
            // med
            // 
            this.med.DataPropertyName = "med";
            this.med.HeaderText = "方向";
            this.med.Name = "med";
            this.med.ReadOnly = true;
            this.med.Visible = false;
            // 
            // medHanzi
            // 
            this.medHanzi.DataPropertyName = "medHanzi";
            this.medHanzi.HeaderText = "方向";
            this.medHanzi.Name = "medHanzi";
            this.medHanzi.ReadOnly = true;
            this.medHanzi.Width = 50;
            // 
            // me
            // 
            this.me.DataPropertyName = "me";
            this.me.HeaderText = "余额";
            this.me.Name = "me";
            this.me.ReadOnly = true;
            // 
            // fuzhumingchengCode
            // 
            this.fuzhumingchengCode.DataPropertyName = "fuzhumingchengCode";
            this.fuzhumingchengCode.HeaderText = "辅助编码";
            this.fuzhumingchengCode.Name = "fuzhumingchengCode";
            this.fuzhumingchengCode.ReadOnly = true;
            this.fuzhumingchengCode.Visible = false;
            // 
            // frm辅助明细账分组
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 500);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "frm辅助明细账分组";
            this.Text = "辅助明细账";
            this.Load += new System.EventHandler(this.frm辅助明细账分组_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 窗体显示后再打开查询对话框
        /// </summary>
        private void frm辅助明细账分组_Load(object sender, EventArgs e)
        {
            timer1.Start();
        }

        /// <summary>
        /// Stopping first makes the timer fire once, so the query dialog opens a single time per
        /// load.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            tsbSearch_Click(sender, e);
        }

        /// <summary>
        /// 查询: 对话框选科目范围与期间; 科目下拉框列出范围内 (含下级) 有辅助核算的科目, 显示第一个
        /// </summary>
        private void tsbSearch_Click(object sender, EventArgs e)
        {
            if (Frm分组查询 == null)
                Frm分组查询 = new frm辅助明细账查询(_查询类型);
            if (Frm分组查询.ShowDialog(this) != DialogResult.OK)
                return;
            CodeCode = Frm分组查询.CodeCode;
            //对话框的期间是列表位置 (0 为 1 月)
            PeriodFrom = Frm分组查询.PeriodFrom + 1;
            PeriodTo = Frm分组查询.PeriodTo + 1;
            IsAll = Frm分组查询.IsAll;
            // IsAll overrides whatever periods were chosen with the whole year.
            if (IsAll)
            {
                PeriodFrom = 1;
                PeriodTo = 12;
            }
            IsShowMdc = Frm分组查询.IsShowMdc;
            IsShowMe = Frm分组查询.IsShowMe;
            // An empty upper bound falls back to the start code, so a single-subject query still
            // takes that subject and its subordinates through the StartsWith test.
            string to = Frm分组查询.CodeCode2 == "" ? CodeCode : Frm分组查询.CodeCode2;
            List<string> codes = new List<string>();
            // Ordinal comparison keeps the range byte-wise, and StartsWith also admits
            // subordinates of the upper bound, which sort after it: with CodeCode 1001 and to
            // 1122, subject 112201 fails the <= test but passes StartsWith. Only subjects with at
            // least one auxiliary flag set are kept.
            foreach (BRITEZA.Model.zd_code code in bllcode.GetModelList(""))
                if (string.CompareOrdinal(code.codeCode, CodeCode) >= 0 && (to == "" || string.CompareOrdinal(code.codeCode, to) <= 0 || code.codeCode.StartsWith(to))
                    && code.isPerson + code.isCustomer + code.isSuppliers + code.isItem + code.isDepartment > 0)
                    codes.Add(code.codeCode);
            CodeCode2 = codes.ToArray();
            tscbCode.Items.Clear();
            tscbCode.Items.AddRange(CodeCode2);
            treeView1.Nodes.Clear();
            dgvData.DataSource = null;
            // Setting the index raises SelectedIndexChanged, which loads the first subject; with
            // no match the tree and grid stay empty.
            if (CodeCode2.Length > 0)
                tscbCode.SelectedIndex = 0;
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            if (tscbCode.SelectedIndex >= 0)
                LoadCode();
        }

        private void tscbCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadCode();
        }

        private void tsbPre_Click(object sender, EventArgs e)
        {
            // Both buttons stop at the ends of the list, and each index change reloads through
            // SelectedIndexChanged.
            if (tscbCode.SelectedIndex > 0)
                tscbCode.SelectedIndex--;
        }

        private void tsbNext_Click(object sender, EventArgs e)
        {
            if (tscbCode.SelectedIndex < tscbCode.Items.Count - 1)
                tscbCode.SelectedIndex++;
        }

        /// <summary>
        /// 当前科目的辅助明细账 (ZD_Report_BLL.GetAuxLines, 按辅助项排列): 树列出辅助项, 表格每行凭证列出
        /// 该辅助项在此行前的余额 (期初借方/贷方)、借贷发生、差额、方向与余额; 期初为起始期以前 (含第 0 期期初凭证) 的发生
        /// </summary>
        private void LoadCode()
        {
            // The combo items are the code strings themselves, so its text is the subject code.
            BRITEZA.Model.zd_code code = bllcode.GetModel(tscbCode.Text);
            string auxColumn = AuxColumn(code);
            Dictionary<string, string> names = AuxNames(auxColumn);
            Dictionary<string, decimal> balances = new Dictionary<string, decimal>();
            decimal before;
            // First pass: lines from period 0 (opening vouchers) up to the period before
            // PeriodFrom build each item's opening balance as debit minus credit; with PeriodFrom
            // 1 only period 0 counts.
            foreach (DataRow r in ZD_Report_BLL.GetAuxLines(code.codeCode, years, 0, PeriodFrom - 1, false, auxColumn).Rows)
            {
                balances.TryGetValue(r["auxCode"].ToString(), out before);
                balances[r["auxCode"].ToString()] = before + Amount(r["md"]) - Amount(r["mc"]);
            }
            olddata = new DataTable();
            // Only columns with a DataPropertyName become table columns, so the year column is
            // left out and the table gets 12 columns in grid order, matching the positional
            // Rows.Add below.
            foreach (DataGridViewColumn column in dgvData.Columns)
                if (column.DataPropertyName != "")
                    olddata.Columns.Add(column.DataPropertyName);
            treeView1.Nodes.Clear();
            TreeNode root = treeView1.Nodes.Add(code.codeCode, code.codeCode + " " + code.codeName);
            // The second pass over the query periods carries on each item's running balance from
            // its opening total.
            foreach (DataRow r in ZD_Report_BLL.GetAuxLines(code.codeCode, years, PeriodFrom, PeriodTo, false, auxColumn).Rows)
            {
                string aux = r["auxCode"].ToString();
                string name;
                if (!names.TryGetValue(aux, out name))
                    name = aux;
                // The auxiliary code is the node key, so each item gets one node however many
                // lines it has.
                if (!root.Nodes.ContainsKey(aux))
                    root.Nodes.Add(aux, name);
                balances.TryGetValue(aux, out before);
                decimal md = Amount(r["md"]), mc = Amount(r["mc"]);
                decimal after = before + md - mc;
                balances[aux] = after;
                // Example: before 100, debit 30 and credit 50 give after 80, so 期初借方 shows 100.00,
                // 期初贷方 is blank, the difference is -20.00, med is 1, 借 is shown, and the balance
                // is 80.00. A before of -40 shows as 期初贷方 40.00, and an after of 0 shows 平 with a
                // blank balance.
                olddata.Rows.Add(r["period"], r["billDate"] == DBNull.Value ? "" : Convert.ToDateTime(r["billDate"]).Day.ToString(), name,
                    Num(Math.Max(before, 0)), Num(Math.Max(-before, 0)), Num(md), Num(mc), Num(md - mc),
                    Math.Sign(after), after > 0 ? "借" : (after < 0 ? "贷" : "平"), Num(Math.Abs(after)), aux);
            }
            root.Expand();
            // The grid first shows every line of the subject, the same as selecting the root node.
            DtData = olddata;
            Bind();
        }

        /// <summary>
        /// 选辅助项只列它的行, 选科目列全部
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Clone copies only the schema, so rows are imported one by one: the root node has no
            // parent and keeps every row, while a child node keeps rows whose hidden
            // fuzhumingchengCode equals its key.
            DtData = olddata.Clone();
            foreach (DataRow r in olddata.Rows)
                if (e.Node.Parent == null || r["fuzhumingchengCode"].ToString() == e.Node.Name)
                    DtData.ImportRow(r);
            Bind();
        }

        private void Bind()
        {
            dgvData.DataSource = DtData;
            // Column1 is unbound, so the year has to be written into each row again after every
            // rebind.
            foreach (DataGridViewRow row in dgvData.Rows)
                row.Cells[Column1.Index].Value = years;
        }

        /// <summary>
        /// 凭证的辅助核算列: 科目的第一个辅助核算 (与报表 BRITEZA.Report.frm辅助明细账分组 相同), 否则个人
        /// </summary>
        private static string AuxColumn(BRITEZA.Model.zd_code code)
        {
            // The first flag in this order wins: a subject marked both customer and item reads
            // customerCode, and a subject with no flag set falls back to personCode.
            if (code.isCustomer == 1) return "customerCode";
            if (code.isSuppliers == 1) return "vendorCode";
            if (code.isItem == 1) return "itemCode";
            if (code.isDepartment == 1) return "departmentCode";
            return "personCode";
        }

        /// <summary>
        /// 辅助项的名称: 客户、成员取自客户表、成员表; 其他辅助项显示编码
        /// </summary>
        private Dictionary<string, string> AuxNames(string auxColumn)
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            // Only the customer and person tables supply names; for other columns the dictionary
            // stays empty and LoadCode shows the code instead.
            DataSet ds = auxColumn == "customerCode" ? BllCustomer.GetList("") : (auxColumn == "personCode" ? BllPerson.GetList("") : null);
            if (ds != null)
                foreach (DataRow r in ds.Tables[0].Rows)
                    names[r[auxColumn].ToString()] = r[auxColumn.Replace("Code", "Name")].ToString();
            return names;
        }

        private static decimal Amount(object value)
        {
            // Null amounts from the database count as zero.
            return value == DBNull.Value ? 0 : Convert.ToDecimal(value);
        }

        private static string Num(decimal value)
        {
            // Zero becomes an empty cell rather than 0.00; 1234.5 shows as 1,234.50.
            return value == 0 ? "" : value.ToString("#,##0.00");
        }

        /// <summary>
        /// 打印: 报表窗体 (BRITEZA.Report.frm辅助明细账分组) 打开同一科目、同一期间
        /// </summary>
        private void tsb打印_Click(object sender, EventArgs e)
        {
            // The report gets the grid's subject, year and periods, plus the dialog's display
            // flags.
            BRITEZA.Report.frm辅助明细账分组 report = new BRITEZA.Report.frm辅助明细账分组(tscbCode.Text, years, PeriodFrom, PeriodTo, false, IsShowMdc, IsShowMe, false);
            report.MdiParent = this.MdiParent;
            report.Show();
        }

        private void tsb导出_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is shown, so a tree filter limits the rows, and uses the
            // form's caption as the title.
            new HelperNPOI().ExportToExcel(dgvData, this.Text);
        }

        /// <summary>
        /// 批量导出: 每个科目的辅助明细账写成所选文件夹中的一个 Excel 文件 (科目编码.xls)
        /// </summary>
        private void tsb批量导出_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                excelPath = dialog.SelectedPath;
            }
            for (int i = 0; i < tscbCode.Items.Count; i++)
            {
                // Assigning the index it already has raises no SelectedIndexChanged, so the
                // current subject is loaded here; for any other index the assignment below
                // triggers LoadCode before the export.
                if (tscbCode.SelectedIndex == i)
                    LoadCode();
                tscbCode.SelectedIndex = i;
                // LoadCode resets the grid to all of the subject's lines, so each file holds the
                // whole subject and is named after its code in the chosen folder.
                new HelperNPOI().ExportToExcel(dgvData, tscbCode.Text, System.IO.Path.Combine(excelPath, tscbCode.Text + ".xls"));
            }
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
