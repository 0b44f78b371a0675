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

        /// <summary>
        /// Overrides the base list's delete without calling it, so the base deletion logic never
        /// runs from this form.
        /// </summary>
        public override void DeleteCurrent()
        {
        }

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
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
        private readonly BRITEZA.BLL.zd_person bll = new BRITEZA.BLL.zd_person();

        /// <summary>
        /// EmptyData, DefaultValue, lists and tables are all null and allcount is 0. Update, insert
        /// and delete all report true.
        /// </summary>
        public Pub.Core.Interfaces.iData EmptyData
        {
            get { return new BRITEZA.Model.zd_person(); }
        }

        public Pub.Core.Interfaces.iData DefaultValue
        {
            get { return new BRITEZA.Model.zd_person { addTime = DateTime.Today, birthday = DateTime.Today, sex = "男" }; }
        }

        public bool UpdateData(Pub.Core.Interfaces.iData data)
        {
            bll.Update((BRITEZA.Model.zd_person)data);
            return true;
        }
        public bool InsertData(Pub.Core.Interfaces.iData data)
        {
            data.Identity = bll.Add((BRITEZA.Model.zd_person)data);
            return !data.IsEmpty;
        }
        public bool DeleteData(object identity)
        {
            bll.Delete(Convert.ToInt32(identity));
            return true;
        }
        public Pub.Core.Interfaces.iData GetFromDataRow(DataRow data)
        {
            return BRITEZA.DAL.ModelSql.ToModel<BRITEZA.Model.zd_person>(data);
        }

        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return Pub.Core.CustomData.GetList(DefaultTableName, _SearchSql, string.IsNullOrEmpty(_OrderByString) ? "personCode" : _OrderByString, page, size, out allcount);
        }
        /// <summary>
        /// Callers must null-check the table. The total is 0 whatever search, order or paging
        /// values are passed.
        /// </summary>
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
