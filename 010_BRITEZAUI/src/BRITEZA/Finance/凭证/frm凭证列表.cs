using System;
using System.Windows.Forms;
using BRITEZA.BLL;
using BRITEZA.Model;
namespace BRITEZA.Finance.凭证
{
    public partial class frm凭证列表 : BaseClass.BaseForm
    {
        private int years;
        private int period;
        private string sqlWhere;

        /// <summary>
        /// 查询条件
        /// </summary>
        public String SqlWhere
        {
            get { return sqlWhere; }
            set { sqlWhere = value; }
        }

        private string TableName;
        private BRITEZA.BLL.zd_gl_accvouch bll = new BRITEZA.BLL.zd_gl_accvouch();

        private frm凭证查询 frm凭证查询;

        /// <summary>
        /// Builds the voucher list form. Its data loads in the Load event, not here.
        /// </summary>
        public frm凭证列表()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Double-clicking any cell opens the selected voucher (the row's id is its first line).
        /// </summary>
        private void dgv凭证1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv凭证1.CurrentRow == null)
            {
                return;
            }
            System.Data.DataRowView model = dgv凭证1.CurrentRow.DataBoundItem as System.Data.DataRowView;
            if (model == null)
            {
                return;
            }
            // The voucher form is opened modally by the row's id, so this list is not
            // refreshed while it is open.
            frm凭证 frm = new frm凭证(Convert.ToInt64(model["id"]));
            frm.ShowDialog();
        }

        private void tsb刷新_Click(object sender, EventArgs e)
        {
            DataBindToGrid();

        }

        private void tsb查询_Click(object sender, EventArgs e)
        {
            // The query dialog is created once and reused, so each later opening shows the same
            // instance. It is given this form.
            if (frm凭证查询 == null)
            {
                frm凭证查询 = new frm凭证查询(this);
            }

            DialogResult result = frm凭证查询.ShowDialog();

            // The grid reloads only when the query dialog returns OK; cancelling keeps the current
            // rows.
            if (result == DialogResult.OK)
            {
                SqlWhere = frm凭证查询.GenerateSqlString();
                DataBindToGrid();
            }

        }

        private void frm凭证列表_Load(object sender, EventArgs e)
        {
            // lblMessage is hidden by the designer, so this text is not shown unless it is made
            // visible.
            lblMessage.Text = BaseClass.DBConnection.NowRegName + " " + BaseClass.DBConnection.NowYear + "年";

            DataBindToGrid();
        }

        /// <summary>
        /// 数据绑定事件
        /// </summary>
        private void DataBindToGrid()
        {
            // A non-null SqlWhere (the query's WHERE clause) keeps the year's vouchers that have a
            // line matching it. Only null lists all the current year's vouchers.
            if (this.SqlWhere != null)
            {
                dgv凭证1.DataSource = bll.GetModelByYear(BaseClass.DBConnection.NowYear, SqlWhere, frm凭证查询.Parameters.ToArray()).Tables[0];
            }
            else
            {
                dgv凭证1.DataSource = bll.GetModelByYear(BaseClass.DBConnection.NowYear).Tables[0];
            }
        }

        private void tsb关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
