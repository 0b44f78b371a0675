using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pub.Controls;
using Pub.Controls.DataGridViewHelper;
using Pub.Core.Common;
using Pub.Core.Configs;
using Pub.Core.Models;
using Pub.Utility;
using BRITEZA.BLL;
using BRITEZA.Core.Configs;
using BRITEZA.Model;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Rules list screen built on BaseFormList; its grid shows only the title and addTime columns
    /// declared below.
    /// </summary>
    public class frm规章制度列表 : BaseFormList
    {
        private IContainer components;
        private DataGridViewEx dataGridViewEx1;
        private BaseNavigator baseNavigator1;
        private ToolStrip toolStrip1;
        private DataGridViewTextBoxColumn title;
        private DataGridViewTextBoxColumn addTime;

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }

        public frm规章制度列表()
        {
            // InitializeComponent must run before any control field here is used, since it is what
            // creates them.
            this.InitializeComponent();
        }

        private void frm_Load(object sender, EventArgs e)
        {
        }
    }
}
