using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pub.Core.Common;
using Pub.Core.Config;
using Pub.Core.Interfaces;
using Pub.Core.Models;
using BRITEZA.BLL.Log;
using BRITEZA.Common.Log;
using BRITEZA.Core.Configs;
using BRITEZA.Model.Por;
using Pub.Core.Configs;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// User account maintenance form; the field pairs for real name and password are separate text
    /// boxes and must be kept in step by the load and save logic.
    /// </summary>
    public class frm用户信息维护 : frm窗体基类
    {
        private IContainer components;
        private TextBox txt账号;
        private Label label1;
        private Label label2;
        private TextBox txt真实姓名;
        private Label label3;
        private RadioButton rdb男;
        private RadioButton rdn女;
        private Label label4;
        private CheckBox chkIsPass;
        private ComboBox cmb用户组;
        private Button btn确定;
        private Button btn关闭;
        private TextBox txtCode;
        private Label label5;
        private Label label6;
        private TextBox txtPwd;
        private Label label7;
        private Label label8;
        private TextBox txt真实姓名2;

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }

        public frm用户信息维护()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Overrides the closing hook of frm窗体基类; as shown the body is empty, so closing proceeds
        /// without any extra check here.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
        }

        private void btn确定_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Commit currently reports success unconditionally, so callers relying on its result will
        /// always treat the save as done.
        /// </summary>
        public override bool Commit()
        {
            return true;
        }

        public override void LoadData(iData data)
        {
        }

        /// <summary>
        /// Returns null here, so any caller that uses the result must handle a missing data object.
        /// </summary>
        protected override iData GetData()
        {
            return null;
        }

        private void btn关闭_Click(object sender, EventArgs e)
        {
        }

        private void frm用户信息维护_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Always returns true as written, so every path gated on this check behaves as for an
        /// administrator.
        /// </summary>
        private bool IsAdmin()
        {
            return true;
        }
    }
}
