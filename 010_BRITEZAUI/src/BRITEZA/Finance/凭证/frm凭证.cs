using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Pub.Core.BaseClass;

namespace BRITEZA.Finance.凭证
{
    /// <summary>
    /// 记账凭证: one voucher's lines (摘要, 科目, 借方, 贷方, 辅助核算) shown and saved. Opened by the
    /// id of one of its lines; id 0 makes a new voucher.
    /// </summary>
    public partial class frm凭证 : BaseClass.BaseForm
    {
        private BRITEZA.BLL.zd_gl_accvouch bll = new BRITEZA.BLL.zd_gl_accvouch();
        private DataSet ds凭证;
        private int years;
        private int period;
        private string accvouchCode;

        public frm凭证(long id)
        {
            InitializeComponent();
            BRITEZA.Model.zd_gl_accvouch model = id == 0 ? null : bll.GetModel(id);
            if (model == null)
            {
                years = BaseClass.DBConnection.NowYear;
                dtp制单日期.Value = years == DateTime.Now.Year ? DateTime.Now.Date : new DateTime(years, 12, 31);
                ds凭证 = bll.GetList("1=0");
            }
            else
            {
                years = model.years;
                period = model.period;
                accvouchCode = model.accvouchCode;
                txt凭证号.Text = accvouchCode;
                dtp制单日期.Value = model.billDate == DateTime.MinValue ? DateTime.Now.Date : model.billDate;
                txt附单据数.Text = model.doc.ToString();
                ds凭证 = bll.GetList(accvouchCode, years, period, null);
                Text = "记账凭证 " + years + "年" + period + "月 " + accvouchCode;
            }
            BindDataToGrid();
            ShowTotal();
        }

        /// <summary>
        /// The grid holds its own rows, each with its line as Tag. (Bound to the table, Mono's grid
        /// gets a second row for each line typed into its new row, as Mono's DataView announces the
        /// line twice, at AddNew and at EndEdit: it then shows lines the voucher lacks and loses lines.)
        /// </summary>
        private void BindDataToGrid()
        {
            dgv分录.Rows.Clear();
            foreach (DataRow dr in ds凭证.Tables[0].Select())
            {
                DataGridViewRow row = dgv分录.Rows[dgv分录.Rows.Add()];
                foreach (DataGridViewColumn col in dgv分录.Columns)
                    row.Cells[col.Index].Value = dr[col.DataPropertyName];
                row.Tag = dr;
            }
        }

        /// <summary>The grid's rows back into the lines: typed rows are added, removed rows deleted.</summary>
        private void ReadGrid()
        {
            List<DataRow> kept = new List<DataRow>();
            foreach (DataGridViewRow row in dgv分录.Rows)
            {
                if (row.IsNewRow)
                    continue;
                DataRow dr = row.Tag as DataRow;
                if (dr == null || dr.RowState == DataRowState.Deleted || dr.RowState == DataRowState.Detached)
                    dr = ds凭证.Tables[0].Rows.Add();
                foreach (DataGridViewColumn col in dgv分录.Columns)
                    dr[col.DataPropertyName] = row.Cells[col.Index].Value ?? DBNull.Value;
                row.Tag = dr;
                kept.Add(dr);
            }
            foreach (DataRow dr in ds凭证.Tables[0].Select())
                if (!kept.Contains(dr))
                    dr.Delete();
        }

        /// <summary>The voucher's lines as the grid holds them.</summary>
        public DataSet Ds凭证
        {
            get { return ds凭证; }
        }

        private void ShowTotal()
        {
            decimal md = 0, mc = 0;
            foreach (DataRow row in ds凭证.Tables[0].Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;
                md += row["md"] == DBNull.Value ? 0 : Convert.ToDecimal(row["md"]);
                mc += row["mc"] == DBNull.Value ? 0 : Convert.ToDecimal(row["mc"]);
            }
            lbl合计.Text = "合计  借方：" + md.ToString("N2") + "  贷方：" + mc.ToString("N2");
        }

        private void dgv分录_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ReadGrid();
            ShowTotal();
        }

        /// <summary>
        /// One amount to each chosen member: the batch entry's lines join the voucher.
        /// </summary>
        private void btn批量录入_Click(object sender, EventArgs e)
        {
            frm批量录入 frm = new frm批量录入();
            if (frm.ShowDialog() != DialogResult.OK || frm.Ds凭证 == null)
                return;
            ReadGrid();
            foreach (DataRow row in frm.Ds凭证.Tables[0].Rows)
                ds凭证.Tables[0].ImportRow(row);
            BindDataToGrid();
            ShowTotal();
            // Under Mono the grid takes no keys after the dialog until it is clicked twice.
            dgv分录.Focus();
        }

        /// <summary>
        /// Saves the lines: each needs an account and an amount, and debit must equal credit.
        /// </summary>
        private void btn保存_Click(object sender, EventArgs e)
        {
            dgv分录.EndEdit();
            ReadGrid();
            // Blank lines (rows left empty) are dropped.
            foreach (DataRow row in ds凭证.Tables[0].Select("isnull(digestName,'')='' and isnull(codeCode,'')='' and isnull(md,0)=0 and isnull(mc,0)=0"))
                row.Delete();
            decimal md = 0, mc = 0;
            int lines = 0;
            foreach (DataRow row in ds凭证.Tables[0].Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;
                if (Convert.ToString(row["codeCode"]).Trim() == "")
                {
                    UtilityMessageBox.ShowInformationMessageBox("第" + (lines + 1) + "行没有科目！");
                    return;
                }
                md += row["md"] == DBNull.Value ? 0 : Convert.ToDecimal(row["md"]);
                mc += row["mc"] == DBNull.Value ? 0 : Convert.ToDecimal(row["mc"]);
                lines++;
            }
            if (lines == 0 || md == 0 || md != mc)
            {
                UtilityMessageBox.ShowInformationMessageBox("借贷不平衡，不能保存！");
                return;
            }

            if (accvouchCode == null)
            {
                // A new voucher takes the next number of its month.
                period = dtp制单日期.Value.Month;
                int max = 0;
                foreach (DataRow row in bll.GetListOfYearsAndPeriod(years, period).Tables[0].Rows)
                {
                    int code;
                    if (int.TryParse(Convert.ToString(row["accvouchCode"]), out code) && code > max)
                        max = code;
                }
                accvouchCode = (max + 1).ToString("0000");
            }
            int doc;
            int.TryParse(txt附单据数.Text, out doc);
            foreach (DataRow row in ds凭证.Tables[0].Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;
                row["billDate"] = dtp制单日期.Value.Date;
                row["doc"] = doc;
                if (Convert.ToString(row["signName"]) == "")
                    row["signName"] = "记";
                foreach (string col in new[] { "md", "mc", "nd", "nc", "isBook", "state" })
                    if (row[col] == DBNull.Value)
                        row[col] = 0;
            }
            BaseClass.LoginUser user = BaseClass.DBConnection.NowUser;
            int userId;
            int.TryParse(user == null ? "" : user.UserCode, out userId);
            bll.SaveDataSet(ds凭证, years, period, accvouchCode, userId, user == null ? "" : user.UserName);

            txt凭证号.Text = accvouchCode;
            // The saved lines are read back into the same table the grid shows.
            ds凭证.Tables[0].Clear();
            ds凭证.Tables[0].Merge(bll.GetList(accvouchCode, years, period, null).Tables[0]);
            ds凭证.Tables[0].AcceptChanges();
            BindDataToGrid();
            ShowTotal();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 打印：the saved voucher in the voucher print (记账凭证)
        /// </summary>
        private void btn打印_Click(object sender, EventArgs e)
        {
            if (accvouchCode != null)
            {
                new BRITEZA.Report.记账凭证(accvouchCode, period.ToString(), years.ToString()).Show();
            }
        }

        private void btn关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
