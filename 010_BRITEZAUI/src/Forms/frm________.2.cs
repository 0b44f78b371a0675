using System;
using System.ComponentModel;
using System.Windows.Forms;
using log4net;
using Pub.Controls.DataGridViewHelper;
using BRITEZA.BLL.基础设置;
using BRITEZA.Common;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// 成员账户取数列表
    /// </summary>
    public class frm成员账户取数列表 : Pub.Controls.BaseFormList
    {
        #region Designer创建代码
        private System.ComponentModel.IContainer components = null;
        private Pub.Controls.DataGridViewHelper.DataGridViewEx dataGridViewEx1;
        private Pub.Controls.BaseNavigator baseNavigator1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SN;
        private System.Windows.Forms.DataGridViewTextBoxColumn displaytitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn datafromtypetext;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn displayClasstext;

        /// <summary>
        /// Managed components are released only on an explicit Dispose, not when called from the
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region
        /// <summary>
        /// Every column and the inherited grid, toolbar and navigator go into components, so they
        /// are disposed with the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.displaytitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datafromtypetext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.displayClasstext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.components.Add(this.SN);
            this.components.Add(this.displaytitle);
            this.components.Add(this.datafromtypetext);
            this.components.Add(this.codeCode);
            this.components.Add(this.itemCode);
            this.components.Add(this.displayClasstext);
            this.components.Add(this.dataGridViewEx1);
            this.components.Add(this.toolStrip1);
            this.components.Add(this._NavPanel);
            this.components.Add(this.ts_btnHelp);
            this.components.Add(this.baseNavigator1);
        }
        #endregion
        #endregion

        /// <summary>
        /// 构造
        /// </summary>
        public frm成员账户取数列表()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 列表数据绑定完成
        /// </summary>
        private void dataGridViewEx1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // This runs after every binding pass, so the list formatting is applied again each
            // time the grid is reloaded.
            Pub.Class.LazyCoder.SetListTileFormat(this);//设置列表界面
            }


        public override void UpdateCurrent()
        {
            // Only defers to the base list; anything to refresh besides the base behaviour belongs
            // here.
            base.UpdateCurrent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }
    }
}
