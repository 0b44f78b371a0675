/*
 * Builds a per-member yearly summary of equity total, transaction quantity and amount, and surplus
 * distribution total. These are summed from the year's voucher lines on the accounts that the
 * zd_memberAccount settings map to each column header. DataBindToControl drives the whole process:
 * it loads the members and the year's voucher lines into fields, reads each column's account list
 * with CodesOf, calls GetValuesByCodes for each member, and fills both the grid and the tree.
 * Load, 刷新 and an OK from the query dialog all run it.
 */
using BaseClass;
using BRITEZA.BLL;
using Pub.Class;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Maticsoft.DBUtility;
using System.Windows.Forms;


namespace BRITEZA.UI.Forms.高级查询
{

    /// <summary>
    /// Shows member account totals per year. A tree sits on the left and the grid fills the rest.
    /// </summary>
    public class frm成员账户 : BaseForm
    {
        private string codeCode;
        private string personCode;
        private string itemCode;
        private bool isBook;
        private int years;
        private int period;
        private zd_gl_accass bll辅助账 = new zd_gl_accass();
        private zd_gl_accvouch bll凭证 = new zd_gl_accvouch();
        private DataTable dt产品;





        /// <summary>
        /// 传入的人员系
        /// </summary>
        public String[] personCodes;
        /// <summary>
        /// DataBindToControl replaces this with the zd_person rows it selects, ordered by
        /// personCode. Each row yields one grid row and one tree node.
        /// </summary>
        public DataTable QueryedPersons;

        /// <summary>
        /// Holds every zd_gl_accvouch line of Years that has a personCode. It is loaded once per
        /// DataBindToControl, so GetValuesByCodes filters it in memory instead of querying once per
        /// member.
        /// </summary>
        private DataTable dt凭证;
        private DataTable dt辅助账;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn查询;
        private System.Windows.Forms.ToolStripButton btn刷新;
        private System.Windows.Forms.ToolStripButton btn关闭;
        private Pub.Controls.DataGridViewHelper.DataGridViewEx dgv;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripButton btn打印;
        private System.Windows.Forms.ToolStripButton btn导出;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 年度;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成员权益总额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交易量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交易额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 盈余分配总额;

        public frm成员账户()
        {
            InitializeComponent();
           
        }

        public string CodeCode { get; set; }

        /// <summary>
        /// Read only when personCodes is null or empty. It then names the single member to list,
        /// and when it is also empty, all members are listed.
        /// </summary>
        public string PersonCode { get; set; }

        /// <summary>
        /// Passed to every GetValuesByCodes call. Null or empty means lines of any item count.
        /// </summary>
        public string ItemCode { get; set; }

        /// <summary>
        /// The getter always returns true and the setter ignores its value, so the isBook field is
        /// never touched here.
        /// </summary>
        public bool IsBook
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Filters both the members' voucher lines and the account settings. It is 0 until it is
        /// set from outside or by the query dialog.
        /// </summary>
        public int Years { get; set; }

        public int Period { get; set; }


        /// <summary>
        /// Loading only calls DataBindToControl. No query dialog is shown first.
        /// </summary>
        private void frm成员交易2_Load(object sender, EventArgs e)
        {
           
            this.DataBindToControl();

        }











        /// <summary>
        /// The local _frm查询 hides the field of the same name. A fresh dialog is made on each click,
        /// and Frm查询 is not set by it; its values are the next query's.
        /// </summary>
        private void btn查询_Click(object sender, EventArgs e)
        {
            frm高级查询 _frm查询 = new frm高级查询();

            if (_frm查询.ShowDialog() == DialogResult.OK)
            {
                // The dialog's values replace the properties before the rebuild, because
                // DataBindToControl reads Years, PersonCode and ItemCode from them.
                Years = _frm查询.Years; Period = _frm查询.Period; CodeCode = _frm查询.CodeCode; PersonCode = _frm查询.PersonCode; ItemCode = _frm查询.ItemCode;
                DataBindToControl();
            }
        }

    

        private decimal GetValuesByCodes(string codeCodes, string personCode, string itemCode, int mbd, int years)
        {
            decimal ndc;
            return GetValuesByCodes(codeCodes, personCode, itemCode, mbd, years, out ndc);
        }

        /// <summary>
        /// The year's amount on the accounts codeCodes (comma-separated, each with its sub-accounts) for the
        /// member (and item, when given), from dt凭证: credit less debit for mbd 2, debit less credit else;
        /// ndc the quantity alike. 0 when no account is named.
        /// </summary>
        private decimal GetValuesByCodes(string codeCodes, string personCode, string itemCode, int mbd, int years, out decimal ndc)
        {
            ndc = 0;
            // Blank entries are skipped, so "501, ,502" yields 501 and 502. A dt凭证 that is still
            // null also gives 0 for both outputs.
            List<string> codes = new List<string>();
            foreach (string code in (codeCodes ?? "").Split(','))
                if (code.Trim() != "")
                    codes.Add(code.Trim());
            if (codes.Count == 0 || dt凭证 == null)
                return 0;
            decimal md = 0, mc = 0, nd = 0, nc = 0;
            foreach (DataRow row in dt凭证.Rows)
            {
                // A line counts only if its year and member match, its item matches when one is
                // given, and its account starts with one of the codes. With codes 501 and 502,
                // account 50101 counts and 503 does not.
                if (Convert.ToInt32(row["years"]) != years || Convert.ToString(row["personCode"]) != personCode
                    || !string.IsNullOrEmpty(itemCode) && Convert.ToString(row["itemCode"]) != itemCode
                    || !codes.Exists(code => Convert.ToString(row["codeCode"]).StartsWith(code)))
                    continue;
                // DBNull amounts and quantities count as 0, so a line that has only a debit adds
                // to md alone.
                md += row["md"] == DBNull.Value ? 0 : Convert.ToDecimal(row["md"]);
                mc += row["mc"] == DBNull.Value ? 0 : Convert.ToDecimal(row["mc"]);
                nd += row["nd"] == DBNull.Value ? 0 : Convert.ToDecimal(row["nd"]);
                nc += row["nc"] == DBNull.Value ? 0 : Convert.ToDecimal(row["nc"]);
            }
            // Worked example: md 100 and mc 300 give 200 for mbd 2, and -200 for any other mbd.
            // Quantities follow the same sign rule through nd and nc.
            ndc = mbd == 2 ? nc - nd : nd - nc;
            return mbd == 2 ? mc - md : md - mc;
        }

        /// <summary>The accounts the setting (成员账户取数) of this title names for the year, comma-separated.</summary>
        private string CodesOf(string displayTitle)
        {
            // Settings with a null years apply to every year, so they are joined with those of
            // Years. No match gives an empty string, which makes GetValuesByCodes return 0.
            List<string> codes = new List<string>();
            foreach (DataRow row in DbHelperSQL.Query("select codeCode from zd_memberAccount where displayTitle=@displayTitle and (years is null or years=@years)",
                new SqlParameter("@displayTitle", displayTitle), new SqlParameter("@years", Years)).Tables[0].Rows)
                codes.Add(Convert.ToString(row["codeCode"]));
            return string.Join(",", codes.ToArray());
        }

        /// <summary>
        /// One row per member (those passed in, else the one of PersonCode, else all) with the year's
        /// 成员权益总额, 交易量/交易额 and 盈余分配总额 on the accounts their settings name; the members
        /// also in the tree, under the year.
        /// </summary>
        private void DataBindToControl()
        {
            // personCodes takes precedence when it has entries, otherwise PersonCode alone is
            // used. Failing both, an empty array drops the where clause and every member is
            // listed.
            string[] persons = personCodes != null && personCodes.Length > 0 ? personCodes : string.IsNullOrEmpty(PersonCode) ? new string[0] : new[] { PersonCode };
            List<SqlParameter> parameters = new List<SqlParameter>();
            // Parameter names come from the running count, so members A and B give "in (@p0,@p1)"
            // with one parameter each.
            foreach (string person in persons)
                parameters.Add(new SqlParameter("@p" + parameters.Count, person));
            QueryedPersons = DbHelperSQL.Query("select * from zd_person" + (persons.Length == 0 ? "" : " where personCode in (" + string.Join(",", parameters.ConvertAll(p => p.ParameterName).ToArray()) + ")")
                + " order by personCode", parameters.ToArray()).Tables[0];
            dt凭证 = DbHelperSQL.Query("select * from zd_gl_accvouch where years=@years and personCode is not null", new SqlParameter("@years", Years)).Tables[0];
            // Settings are looked up by each column's header text, so renaming a header changes
            // which zd_memberAccount rows apply. 交易量 has no setting of its own and comes from the
            // quantities on the 交易额 accounts.
            string codes权益 = CodesOf(this.成员权益总额.HeaderText), codes交易 = CodesOf(this.交易额.HeaderText), codes盈余 = CodesOf(this.盈余分配总额.HeaderText);

            DataTable table = new DataTable();
            table.Columns.Add("年度", typeof(int));
            table.Columns.Add("成员", typeof(string));
            table.Columns.Add("成员权益总额", typeof(decimal));
            table.Columns.Add("交易量", typeof(decimal));
            table.Columns.Add("交易额", typeof(decimal));
            table.Columns.Add("盈余分配总额", typeof(decimal));
            // The tree is cleared and rebuilt on every run. It has one year node with a child for
            // each member, keyed by personCode and labelled with personName.
            treeView1.Nodes.Clear();
            TreeNode yearNode = treeView1.Nodes.Add(Years + "年");
            foreach (DataRow person in QueryedPersons.Rows)
            {
                string code = Convert.ToString(person["personCode"]);
                decimal 交易量;
                // Every value here uses mbd 2, so each column shows credit less debit.
                decimal 交易额 = GetValuesByCodes(codes交易, code, ItemCode, 2, Years, out 交易量);
                table.Rows.Add(Years, person["personName"], GetValuesByCodes(codes权益, code, ItemCode, 2, Years), 交易量, 交易额, GetValuesByCodes(codes盈余, code, ItemCode, 2, Years));
                yearNode.Nodes.Add(code, Convert.ToString(person["personName"]));
            }
            yearNode.Expand();
            this.dgv.DataSource = table;
            this.dgv.UpdateTotalRow();
            this.dgv.PutIndex();
        }

        private void btn关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }

 

      

        private void btn刷新_Click(object sender, EventArgs e)
        {
            this.DataBindToControl();
        }

        private void btn导出_Click(object sender, EventArgs e)
        {
            if (this.dgv.Rows.Count > 0)
            {
                this.dgv.ExportToExcel();
            }
            else
            {
                DG.ShowWarning("没有数据导出，导出失败");
            }
        }


        /// <summary>
        /// Set from outside. Nothing in this form reads it.
        /// </summary>
        private frm高级查询 _frm查询;

        public frm高级查询 Frm查询
        {
            get { return _frm查询; }
            set { _frm查询 = value; }
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
          
        }

        /// <summary>
        /// components is created in InitializeComponent and holds timer1, so disposing the form
        /// also disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added first, the tree second and the toolbar last, and docking takes them in
        /// reverse order. The toolbar therefore runs along the top, the 180-pixel tree down the
        /// left, and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn查询 = new System.Windows.Forms.ToolStripButton();
            this.btn刷新 = new System.Windows.Forms.ToolStripButton();
            this.btn打印 = new System.Windows.Forms.ToolStripButton();
            this.btn导出 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.btn关闭 = new System.Windows.Forms.ToolStripButton();
            this.dgv = new Pub.Controls.DataGridViewHelper.DataGridViewEx();
            this.年度 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成员权益总额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交易量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.交易额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.盈余分配总额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn查询,
            this.btn刷新,
            this.btn打印,
            this.btn导出,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.btn关闭});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(872, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // btn查询
            // 
            this.btn查询.Name = "btn查询";
            this.btn查询.Size = new System.Drawing.Size(60, 22);
            this.btn查询.Text = "查询(&Q)";
            this.btn查询.Click += new System.EventHandler(this.btn查询_Click);
            // 
            // btn刷新
            // 
            this.btn刷新.Name = "btn刷新";
            this.btn刷新.Size = new System.Drawing.Size(60, 22);
            this.btn刷新.Text = "刷新(&S)";
            this.btn刷新.Click += new System.EventHandler(this.btn刷新_Click);
            // 
            // btn打印
            // 
            this.btn打印.Name = "btn打印";
            this.btn打印.Size = new System.Drawing.Size(60, 22);
            this.btn打印.Text = "打印(&P)";
            // 
            // btn导出
            // 
            this.btn导出.Name = "btn导出";
            this.btn导出.Size = new System.Drawing.Size(60, 22);
            this.btn导出.Text = "导出(&E)";
            this.btn导出.Click += new System.EventHandler(this.btn导出_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0, 22);
            // 
            // btn关闭
            // 
            this.btn关闭.Name = "btn关闭";
            this.btn关闭.Size = new System.Drawing.Size(60, 22);
            this.btn关闭.Text = "关闭(&C)";
            this.btn关闭.Click += new System.EventHandler(this.btn关闭_Click);
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView1.Location = new System.Drawing.Point(0, 25);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(180, 403);
            this.treeView1.TabIndex = 1;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.年度,
            this.成员,
            this.成员权益总额,
            this.交易量,
            this.交易额,
            this.盈余分配总额});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(180, 25);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(692, 403);
            this.dgv.TabIndex = 2;
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            // 
            // 年度
            // 
            this.年度.DataPropertyName = "年度";
            this.年度.HeaderText = "年度";
            this.年度.Name = "年度";
            this.年度.ReadOnly = true;
            // 
            // 成员
            // 
            this.成员.DataPropertyName = "成员";
            this.成员.HeaderText = "成员";
            this.成员.Name = "成员";
            this.成员.ReadOnly = true;
            // 
            // 成员权益总额
            // 
            this.成员权益总额.DataPropertyName = "成员权益总额";
            this.成员权益总额.HeaderText = "成员权益总额";
            this.成员权益总额.Name = "成员权益总额";
            this.成员权益总额.ReadOnly = true;
            // 
            // 交易量
            // 
            this.交易量.DataPropertyName = "交易量";
            this.交易量.HeaderText = "交易量";
            this.交易量.Name = "交易量";
            this.交易量.ReadOnly = true;
            // 
            // 交易额
            // 
            this.交易额.DataPropertyName = "交易额";
            this.交易额.HeaderText = "交易额";
            this.交易额.Name = "交易额";
            this.交易额.ReadOnly = true;
            // 
            // 盈余分配总额
            // 
            this.盈余分配总额.DataPropertyName = "盈余分配总额";
            this.盈余分配总额.HeaderText = "盈余分配总额";
            this.盈余分配总额.Name = "盈余分配总额";
            this.盈余分配总额.ReadOnly = true;
            // 
            // frm成员账户
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 428);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frm成员账户";
            this.Text = "成员账户";
            this.Load += new System.EventHandler(this.frm成员交易2_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
