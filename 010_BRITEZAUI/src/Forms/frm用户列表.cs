/*
 * Shows user records in a read-only, full-row grid with ten hand-declared columns and a bottom
 * navigator, relying on BaseFormList for list behaviour. Deleting only forwards to the base class.
 * The second class reads and writes zd_person records through one BLL instance, builds models from
 * DataRows, and pages lists sorted by personCode unless another order string is given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Pub.Controls.DataGridViewHelper;
using Pub.Core.Interfaces;
using BRITEZA.BLL;
using BRITEZA.Model;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// 使用该UI对用户信息进行增、删、改、查
    /// </summary>
    public class frm用户列表: Pub.Controls.BaseFormList
    {
        public frm用户列表()
        {
            InitializeComponent();
        }
        private void frm_Load(object sender, EventArgs e)
        {
        }

        private void dataGridViewEx1_DataBindingComplete_1(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }

        /// <summary>
        /// Always returns true, so any check made through IsAdmin passes for every user.
        /// </summary>
        bool IsAdmin()
        {
            return true;
        }

        public override void DeleteCurrent()
        {
            base.DeleteCurrent();
        }

        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent, so the null check covers a form
            // disposed before that ran.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoGenerateColumns is off, so a bound table shows only these ten columns, each matched
        /// by DataPropertyName; groupId is bound but hidden, so its value stays in the row without
        /// a visible column.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridViewEx1 = new DataGridViewEx(this.components);
            this.baseNavigator1 = new Pub.Controls.BaseNavigator();
            this.toolStrip1 = new ToolStrip();
            this.userName = new DataGridViewTextBoxColumn();
            this.realName = new DataGridViewTextBoxColumn();
            this.groupName = new DataGridViewTextBoxColumn();
            this.sex = new DataGridViewTextBoxColumn();
            this.birthday = new DataGridViewTextBoxColumn();
            this.email = new DataGridViewTextBoxColumn();
            this.tel = new DataGridViewTextBoxColumn();
            this.mobile = new DataGridViewTextBoxColumn();
            this.qq = new DataGridViewTextBoxColumn();
            this.groupId = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
            this.SuspendLayout();

            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(900, 25);
            this.toolStrip1.TabIndex = 0;

            this.userName.DataPropertyName = "userName";
            this.userName.HeaderText = "账号";
            this.userName.Name = "userName";
            this.userName.ReadOnly = true;
            this.userName.Width = 100;

            this.realName.DataPropertyName = "realName";
            this.realName.HeaderText = "真实姓名";
            this.realName.Name = "realName";
            this.realName.ReadOnly = true;
            this.realName.Width = 100;

            this.groupName.DataPropertyName = "groupName";
            this.groupName.HeaderText = "用户组";
            this.groupName.Name = "groupName";
            this.groupName.ReadOnly = true;
            this.groupName.Width = 100;

            this.sex.DataPropertyName = "sex";
            this.sex.HeaderText = "性别";
            this.sex.Name = "sex";
            this.sex.ReadOnly = true;
            this.sex.Width = 60;

            this.birthday.DataPropertyName = "birthday";
            this.birthday.HeaderText = "出生日期";
            this.birthday.Name = "birthday";
            this.birthday.ReadOnly = true;
            this.birthday.Width = 100;

            this.email.DataPropertyName = "email";
            this.email.HeaderText = "电子邮件";
            this.email.Name = "email";
            this.email.ReadOnly = true;
            this.email.Width = 150;

            this.tel.DataPropertyName = "tel";
            this.tel.HeaderText = "电话";
            this.tel.Name = "tel";
            this.tel.ReadOnly = true;
            this.tel.Width = 100;

            this.mobile.DataPropertyName = "mobile";
            this.mobile.HeaderText = "手机";
            this.mobile.Name = "mobile";
            this.mobile.ReadOnly = true;
            this.mobile.Width = 100;

            this.qq.DataPropertyName = "qq";
            this.qq.HeaderText = "QQ";
            this.qq.Name = "qq";
            this.qq.ReadOnly = true;
            this.qq.Width = 100;

            this.groupId.DataPropertyName = "groupId";
            this.groupId.HeaderText = "组ID";
            this.groupId.Name = "groupId";
            this.groupId.ReadOnly = true;
            this.groupId.Width = 60;
            this.groupId.Visible = false;

            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            this.dataGridViewEx1.AutoGenerateColumns = false;
            this.dataGridViewEx1.Columns.AddRange(new DataGridViewColumn[] {
            this.userName,
            this.realName,
            this.groupName,
            this.sex,
            this.birthday,
            this.email,
            this.tel,
            this.mobile,
            this.qq,
            this.groupId});
            this.dataGridViewEx1.Dock = DockStyle.Fill;
            this.dataGridViewEx1.Location = new System.Drawing.Point(0, 25);
            this.dataGridViewEx1.MultiSelect = false;
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.ReadOnly = true;
            this.dataGridViewEx1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEx1.Size = new System.Drawing.Size(900, 445);
            this.dataGridViewEx1.TabIndex = 1;
            this.dataGridViewEx1.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dataGridViewEx1_DataBindingComplete_1);

            this.baseNavigator1.Dock = DockStyle.Bottom;
            this.baseNavigator1.Location = new System.Drawing.Point(0, 470);
            this.baseNavigator1.Name = "baseNavigator1";
            this.baseNavigator1.Size = new System.Drawing.Size(900, 30);
            this.baseNavigator1.TabIndex = 2;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.baseNavigator1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frm用户列表";
            this.Text = "用户列表";
            this.Load += new EventHandler(this.frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private DataGridViewEx dataGridViewEx1;
        private Pub.Controls.BaseNavigator baseNavigator1;
        private ToolStrip toolStrip1;
        private DataGridViewTextBoxColumn userName;
        private DataGridViewTextBoxColumn realName;
        private DataGridViewTextBoxColumn groupName;
        private DataGridViewTextBoxColumn sex;
        private DataGridViewTextBoxColumn birthday;
        private DataGridViewTextBoxColumn email;
        private DataGridViewTextBoxColumn tel;
        private DataGridViewTextBoxColumn mobile;
        private DataGridViewTextBoxColumn qq;
        private DataGridViewTextBoxColumn groupId;

    }
    /// <summary>
    /// 查询条件数据提供类
    /// </summary>
    public class 成员查询条件数据提供 : Pub.Core.Interfaces.IDataManage
    {
        #region IDataManage 成员
        /// <summary>
        /// Shared by the update, insert and delete methods of this provider.
        /// </summary>
        private readonly BRITEZA.BLL.zd_person bll = new BRITEZA.BLL.zd_person();

        public Pub.Core.Interfaces.iData EmptyData
        {
            get { return new BRITEZA.Model.zd_person(); }
        }

        public Pub.Core.Interfaces.iData DefaultValue
        {
            // Returns a new object on every read, so a caller editing it never changes later
            // defaults; addTime and birthday start at today and sex at 男.
            get { return new BRITEZA.Model.zd_person { addTime = DateTime.Today, birthday = DateTime.Today, sex = "男" }; }
        }

        public bool UpdateData(Pub.Core.Interfaces.iData data)
        {
            // The BLL result is not inspected: true is returned whenever Update returns without
            // throwing.
            bll.Update((BRITEZA.Model.zd_person)data);
            return true;
        }
        public bool InsertData(Pub.Core.Interfaces.iData data)
        {
            // The identity from bll.Add is written back onto data first, so IsEmpty is judged on
            // the record with its new identity.
            data.Identity = bll.Add((BRITEZA.Model.zd_person)data);
            return !data.IsEmpty;
        }
        public bool DeleteData(object identity)
        {
            // Convert.ToInt32 accepts numbers and numeric strings; null becomes 0 and a
            // non-numeric string throws FormatException.
            bll.Delete(Convert.ToInt32(identity));
            return true;
        }
        public Pub.Core.Interfaces.iData GetFromDataRow(DataRow data)
        {
            return BRITEZA.DAL.ModelSql.ToModel<BRITEZA.Model.zd_person>(data);
        }

        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // A null or empty order string falls back to personCode; note GetPageDataTable below
            // takes page and size first, unlike GetList.
            return Pub.Core.CustomData.GetList(DefaultTableName, _SearchSql, string.IsNullOrEmpty(_OrderByString) ? "personCode" : _OrderByString, page, size, out allcount);
        }
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return Pub.Core.CustomData.GetPageDataTable(page, size, DefaultTableName, _SearchSql, string.IsNullOrEmpty(_OrderByString) ? "personCode" : _OrderByString, out allcount);
        }

        public string DefaultTableName
        {
            get { return "zd_person"; }
        }

        #endregion
    }
}
