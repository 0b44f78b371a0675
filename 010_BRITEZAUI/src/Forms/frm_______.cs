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
        private bool IsShowMdc;
        private bool IsShowMe;
        private frm辅助明细账查询 frm辅助查询;
        private string CodeCode;
        private string[] CodeCode2;
        private int PeriodFrom;
        private int PeriodTo;
        private bool IsAll;
        private int _查询类型;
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
        private DataTable olddata;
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
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Text = "刷新";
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
            // 
            // tsbPre
            // 
            this.tsbPre.Name = "tsbPre";
            this.tsbPre.Text = "上一个";
            // 
            // tsbNext
            // 
            this.tsbNext.Name = "tsbNext";
            this.tsbNext.Text = "下一个";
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
            // 
            // tsb导出
            // 
            this.tsb导出.Name = "tsb导出";
            this.tsb导出.Text = "导出";
            // 
            // tsb批量导出
            // 
            this.tsb批量导出.Name = "tsb批量导出";
            this.tsb批量导出.Text = "批量导出";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            // 
            // tsbClose
            // 
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Text = "关闭";
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView1.Location = new System.Drawing.Point(0, 25);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(180, 475);
            this.treeView1.TabIndex = 1;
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
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
