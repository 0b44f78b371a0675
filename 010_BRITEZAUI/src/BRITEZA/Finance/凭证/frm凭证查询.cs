/*
 * Collects voucher search criteria and turns them into a parameterized WHERE clause for a voucher
 * list. Load fills the person, digest and account combo boxes from the current year's vouchers and
 * the account codes. OK calls GetSqlWhere, which rebuilds both SqlWhere and Parameters together,
 * so a caller must read them as a pair after the dialog returns. Cancel clears SqlWhere.
 */
using System;
using System.Windows.Forms;
using Pub.Controls;
using System.Data;
using BRITEZA.Utility;

using BaseClass;

namespace BRITEZA.Finance.凭证
{
    public partial class frm凭证查询 : BaseFormSearch
    {
        /// <summary>
        /// Holds the clause being built; Condition reads it to decide whether to prefix " and ".
        /// </summary>
        private string sqlWhere;

        /// <summary>The values of SqlWhere's parameters.</summary>
        public System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> Parameters = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();

        public frm凭证查询()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The query of a voucher list: it reads SqlWhere back when the dialog returns OK.
        /// </summary>
        public frm凭证查询(frm凭证列表 owner) : this()
        {
            this.Owner = owner;
        }

        private void frm凭证查询_Load(object sender, EventArgs e)
        {
            txt月份.CustomFormat = GlobalSetObject.G会计年份 + "年MM月";
            // Setting Value raises txt月份_ValueChanged, which also checks the month option.
            txt月份.Value = DateTime.Now.Date;
            rdb月份.Checked = true;
            txt月份.Enabled = true;

            // The people, digests and accounts that the year's vouchers hold, and the accounts.
            DataTable dt = Maticsoft.DBUtility.DbHelperSQL.Query("select billName,checkName,digestName from zd_gl_accvouch where years=@years", new System.Data.SqlClient.SqlParameter("@years", DBConnection.NowYear)).Tables[0];
            // ToTable(true, ...) keeps distinct values only, so each name appears once in its
            // combo. SelectedIndex -1 leaves the combo empty, so it adds no condition until the
            // user picks.
            cmb制单人.DataSource = dt.DefaultView.ToTable(true, "billName");
            cmb制单人.DisplayMember = "billName";
            cmb制单人.SelectedIndex = -1;
            cmb审核人.DataSource = dt.DefaultView.ToTable(true, "checkName");
            cmb审核人.DisplayMember = "checkName";
            cmb审核人.SelectedIndex = -1;
            cmb摘要.DataSource = dt.DefaultView.ToTable(true, "digestName");
            cmb摘要.DisplayMember = "digestName";
            cmb摘要.SelectedIndex = -1;
            DataTable codes = new BRITEZA.BLL.zd_code().GetList("").Tables[0];
            // Expression column joining code and name for display, e.g. "1001" and "Cash" give
            // "1001 Cash", while ValueMember keeps the bare code.
            codes.Columns.Add("codeText", typeof(string), "codeCode+' '+codeName");
            cmb会计科目.DataSource = codes;
            cmb会计科目.DisplayMember = "codeText";
            cmb会计科目.ValueMember = "codeCode";
            cmb会计科目.SelectedIndex = -1;
        }

        private void btn取消_Click(object sender, EventArgs e)
        {
            // A caller that reads SqlWhere after Cancel gets an empty clause.
            SqlWhere = "";
            this.DialogResult = DialogResult.Cancel;
        }

        public string SqlWhere
        {
            get { return sqlWhere; }
            set { sqlWhere = value; }
        }

        private string GetSqlWhere()
        {
            sqlWhere = "";
            Parameters.Clear();

            // Range mode adds @billDate1 and @billDate2 first, so the first field parameter
            // becomes @p2. The bounds are padded to the whole first and last day.
            if (rdb范围.Checked == true)
            {
                sqlWhere = "(billDate>=@billDate1)and(billDate<=@billDate2)";
                Parameters.Add(new System.Data.SqlClient.SqlParameter("@billDate1", this.txt制单日期1.Value.ToString("yyyy-MM-dd") + " 00:00:00"));
                Parameters.Add(new System.Data.SqlClient.SqlParameter("@billDate2", this.txt制单日期2.Value.ToString("yyyy-MM-dd") + " 23:59:59"));
            }

            if (rdb月份.Checked == true)
            {
                // Month mode takes its clause from GlobalFun生成时间区间SqlWhere for the picked month on
                // billDate. If neither option is checked, as after reset, no date condition is
                // added.
                sqlWhere = GlobalFun生成时间区间SqlWhere(this.txt月份.Value.ToString(), "billDate");
            }

            // Each filled field adds its condition on a parameter.
            sqlWhere += Condition("accvouchCode>=", txt凭证号1.Text);
            sqlWhere += Condition("accvouchCode<=", txt凭证号2.Text);
            sqlWhere += Condition("billName=", cmb制单人.Text);
            sqlWhere += Condition("checkName=", cmb审核人.Text);
            // A picked account matches as a prefix, e.g. "1001" becomes "1001%" and also finds
            // sub-accounts. Typed text with nothing selected is passed as is, without a wildcard.
            sqlWhere += Condition("codeCode like ", cmb会计科目.SelectedValue == null ? cmb会计科目.Text : cmb会计科目.SelectedValue + "%");
            // The digest matches anywhere in digestName.
            sqlWhere += Condition("digestName like ", cmb摘要.Text == "" ? "" : "%" + cmb摘要.Text + "%");
            decimal money;
            // Amount text that does not parse as a decimal adds no condition.
            if (decimal.TryParse(txt金额1.Text.Trim(), out money))
                sqlWhere += Condition("(md+mc)>=", money);
            if (decimal.TryParse(txt金额2.Text.Trim(), out money))
                sqlWhere += Condition("(md+mc)<=", money);
            return sqlWhere;
        }

        private string Condition(string column, object value)
        {
            // Blank or whitespace-only input adds neither a condition nor a parameter.
            if (value.ToString().Trim() == "")
                return "";
            // Names follow the list size, e.g. with two parameters already present the next is
            // @p2, so names stay unique.
            string name = "@p" + Parameters.Count;
            // Strings are trimmed, and other values such as decimals are passed unchanged.
            Parameters.Add(new System.Data.SqlClient.SqlParameter(name, value is string ? value.ToString().Trim() : value));
            return (sqlWhere == "" ? "" : " and ") + column + name;
        }

        private void btn确定_Click(object sender, EventArgs e)
        {
            SqlWhere = GetSqlWhere();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Returns the clause from the last OK or Cancel.
        /// </summary>
        public override string GenerateSqlString()
        {
            return SqlWhere;
        }

        private void btn重置_Click(object sender, EventArgs e)
        {
            // Both options unchecked means the next search has no date filter, until a date picker
            // is changed.
            rdb月份.Checked = false;
            rdb范围.Checked = false;
            txt凭证号1.Text = "";
            txt凭证号2.Text = "";
            cmb制单人.SelectedIndex = -1;
            cmb审核人.SelectedIndex = -1;
            cmb会计科目.SelectedIndex = -1;
            cmb摘要.SelectedIndex = -1;
            txt金额1.Text = "";
            txt金额2.Text = "";
        }

        private void frm凭证查询_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 27 is Escape; KeyPreview lets the form see it before the focused control.
            if (e.KeyChar == (char)27)
            {
                this.Close();
            }
        }

        private void txt月份_ValueChanged(object sender, EventArgs e)
        {
            this.rdb月份.Checked = true;
        }

        /// <summary>
        /// Only the start date has this handler, so editing the end date alone leaves the mode
        /// unchanged.
        /// </summary>
        private void txt制单日期1_ValueChanged(object sender, EventArgs e)
        {
            // Editing the range date switches the query to range mode.
            this.rdb范围.Checked = true;
        }


    }
}
