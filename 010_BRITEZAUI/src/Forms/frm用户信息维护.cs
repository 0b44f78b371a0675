/*
 * Edits a zd_user account. LoadData copies a model into the controls, and GetData builds a model
 * back from them. Commit checks the input, and the form's own 确定 button starts a save through
 * ProcessData. The 用户组 combo is bound to the zd_groups table in the Load handler, so selecting a
 * group by value only works once that binding is in place.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pub.Core.Interfaces;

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
        /// <summary>
        /// The user code is disabled here: it is shown but cannot be edited.
        /// </summary>
        private TextBox txtCode;
        private Label label5;
        private Label label6;
        private TextBox txtPwd;
        private Label label7;
        private Label label8;
        /// <summary>
        /// This is the second, masked password box, labelled 确认密码. Commit compares it with txtPwd,
        /// and GetData stores it as userPassword2.
        /// </summary>
        private TextBox txt真实姓名2;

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
            this.components = new System.ComponentModel.Container();
            this.label5 = new Label();
            this.txtCode = new TextBox();
            this.label1 = new Label();
            this.txt账号 = new TextBox();
            this.label2 = new Label();
            this.txt真实姓名 = new TextBox();
            this.label3 = new Label();
            this.rdb男 = new RadioButton();
            this.rdn女 = new RadioButton();
            this.label4 = new Label();
            this.cmb用户组 = new ComboBox();
            this.label6 = new Label();
            this.txtPwd = new TextBox();
            this.label7 = new Label();
            this.txt真实姓名2 = new TextBox();
            this.label8 = new Label();
            this.chkIsPass = new CheckBox();
            this.btn确定 = new Button();
            this.btn关闭 = new Button();
            this.SuspendLayout();
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(40, 23);
            this.label5.Name = "label5";
            this.label5.Text = "编码:";
            this.txtCode.Location = new System.Drawing.Point(130, 20);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(180, 21);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 55);
            this.label1.Name = "label1";
            this.label1.Text = "账号(*):";
            this.txt账号.Location = new System.Drawing.Point(130, 52);
            this.txt账号.Name = "txt账号";
            this.txt账号.Size = new System.Drawing.Size(180, 21);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(40, 87);
            this.label2.Name = "label2";
            this.label2.Text = "真实姓名:";
            this.txt真实姓名.Location = new System.Drawing.Point(130, 84);
            this.txt真实姓名.Name = "txt真实姓名";
            this.txt真实姓名.Size = new System.Drawing.Size(180, 21);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(40, 119);
            this.label3.Name = "label3";
            this.label3.Text = "性别:";
            this.rdb男.Size = new System.Drawing.Size(50, 20);
            this.rdb男.Checked = true;
            this.rdb男.Location = new System.Drawing.Point(130, 116);
            this.rdb男.Name = "rdb男";
            this.rdb男.Text = "男";
            this.rdn女.Size = new System.Drawing.Size(50, 20);
            this.rdn女.Location = new System.Drawing.Point(200, 116);
            this.rdn女.Name = "rdn女";
            this.rdn女.Text = "女";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(40, 151);
            this.label4.Name = "label4";
            this.label4.Text = "用户组:";
            this.cmb用户组.Location = new System.Drawing.Point(130, 148);
            this.cmb用户组.Name = "cmb用户组";
            this.cmb用户组.Size = new System.Drawing.Size(180, 21);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(40, 183);
            this.label6.Name = "label6";
            this.label6.Text = "密码:";
            this.txtPwd.Location = new System.Drawing.Point(130, 180);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Size = new System.Drawing.Size(180, 21);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(40, 215);
            this.label7.Name = "label7";
            this.label7.Text = "确认密码:";
            this.txt真实姓名2.Location = new System.Drawing.Point(130, 212);
            this.txt真实姓名2.Name = "txt真实姓名2";
            this.txt真实姓名2.Size = new System.Drawing.Size(180, 21);
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(40, 247);
            this.label8.Name = "label8";
            this.label8.Text = "状态:";
            this.chkIsPass.AutoSize = true;
            this.chkIsPass.Checked = true;
            this.chkIsPass.Location = new System.Drawing.Point(130, 244);
            this.chkIsPass.Name = "chkIsPass";
            this.chkIsPass.Text = "启用";
            this.txtCode.Enabled = false;
            this.cmb用户组.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtPwd.PasswordChar = '*';
            this.txt真实姓名2.PasswordChar = '*';
            this.btn确定.Location = new System.Drawing.Point(130, 286);
            this.btn确定.Name = "btn确定";
            this.btn确定.Size = new System.Drawing.Size(75, 23);
            this.btn确定.Text = "确定";
            this.btn确定.Click += new EventHandler(this.btn确定_Click);
            this.btn关闭.Location = new System.Drawing.Point(235, 286);
            this.btn关闭.Name = "btn关闭";
            this.btn关闭.Size = new System.Drawing.Size(75, 23);
            this.btn关闭.Text = "关闭";
            this.btn关闭.Click += new EventHandler(this.btn关闭_Click);
            // 本窗体有自己的 确定/关闭
            this.btn确认.Visible = false;
            this.btn关闭窗口.Visible = false;
            this.ClientSize = new System.Drawing.Size(360, 326);
            this.Controls.AddRange(new Control[] { this.label5, this.txtCode, this.label1, this.txt账号, this.label2, this.txt真实姓名, this.label3, this.rdb男, this.rdn女,
                this.label4, this.cmb用户组, this.label6, this.txtPwd, this.label7, this.txt真实姓名2, this.label8, this.chkIsPass, this.btn确定, this.btn关闭 });
            this.AcceptButton = this.btn确定;
            this.CancelButton = this.btn关闭;
            this.Name = "frm用户信息维护";
            this.Text = "用户信息维护";
            this.Load += new EventHandler(this.frm用户信息维护_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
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
            // The base class is told that the pending operation is a save before ProcessData runs.
            this.PerFormName = Pub.Core.Enums.EPerForm.保存;
            this.ProcessData();
        }

        /// <summary>
        /// 账号必填且不能与别的用户相同, 两次输入的密码必须一致
        /// </summary>
        public override bool Commit()
        {
            // The checks run in order and the first failure wins. A blank account, judged after
            // Trim so that "  " counts as blank, comes first. An exact, untrimmed password
            // mismatch comes next. The duplicate-account lookup runs only when Exiting is false
            // and uses the trimmed account.
            string message = null;
            if (txt账号.Text.Trim() == "")
                message = "请输入账号！";
            else if (txtPwd.Text != txt真实姓名2.Text)
                message = "两次输入的密码不一致！";
            else if (!Exiting && new BRITEZA.DAL.zd_user().Exists(txt账号.Text.Trim()))
                message = "该账号已经存在！";
            if (message != null)
            {
                Pub.Core.BaseClass.UtilityMessageBox.ShowInformationMessageBox(message);
                return false;
            }
            return true;
        }

        public override void LoadData(iData data)
        {
            BRITEZA.Model.zd_user model = data as BRITEZA.Model.zd_user;
            if (model == null)
                return;
            txtCode.Text = model.userCode;
            txt账号.Text = model.userName;
            txt真实姓名.Text = model.realName;
            // Only exactly "女" selects female; null or any other value falls back to 男.
            rdn女.Checked = model.sex == "女";
            rdb男.Checked = !rdn女.Checked;
            // SelectedValue is matched against the bound id values, and groupId is boxed as long
            // for that match.
            cmb用户组.SelectedValue = (long)model.groupId;
            txtPwd.Text = model.userPassword;
            // The confirm box gets the stored password too, so an unedited record passes the
            // mismatch check in Commit.
            txt真实姓名2.Text = model.userPassword;
            // Any nonzero isPass ticks the box. GetData writes back only 1 or 0, so a stored 2 is
            // saved as 1.
            chkIsPass.Checked = model.isPass != 0;
        }

        protected override iData GetData()
        {
            // Starting from a clone of _currentData keeps fields that have no control here. A new
            // model is used when nothing was loaded.
            BRITEZA.Model.zd_user model = _currentData == null ? new BRITEZA.Model.zd_user() : (BRITEZA.Model.zd_user)_currentData.Clone();
            model.userCode = txtCode.Text.Trim();
            model.userName = txt账号.Text.Trim();
            model.realName = txt真实姓名.Text.Trim();
            model.sex = rdn女.Checked ? "女" : "男";
            // With no group selected, for example when the group list is empty, groupId becomes 0.
            model.groupId = cmb用户组.SelectedValue == null ? 0 : Convert.ToInt32(cmb用户组.SelectedValue);
            // Passwords are not trimmed, so leading and trailing spaces are kept.
            model.userPassword = txtPwd.Text;
            model.userPassword2 = txt真实姓名2.Text;
            model.isPass = chkIsPass.Checked ? 1 : 0;
            return model;
        }

        private void btn关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm用户信息维护_Load(object sender, EventArgs e)
        {
            // DisplayMember and ValueMember are set before DataSource, so the binding uses them as
            // soon as the table attaches.
            cmb用户组.DisplayMember = "groupName";
            cmb用户组.ValueMember = "id";
            cmb用户组.DataSource = new BRITEZA.DAL.zd_groups().GetList("").Tables[0];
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
