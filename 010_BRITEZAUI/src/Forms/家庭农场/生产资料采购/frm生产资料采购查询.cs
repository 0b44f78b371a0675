/*
 * Declares a search dialog on BaseFormSearch with a 制单日期 group box and a 明细 group box. The 制单日期
 * group holds the month picker txt月份, the date pickers txt制单日期1 and txt制单日期2, and the radio
 * buttons rdb月份 and rdb范围. The 明细 group holds a product combo box cmb产品 and a txt生产批号 text box.
 * The constructor builds the layout through InitializeComponent, and Dispose releases the
 * components container.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BRITEZA.BLL;
using BRITEZA.Common;
using BRITEZA.UI.Forms;
using Pub.Controls;

namespace BRITEZA.UI.Forms.家庭农场.生产资料采购
{
    public class frm生产资料采购查询 : BaseFormSearch
    {
        /// <summary>
        /// Starts as empty text, not null.
        /// </summary>
        private string sqlWhere = "";
        private IContainer components;
        private GroupBox gpb制单日期;
        private RadioButton rdb范围;

        private RadioButton rdb月份;

        private DateTimePicker txt月份;

        private Label label1;
        private DateTimePicker txt制单日期2;
        private DateTimePicker txt制单日期1;
        private GroupBox gpb明细;
        private Button btn取消;
        private Button btn确定;
        private MultiColumnComboBox cmb产品;
        private Label lbl摘要;
        private Button btn重置;
        private TextBox txt生产批号;

        private Label lbl凭证号;

        public frm生产资料采购查询()
        {
            this.InitializeComponent();
        }

        private void frm生产资料采购查询_Load(object sender, EventArgs e)
        {
        }

        private void btn取消_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The getter returns null and the setter ignores its value, so this property neither reads
        /// nor writes sqlWhere.
        /// </summary>
        public string SqlWhere
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        private string GetSqlWhere()
        {
            return null;
        }

        private void btn确定_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Overrides the base search form's SQL builder and returns null.
        /// </summary>
        public override string GenerateSqlString()
        {
            return null;
        }

        private void btn重置_Click(object sender, EventArgs e)
        {
        }

        private void frm生产资料采购查询_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txt月份_ValueChanged(object sender, EventArgs e)
        {
        }

        private void txt制单日期1_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases the components container only when disposing is true and the container exists.
        /// base.Dispose runs on every path, including the finalizer path where disposing is false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}
