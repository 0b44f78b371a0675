/*
 * Collects filter input and turns it into a SQL WHERE fragment over 归属日期, optionally narrowed by a
 * keyword. Range mode uses the two day pickers; month mode hands the month picker's value to
 * GlobalFun生成时间区间SqlWhere. OK or Enter stores the fragment in SqlWhere and returns OK, Cancel
 * empties it, and GenerateSqlString returns whatever SqlWhere holds. Editing any picker switches
 * the radio mode to match.
 */
using System;
using Pub.Controls;
using System.Windows.Forms;
using BRITEZA.BLL;
using System.Data.SqlClient;

namespace BRITEZA.UI.Forms.家庭农场.经营收入记录表
{
    public partial class frm经营收入记录表查询 : BaseFormSearch
    {
        private string sqlWhere;

        public frm经营收入记录表查询()
        {
            InitializeComponent();
        }

        private void frm经营收入记录表查询_Load(object sender, EventArgs e)
        {
            // Restores the date mode from a previous filter: filters on "归属日期>=" select range
            // mode, everything else selects month mode.
            if (SqlWhere != null && SqlWhere != "")
            {
                if (SqlWhere.Contains("归属日期>="))
                {
                    rdb范围.Checked = true;
                }
                else
                {
                    rdb月份.Checked = true;
                }
            }
        }

        private void btn取消_Click(object sender, EventArgs e)
        {
            // Clearing it makes GenerateSqlString return an empty string after a cancel.
            SqlWhere = "";
            this.DialogResult = DialogResult.Cancel;
        }

        public string SqlWhere { get; set; }

        private string GetSqlWhere()
        {
            // Reset on every call, so no earlier filter carries over.
            sqlWhere = "";

            string Sql日期 = "";
            if (rdb范围.Checked == true)
            {
                // Uses the pickers' yyyy-MM-dd text, so start S and end E give (归属日期>='S
                // 00:00:00')and(归属日期<='E 23:59:59'), covering both whole days.
                Sql日期 = "(" + "归属日期" + ">='" + this.txt制单日期1.Text + " 00:00:00" + "')" + "and(" +
                       "归属日期" + "<='" + this.txt制单日期2.Text + " 23:59:59" + "')" ;
            }

            // Checked after range mode, so month wins if both are set. If neither is checked,
            // Sql日期 stays empty.
            if (rdb月份.Checked == true)
            {
                Sql日期 = GlobalFun生成时间区间SqlWhere(this.txt月份.Value.ToString(), "归属日期");
            }

            if (this.txt关键词.Text.Trim() == "")
            {
                sqlWhere = Sql日期;
            }
            else
            {
                // The keyword must equal 查询条件1 or 查询条件2 exactly, with single quotes doubled. It is
                // joined to the date part with and.
                sqlWhere = "" + Sql日期 + " and  (查询条件1='" + this.txt关键词.Text.Trim().Replace("'", "''") +
                           "' or 查询条件2='" + this.txt关键词.Text.Trim().Replace("'", "''") + "')";
            }
            return sqlWhere;
        }

        private void btn确定_Click(object sender, EventArgs e)
        {
            SqlWhere = GetSqlWhere();
            this.DialogResult = DialogResult.OK;
        }

        public override string GenerateSqlString()
        {
            return SqlWhere;
        }

         private void btn重置_Click(object sender, EventArgs e)
        {
            // Leaves neither date mode chosen and clears the keyword; this button starts hidden.
            rdb月份.Checked = false;
            rdb范围.Checked = false;
            this.txt关键词.Text = "";
        }

        private void frm经营收入记录表查询_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch ((int)e.KeyChar)
            {
                // 13 is the carriage return sent by the Enter key, which acts like clicking OK.
                case 13:
                    btn确定_Click(null, null);
                    break;
            }
        }

        private void txt月份_ValueChanged(object sender, EventArgs e)
        {
            // Any change of the month picker switches to month mode.
            if (txt月份.Value.ToString() != null || txt月份.Value.ToString() != "")
            {
                this.rdb月份.Checked = true;
            }
        }

        private void txt制单日期1_ValueChanged(object sender, EventArgs e)
        {
            // Both range pickers share this handler, so editing either one selects range mode.
            this.rdb范围.Checked = true;
        }
    }

}
