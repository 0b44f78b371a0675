using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pub.Controls;
using Pub.Controls.DataGridViewHelper;
using Pub.Core.Common;
using Pub.Core.Config;
using Pub.Core.Models;
using BRITEZA.BLL;
using BRITEZA.BLL.Log;
using BRITEZA.Common.Log;
using BRITEZA.Core.Configs;
using Pub.Core.Configs;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Common summary list; each row pairs a digestCode with a digestName.
    /// </summary>
    public class frm常用摘要列表 : BaseFormList
    {
        private IContainer components;
        private DataGridViewEx dataGridViewEx1;
        private BaseNavigator baseNavigator1;
        private ToolStrip toolStrip1;
        private DataGridViewTextBoxColumn digestCode;
        private DataGridViewTextBoxColumn digestName;

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }

        public frm常用摘要列表()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Load handler where the grid is filled; the grid stays empty until it runs.
        /// </summary>
        private void frm常用摘要列表_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Overrides the base delete action; as shown it removes nothing, so the selected row stays
        /// in place.
        /// </summary>
        public override void DeleteCurrent()
        {
        }
    }
}
