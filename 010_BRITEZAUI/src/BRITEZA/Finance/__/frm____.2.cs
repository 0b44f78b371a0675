using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BRITEZA.BLL;
using BaseClass;
using Pub.Class;

namespace BRITEZA.Finance.凭证
{
    /// <summary>
    /// Batch entry form that posts one amount to each selected member under the chosen account.
    /// </summary>
    public class frm批量录入 : BaseForm
    {
        public frm批量录入()
        {
            InitializeComponent();
        }
        public string ExcelFullPath;
        private DataTable dtperson;
        DataTable dtPersons;
        private string codeCode;
        /// <summary>
        /// DataSet of vouchers built by this form; the public Ds凭证 getter always returns null
        /// rather than this field.
        /// </summary>
        DataSet ds凭证;
        frm批量导入 frm批量导入;
        private void frm批量录入_Load(object sender, EventArgs e)
        {
        }
        private void Update辅助往来数据(BRITEZA.Model.zd_code model)
        {
        }
        void chkSelect_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void btn确定_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 验证表单，找出导致不能保存的控件
        /// </summary>
        /// <param name="c">导致出错的控件</param>
        private void validateForm(out Control c)
        {
            c = null;
            if (this.txtMoney.Text.Trim().Length == 0)
            {
                c = this.txtMoney;
                return;
            }
            // SelectedIndex is the highlighted row, not the checked items, so a member that is
            // ticked but not highlighted still fails this check.
            if (this.clb成员选择.SelectedIndex == -1)
            {
                c = this.clb成员选择;
                return;
            }
        }

        private void btn取消_Click(object sender, EventArgs e)
        {
        }

        private void cmb会计科目_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// DtPersons and Ds凭证 always return null, and CodeCode and DigestName ignore writes, so a
        /// caller reading results from this form gets nothing.
        /// </summary>
        public DataTable DtPersons { get { return null; } }
        public string CodeCode { get { return null; } set { } }
        public DataSet Ds凭证 { get { return null; } }
        public string DigestName { get { return null; } set { } }

        private void btn导出_Click(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkSelect;
        private System.Windows.Forms.CheckedListBox clb成员选择;
        private System.Windows.Forms.Label label1;
        private Pub.Controls.MultiColumnComboBox cmb会计科目;
        private System.Windows.Forms.Label lbl成员往来;
        private System.Windows.Forms.Label label2;
        private Pub.Controls.TextBoxEx txtMoney;
        private System.Windows.Forms.Button btn取消;
        private System.Windows.Forms.Button btn确定;
        private System.Windows.Forms.RadioButton rbtMd;
        private System.Windows.Forms.RadioButton rbtMc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt摘要;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private Pub.Controls.MultiColumnComboBox cmb产品往来;
        private System.Windows.Forms.Label lbl产品往来;
        private Pub.Controls.MultiColumnComboBox cmb客户往来;
        private System.Windows.Forms.Label lbl客户往来;
        private Pub.Controls.MultiColumnComboBox cmb部门;
        private System.Windows.Forms.Label lbl部门;
        private Pub.Controls.MultiColumnComboBox cmb供应商;
        private System.Windows.Forms.Label lbl供应商;
        private System.Windows.Forms.GroupBox gpb数量金额制;
        private Pub.Controls.TextBoxEx txt单价;
        private System.Windows.Forms.Label lbl数量;
        private Pub.Controls.TextBoxEx txt数量;
        private System.Windows.Forms.Label lbl单价;
        private System.Windows.Forms.Label lbl单位;
        private System.Windows.Forms.Button btn导出;
    }
}
