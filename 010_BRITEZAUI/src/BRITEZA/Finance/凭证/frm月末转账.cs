/*
 * Builds month-end carry-over vouchers for a chosen year and period. For each carry-over type (the
 * selected one, or every type when 全部 is ticked), CreatJieZhuan reads that type's settings in sort
 * order. For each setting, fnInsertAccvuch turns every account's occurrences and balances into a
 * line on the side GetMoeny picks, fn统一处理 adds balancing lines on the setting's target accounts
 * and stamps the digest and sign, and the lines are merged into one table. btn生成结转凭证 then numbers
 * the voucher after the period's highest numeric code, dates it on the period's last day, saves it
 * and, if asked, checks and books it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Pub.Core;
using Pub.Core.Interfaces;
using BaseClass;
using BRITEZA.BLL;
using BRITEZA.Common;
using BRITEZA.Model;

namespace BRITEZA.Finance.凭证
{
    /// <summary>
    /// 月末转账: generates the carry-over vouchers of a period from the carry-over settings
    /// (zd_gl_carryOver) and the accounts' occurrences and balances.
    /// </summary>
    public class frm月末转账 : BaseForm
    {
        /// <summary>
        /// Shared voucher business object; CreatJieZhuan's table comes from it and is saved through
        /// it, so the table's DataSet is the one SaveDataSet receives.
        /// </summary>
        BRITEZA.BLL.zd_gl_accvouch bllAccvouch = new BRITEZA.BLL.zd_gl_accvouch();
        BRITEZA.BLL.zd_code bllCode = new BRITEZA.BLL.zd_code();
        System.Data.DataTable Dt会计科目2;
        BRITEZA.BLL.zd_gl_carryOver bllCarryOver = new BRITEZA.BLL.zd_gl_carryOver();
        public frm月末转账()
        {
            InitializeComponent();
        }

        private void btn取消_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm月末转账_Load(object sender, EventArgs e)
        {
            // The years that have vouchers (at least the year in use), the periods and the carry-over types.
            DataTable years = bllAccvouch.GetListOfYears().Tables[0];
            // Lists the years that already have vouchers, then adds the working year if it is
            // missing, so it can always be chosen.
            foreach (DataRow dr in years.Rows)
                cmb年.Items.Add(dr["years"].ToString());
            if (!cmb年.Items.Contains(DBConnection.NowYear.ToString()))
                cmb年.Items.Add(DBConnection.NowYear.ToString());
            cmb年.SelectedItem = DBConnection.NowYear.ToString();
            for (int i = 1; i <= 12; i++)
                cmb期间.Items.Add(i.ToString());
            // The current month when the working year is this calendar year, otherwise period 12;
            // the index is the month minus one.
            cmb期间.SelectedIndex = (DBConnection.NowYear == DateTime.Now.Year ? DateTime.Now.Month : 12) - 1;
            cmb结转类型.DisplayMember = "carryOverName";
            cmb结转类型.ValueMember = "carryOverCode";
            cmb结转类型.DataSource = bllCarryOver.GetListOfCarryOver().Tables[0];
        }

        private void chk全部_Click(object sender, EventArgs e)
        {
            // With 全部 ticked the single type is ignored, so the combo is disabled.
            cmb结转类型.Enabled = !chk全部.Checked;
        }
        private void btn确定_Click(object sender, EventArgs e)
        {
            // Generates and then closes, whether or not any voucher was made.
            btn生成结转凭证_Click(sender, e);
            this.Close();
        }


        /// <summary>
        /// The lines of one carry-over voucher: each setting's source accounts carried to its
        /// target accounts. Empty when nothing is to be carried.
        /// </summary>
        private System.Data.DataTable CreatJieZhuan(int years, int period, string carryOverCode)
        {
            // An empty table with the voucher schema. It belongs to the DataSet later passed to
            // SaveDataSet, so each setting's lines are merged into it rather than into a new
            // table.
            System.Data.DataTable dt = bllAccvouch.GetList("1=0").Tables[0];
            DataTable dtCarryOver = Maticsoft.DBUtility.DbHelperSQL.Query("select * from zd_gl_carryOver where carryOverCode=@carryOverCode order by sort,id", new System.Data.SqlClient.SqlParameter("@carryOverCode", carryOverCode)).Tables[0];
            foreach (DataRow drCarryOver in dtCarryOver.Rows)
            {
                // Each setting fills a fresh empty clone, so its balancing totals in fn统一处理 cover
                // only its own lines. The 1 passed as the side is replaced by GetMoeny's result
                // for each account.
                DataTable lines = fnInsertAccvuch(drCarryOver, dt.Clone(), drCarryOver["codeCode"].ToString(), 1, years, period, carryOverCode);
                fn统一处理(lines, drCarryOver, carryOverCode);
                // Merge appends the setting's rows to dt in setting order.
                dt = fn合并表格(dt, lines);
            }
            return dt;
        }
        /// <summary>
        /// One line per account under codeCode with something to carry: its amount (GetMoeny) on
        /// the side bd.
        /// </summary>
        private System.Data.DataTable fnInsertAccvuch(System.Data.DataRow drCarryOver, System.Data.DataTable dtAccvouch, string codeCode, int bd, int years, int period, string carryOverCode)
        {
            // One row for each account returned for codeCode in that year and period.
            foreach (DataRow drCode in bllAccvouch.GetOccursAndBalance(codeCode, years, period).Rows)
            {
                // bd comes back as 1 for debit or -1 for credit and picks the column below.
                decimal money = GetMoeny(drCarryOver, drCode, years, period, out bd);
                // Accounts with nothing to carry add no line.
                if (money == 0)
                    continue;
                DataRow row = dtAccvouch.NewRow();
                row["codeCode"] = drCode["codeCode"];
                row["md"] = bd == 1 ? money : 0;
                row["mc"] = bd == -1 ? money : 0;
                dtAccvouch.Rows.Add(row);
            }
            return dtAccvouch;
        }

        /// <summary>
        /// The setting's digest on its lines and the balancing lines on its target accounts.
        /// </summary>
        private void fn统一处理(System.Data.DataTable inputDataTable, System.Data.DataRow drCarryOver, string carryOverCode)
        {
            // A setting with no lines gets no balancing lines, no digest and no sign.
            if (inputDataTable.Rows.Count == 0)
                return;
            // Totals are taken before the balancing rows are imported, so they cover the source
            // lines only.
            foreach (DataRow row in fn合并凭证(inputDataTable, drCarryOver["codeCode_d"].ToString(), drCarryOver["codeCode_c"].ToString()).Rows)
                inputDataTable.ImportRow(row);
            // The setting's own digest, or the type name when that is empty.
            string digest = drCarryOver["digestName"].ToString() != "" ? drCarryOver["digestName"].ToString() : drCarryOver["carryOverName"].ToString();
            foreach (DataRow row in inputDataTable.Rows)
            {
                row["digestName"] = digest;
                // Runs after the import, so the balancing lines get the same digest and sign; an
                // empty sign defaults to 记.
                row["signName"] = drCarryOver["signName"].ToString() != "" ? drCarryOver["signName"] : "记";
            }
        }

        private DataTable fn合并表格(DataTable inputDataTable1, DataTable inputDataTable2)
        {
            inputDataTable1.Merge(inputDataTable2);
            return inputDataTable1;
        }

        /// <summary>
        /// The balancing lines: the debits carried go to the credit of mcCode, the credits carried
        /// to the debit of mdCode.
        /// </summary>
        private DataTable fn合并凭证(DataTable dtAccvouch, string mdCode, string mcCode)
        {
            // Clone gives the schema with no rows, so only the balancing lines are returned.
            DataTable dt = dtAccvouch.Clone();
            decimal md = 0, mc = 0;
            foreach (DataRow row in dtAccvouch.Rows)
            {
                md += Convert.ToDecimal(row["md"]);
                mc += Convert.ToDecimal(row["mc"]);
            }
            // Example: source lines with md 300 and 200 and no mc give one line on mcCode with mc
            // 500. If they also had mc 80, a second line on mdCode with md 80 follows. A total of
            // zero adds nothing.
            if (md != 0)
            {
                DataRow row = dt.NewRow();
                row["codeCode"] = mcCode;
                row["md"] = 0;
                row["mc"] = md;
                dt.Rows.Add(row);
            }
            if (mc != 0)
            {
                DataRow row = dt.NewRow();
                row["codeCode"] = mdCode;
                row["md"] = mc;
                row["mc"] = 0;
                dt.Rows.Add(row);
            }
            return dt;
        }
        /// <summary>
        /// The last day of the month.
        /// </summary>
        public DateTime GetLastDay(int year, int month)
        {
            // Steps from the first of the month to the first of the next and back one day, so
            // month 12 rolls into the next year before stepping back, and February gets 28 or 29.
            return new DateTime(year, month, 1).AddMonths(1).AddDays(-1);
        }
        /// <summary>
        /// 通过余额获取当月实际金额
        /// </summary>
        private decimal GetMoeny(DataRow drCarryOver, DataRow drCode, int years, int period, out int bd)
        {
            // The default side is debit; every branch below sets it again.
            bd = 1;
            decimal money = 0;
            // Orientation "1" forces the debit side and "-1" forces the credit side; any other
            // value picks the side from the sign of MdBalance.
            string orientation = drCarryOver["Orientation"].ToString();
            if (orientation == "1")
            {
                bd = 1;
                orientation = "MdOccurs";
                // LeftRule "1" takes the month's debit occurrences; any other value takes the
                // debit balance.
                if (drCarryOver["LeftRule"].ToString() == "1")
                {
                    money = Convert.ToDecimal(drCode[orientation]);
                }
                else
                {
                    money = Convert.ToDecimal(drCode["MdBalance"]);
                }
            }
            else if (orientation == "-1")
            {
                bd = -1;
                orientation = "McOccurs";
                // RightRule "-1" takes the credit occurrences; any other value takes the credit
                // balance.
                if (drCarryOver["RightRule"].ToString() == "-1")
                {
                    money = Convert.ToDecimal(drCode[orientation]);
                }
                else
                {
                    money = Convert.ToDecimal(drCode["McBalance"]);
                }
            }
            else
            {
                // A debit balance of zero or below falls through to the credit side, so a zero
                // balance gives bd = -1.
                if (Convert.ToDecimal(drCode["MdBalance"]) > 0)
                {
                    bd = 1;
                    orientation = "MdOccurs";
                    if (drCarryOver["LeftRule"].ToString() == "1")
                    {
                        money = Convert.ToDecimal(drCode[orientation]);
                    }
                    else
                    {
                        money = Convert.ToDecimal(drCode["MdBalance"]);
                    }
                }
                else
                {
                    bd = -1;
                    orientation = "McOccurs";
                    if (drCarryOver["RightRule"].ToString() == "-1")
                    {
                        money = Convert.ToDecimal(drCode[orientation]);
                    }
                    else
                    {
                        money = Convert.ToDecimal(drCode["McBalance"]);
                    }

                }
            }
            // These occurrences are subtracted from the amount whichever branch chose it.
            decimal mOccurs = Convert.ToDecimal(drCode["MdOccurs"]);
            decimal mcOccurs = Convert.ToDecimal(drCode["McOccurs"]);
            // An empty LeftRule or RightRule counts as having no leading minus sign.
            if (drCarryOver["LeftRule"].ToString().StartsWith("-", StringComparison.Ordinal))
            {
                // Example with a sign: on the debit side with LeftRule -1 (so not 1), money is
                // MdBalance 500. With MdOccurs 200, McOccurs 50 and RightRule 1, the result is 500
                // - (-200 - 50) = 750.
                mOccurs = mOccurs * (-1);
            }
            if (drCarryOver["RightRule"].ToString().StartsWith("-", StringComparison.Ordinal))
            {
                mcOccurs = mcOccurs * (-1);
            }
            // Removes the net occurrences after the rule signs are applied. Example: money 500,
            // MdOccurs 200 with LeftRule "1", McOccurs 50 with RightRule "1" gives 500 - (200 -
            // 50) = 350.
            money -= (mOccurs - mcOccurs);
            return money;


        }
        /// <summary>
        /// One voucher per carry-over type (the chosen one, or all), dated the period's last day;
        /// with 自动审核并记账 it is checked and booked at once.
        /// </summary>
        private void btn生成结转凭证_Click(object sender, EventArgs e)
        {
            // Year and period come from the combos' text; both are drop-down lists filled at Load.
            int years = Convert.ToInt32(cmb年.Text);
            int period = Convert.ToInt32(cmb期间.Text);
            LoginUser user = DBConnection.NowUser;
            int userId;
            // A missing user or a non-numeric user code leaves userId at 0; with no user the name
            // is empty.
            int.TryParse(user == null ? "" : user.UserCode, out userId);
            string userName = user == null ? "" : user.UserName;
            int count = 0;
            // With 全部 ticked the loop walks every row of the bound types. Otherwise a one-item
            // array holds the selected row, which is null when nothing is selected and is skipped.
            foreach (DataRowView type in (System.Collections.IEnumerable)(chk全部.Checked ? (object)((DataTable)cmb结转类型.DataSource).DefaultView : new[] { cmb结转类型.SelectedItem as DataRowView }))
            {
                if (type == null)
                    continue;
                DataTable dt = CreatJieZhuan(years, period, type["carryOverCode"].ToString());
                // A type with no lines produces no voucher and is not counted.
                if (dt.Rows.Count == 0)
                    continue;
                int max = 0;
                // Next voucher code: the highest code in the period that parses as an integer,
                // plus one, in four digits. Example: codes 0003 and 0007 give 0008, no codes give
                // 0001, and non-numeric codes are ignored.
                foreach (DataRow row in bllAccvouch.GetListOfYearsAndPeriod(years, period).Tables[0].Rows)
                {
                    int code;
                    if (int.TryParse(Convert.ToString(row["accvouchCode"]), out code) && code > max)
                        max = code;
                }
                string accvouchCode = (max + 1).ToString("0000");
                foreach (DataRow row in dt.Rows)
                {
                    // Every line, balancing ones included, is dated on the period's last day; the
                    // quantities and flag columns start at 0.
                    row["billDate"] = GetLastDay(years, period);
                    foreach (string col in new[] { "nd", "nc", "doc", "isBook", "state" })
                        row[col] = 0;
                }
                // Saves the whole DataSet the table belongs to under the computed code.
                bllAccvouch.SaveDataSet(dt.DataSet, years, period, accvouchCode, userId, userName);
                if (chb自动审核并记账.Checked)
                {
                    // Checking comes before booking, with the current time on both.
                    bllAccvouch.CheckAccvouch(years, period, accvouchCode, userId, userName, DateTime.Now);
                    bllAccvouch.BookAccvouch(years, period, accvouchCode, userId, userName, DateTime.Now, true);
                }
                // Counts the saved vouchers for the closing message.
                count++;
            }
            MessageBox.Show("生成结转凭证" + count + "张");
        }
        /// <summary>
        /// Always returns null.
        /// </summary>
        public static string GetMenuTitle(string title)
        {
            return null;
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
            this.lbl年 = new System.Windows.Forms.Label();
            this.cmb年 = new System.Windows.Forms.ComboBox();
            this.lbl期间 = new System.Windows.Forms.Label();
            this.cmb期间 = new System.Windows.Forms.ComboBox();
            this.lbl结转类型 = new System.Windows.Forms.Label();
            this.cmb结转类型 = new System.Windows.Forms.ComboBox();
            this.chk全部 = new System.Windows.Forms.CheckBox();
            this.chb自动审核并记账 = new System.Windows.Forms.CheckBox();
            this.btn生成结转凭证 = new System.Windows.Forms.Button();
            this.btn确定 = new System.Windows.Forms.Button();
            this.btn取消 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl年
            // 
            this.lbl年.Location = new System.Drawing.Point(12, 15);
            this.lbl年.Name = "lbl年";
            this.lbl年.Size = new System.Drawing.Size(60, 12);
            this.lbl年.Text = "年";
            this.lbl年.AutoSize = true;
            // 
            // cmb年
            // 
            this.cmb年.Location = new System.Drawing.Point(90, 12);
            this.cmb年.Name = "cmb年";
            this.cmb年.Size = new System.Drawing.Size(120, 20);
            this.cmb年.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbl期间
            // 
            this.lbl期间.Location = new System.Drawing.Point(12, 45);
            this.lbl期间.Name = "lbl期间";
            this.lbl期间.Size = new System.Drawing.Size(60, 12);
            this.lbl期间.Text = "期间";
            this.lbl期间.AutoSize = true;
            // 
            // cmb期间
            // 
            this.cmb期间.Location = new System.Drawing.Point(90, 42);
            this.cmb期间.Name = "cmb期间";
            this.cmb期间.Size = new System.Drawing.Size(120, 20);
            this.cmb期间.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbl结转类型
            // 
            this.lbl结转类型.Location = new System.Drawing.Point(12, 75);
            this.lbl结转类型.Name = "lbl结转类型";
            this.lbl结转类型.Size = new System.Drawing.Size(60, 12);
            this.lbl结转类型.Text = "结转类型";
            this.lbl结转类型.AutoSize = true;
            // 
            // cmb结转类型
            // 
            this.cmb结转类型.Location = new System.Drawing.Point(90, 72);
            this.cmb结转类型.Name = "cmb结转类型";
            this.cmb结转类型.Size = new System.Drawing.Size(180, 20);
            this.cmb结转类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // chk全部
            // 
            this.chk全部.Location = new System.Drawing.Point(280, 74);
            this.chk全部.Name = "chk全部";
            this.chk全部.Size = new System.Drawing.Size(60, 16);
            this.chk全部.Text = "全部";
            this.chk全部.AutoSize = true;
            // 
            // chb自动审核并记账
            // 
            this.chb自动审核并记账.Location = new System.Drawing.Point(90, 104);
            this.chb自动审核并记账.Name = "chb自动审核并记账";
            this.chb自动审核并记账.Size = new System.Drawing.Size(150, 16);
            this.chb自动审核并记账.Text = "自动审核并记账";
            this.chb自动审核并记账.AutoSize = true;
            // 
            // btn生成结转凭证
            // 
            this.btn生成结转凭证.Location = new System.Drawing.Point(12, 140);
            this.btn生成结转凭证.Name = "btn生成结转凭证";
            this.btn生成结转凭证.Size = new System.Drawing.Size(100, 23);
            this.btn生成结转凭证.Text = "生成结转凭证";
            // 
            // btn确定
            // 
            this.btn确定.Location = new System.Drawing.Point(190, 140);
            this.btn确定.Name = "btn确定";
            this.btn确定.Size = new System.Drawing.Size(75, 23);
            this.btn确定.Text = "确定";
            // 
            // btn取消
            // 
            this.btn取消.Location = new System.Drawing.Point(270, 140);
            this.btn取消.Name = "btn取消";
            this.btn取消.Size = new System.Drawing.Size(75, 23);
            this.btn取消.Text = "取消";
            this.chk全部.Click += new System.EventHandler(this.chk全部_Click);
            this.btn生成结转凭证.Click += new System.EventHandler(this.btn生成结转凭证_Click);
            this.btn确定.Click += new System.EventHandler(this.btn确定_Click);
            this.btn取消.Click += new System.EventHandler(this.btn取消_Click);
            // 
            // frm月末转账
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 180);
            this.Controls.Add(this.lbl年);
            this.Controls.Add(this.cmb年);
            this.Controls.Add(this.lbl期间);
            this.Controls.Add(this.cmb期间);
            this.Controls.Add(this.lbl结转类型);
            this.Controls.Add(this.cmb结转类型);
            this.Controls.Add(this.chk全部);
            this.Controls.Add(this.chb自动审核并记账);
            this.Controls.Add(this.btn生成结转凭证);
            this.Controls.Add(this.btn确定);
            this.Controls.Add(this.btn取消);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frm月末转账";
            this.Text = "月末转账";
            this.Load += new System.EventHandler(this.frm月末转账_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox cmb年;
        private System.Windows.Forms.ComboBox cmb期间;
        private System.Windows.Forms.ComboBox cmb结转类型;
        private System.Windows.Forms.Label lbl年;
        private System.Windows.Forms.Label lbl期间;
        private System.Windows.Forms.Label lbl结转类型;
        private System.Windows.Forms.Button btn确定;
        private System.Windows.Forms.Button btn取消;
        private System.Windows.Forms.CheckBox chk全部;
        private System.Windows.Forms.Button btn生成结转凭证;
        private System.Windows.Forms.CheckBox chb自动审核并记账;
    }
}
