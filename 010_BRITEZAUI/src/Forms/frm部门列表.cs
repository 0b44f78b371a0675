/*
 * Shows departments in a read-only grid whose columns bind to code, departmentName, manager and
 * tel. A navigator sits below the grid. The form's Load handler is empty, and deletion passes
 * straight to BaseFormList.
 */
using System;
using System.Windows.Forms;
using BRITEZA.BLL;
using BRITEZA.Model;
using Pub.Controls;
using BRITEZA.UI.Forms;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// 部门资料列表界面
    /// </summary>
    public partial class frm部门列表 : BaseFormList
    {
        /// <summary>
        /// 部门资料界面
        /// </summary>
        public frm部门列表()
        {
            InitializeComponent();
        }

        #region 窗体事件处理程序
        /// <summary>
        /// 窗体载入事件处理程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm部门列表_Load(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region 删除部门
        /// <summary>
        /// 删除部门
        /// </summary>
        public override void DeleteCurrent()
        {
            // No department-specific checks run before the base deletion.
            base.DeleteCurrent();
        }
        #endregion
    }
}
