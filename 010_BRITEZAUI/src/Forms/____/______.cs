using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pub.Controls.DataGridViewHelper;
using BRITEZA.Common;
using BRITEZA.BLL;
using BRITEZA.Model;
using BRITEZA.Report;
using Pub.Utility;
using Pub.Controls;
using Pub.Sql;

namespace BRITEZA.UI.Forms.家庭农场
{
    /// <summary>
    /// List window for fixed assets of a single item class. The class code is given when the window
    /// is built.
    /// </summary>
    public class frm固定资产列表 : BaseFormList
    {
        #region 成员变量
        #region 自动生成成员变量
        private System.ComponentModel.IContainer components;
        private BaseNavigator baseNavigator1;
        private ToolStrip tsp菜单;
        private DataGridViewEx dgv;
        private DataGridViewTextBoxColumn itemCode;
        private DataGridViewTextBoxColumn itemName;
        private DataGridViewTextBoxColumn guiGe;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn billDate;
        private DataGridViewTextBoxColumn remark;
        #endregion
        /// <summary>
        /// 物品类别
        /// </summary>
        private string _ItemClassCode;
        #endregion

        #region 属性
        /// <summary>
        /// 物品类别
        /// </summary>
        public string ItemClassCode
        {
            get { return null; }
            set { }
        }
        #endregion
        #region 构造函数
        /// <summary>
        /// 物品类别构造方法
        /// </summary>
        /// <param name="itemClassCode">物品类别编号</param>
        public frm固定资产列表(string itemClassCode)
        {
            // The designer controls are created first. The class code is stored afterwards, before
            // any load handler can read it.
            InitializeComponent();
            // This is the only place the item class code is stored. The ItemClassCode property
            // does not read or write this field.
            _ItemClassCode = itemClassCode;
        }
        #endregion

        #region 事件
        private void frm固定资产列表_Load(object sender, EventArgs e)
        {
        }

        private void tsi打印_Click(object sender, EventArgs e)
        {
        }

        private void tsi生成凭证_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void DeleteCurrent()
        {
        }

        private void tsi导出Excel_Click(object sender, EventArgs e)
        { 
        }
        #endregion

        #region 内部方法
        private List<string> GetListColumns()
        {
            return null;
        }
        private List<DuiXiangList> GetList()
        {
            return null;
        }
        #endregion
        #region Windows 窗体设计器生成的代码
        protected override void Dispose(bool disposing)
        {
        }
        private void InitializeComponent()
        {
        }
        #endregion
        /// <summary>
        /// Holds one cell's description: a key, its value, the value type and the text alignment.
        /// </summary>
        private class DuiXiang
        {
            public string KeyName
            {
                set { }
                get { return null; }
            }
            public string ValueName
            {
                set { }
                get { return null; }
            }
            public string ValueType
            {
                set { }
                get { return null; }
            }
            public string TextAlign
            {
                set { }
                get { return null; }
            }
        }
        /// <summary>
        /// Groups the cells of one row under an integer Id.
        /// </summary>
        private class DuiXiangList
        {
            public int Id
            {
                set { }
                get { return 0; }
            }
            public System.Collections.Generic.List<DuiXiang> ContentObject
            {
                set { }
                get { return null; }
            }
        }
    }
}
