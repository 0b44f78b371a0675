using System;
using System.Windows.Forms;
using Pub.Controls;
using BRITEZA.Utility;

using BRITEZA.Model.DBModel;
using BaseClass;

namespace BRITEZA.Finance.凭证
{
    public partial class frm凭证查询 : BaseFormSearch
    {
        private string sqlWhere;

        public frm凭证查询()
        {
            InitializeComponent();
        }

        private void frm凭证查询_Load(object sender, EventArgs e)
        {
            // The year text comes from G会计年份, not from the picked date, so only the MM part
            // follows Value.
            txt月份.CustomFormat = GlobalSetObject.G会计年份 + "年MM月";
            txt月份.Value = DateTime.Now.Date;
            // Month mode is the default on open, so the month picker starts enabled.
            rdb月份.Checked = true;
            txt月份.Enabled = true;
        }

        private void btn取消_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Holds the filter text for the caller to read after the dialog closes.
        /// </summary>
        public string SqlWhere
        {
            get { return sqlWhere; }
            set { sqlWhere = value; }
        }

        private string GetSqlWhere()
        {
            return null;
        }

        private void btn确定_Click(object sender, EventArgs e)
        {

        }

        public override string GenerateSqlString()
        {
            return null;
        }

        private void btn重置_Click(object sender, EventArgs e)
        {

        }

        private void frm凭证查询_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 27 is Escape. The form sees it even when a child control has focus because the
            // designer sets KeyPreview.
            if (e.KeyChar == (char)27)
            {
                this.Close();
            }
        }

        private void txt月份_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txt制单日期1_ValueChanged(object sender, EventArgs e)
        {

        }


    }
}
