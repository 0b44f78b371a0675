using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// 政策法规列表
    /// </summary>
    public class frm政策法规列表 : Pub.Controls.BaseFormList
    {
        #region Designer创建代码
        private System.ComponentModel.IContainer components = null;
        private Pub.Controls.DataGridViewHelper.DataGridViewEx dataGridViewEx1;
        private Pub.Controls.BaseNavigator baseNavigator1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn title;
        private System.Windows.Forms.DataGridViewTextBoxColumn addTime;

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not when called from
            // the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.components.Add(this.title);
            this.components.Add(this.addTime);
            this.components.Add(this.dataGridViewEx1);
            this.components.Add(this.toolStrip1);
            this.components.Add(this._NavPanel);
            this.components.Add(this.ts_btnHelp);
            this.components.Add(this.baseNavigator1);
        }
        #endregion
        #endregion

        #region
        /// <summary>
        /// 构造
        /// </summary>
        public frm政策法规列表()
        {
            // InitializeComponent puts the grid, toolbar and navigator into components, so Dispose
            // on the form also releases them.
            InitializeComponent();
        }
        #endregion
        /// <summary>
        /// 单击“选择”事件
        /// </summary>
        private void frm政策法规列表_AfterClickSelect()
        {
        }

        /// <summary>
        /// 双击列表项事件
        /// </summary>
        private void GridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        #region Form events
        #region 窗体
        private void frm_Load(object sender, EventArgs e)
        {
        }

        #endregion
        #endregion
    }
}
