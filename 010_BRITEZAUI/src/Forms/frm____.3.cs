using System;
using System.Windows.Forms;
using Pub.Core.Storages;
using Pub.Controls;
using BRITEZA.BLL;
using Pub.Core.CoreUtility;
using Pub.Tools.Utility;
using Pub.Core.Users;
using BaseClass;
using Pub.Controls.DataGridViewHelper;
using Pub.Classes;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Sales entry dialog built on BaseFormDetail. It overrides Commit, LoadData and GetData.
    /// </summary>
    public class frm销售管理 : BaseFormDetail
    {
        public frm销售管理()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
        }

        private System.ComponentModel.IContainer components;
        private Label label3;
        private TextBox txt产品名称;
        private Label label2;
        private DateTimePicker dt销售时间;
        private Label label4;
        private TextBox txt金额;
        private Label label1;
        private ComboBox cmb客户名称;
        private Label label5;
        private ComboBox cmb付款方式;
        private Label label6;
        private TextBox txt经手人;
        private Label label7;
        private TextBox txt开单时间;
        private Button btnQD;
        private Button btnGB;

        private void btnGB_Click(object sender, EventArgs e)
        {
        }

        private void btnQD_Click(object sender, EventArgs e)
        {
        }

        public override bool Commit()
        {
            // Returns true whatever the fields hold, so no input is ever rejected here.
            return true;
        }

        public override void LoadData(Pub.Core.Interfaces.iData data)
        {
        }

        protected override Pub.Core.Interfaces.iData GetData()
        {
            // Always null, so a caller of GetData needs a null check.
            return null;
        }

        private void frm销售管理_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
        }
    }

}
