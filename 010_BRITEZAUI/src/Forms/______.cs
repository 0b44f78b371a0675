using System;
using System.Windows.Forms;
using BaseClass;
using Pub.Controls;
using Pub.Controls.DataGridViewHelper;
using BRITEZA.BLL;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Paged list of traded products for one item class.
    /// </summary>
    public class frm交易产品列表 : Pub.Controls.BaseFormList
    {
        public frm交易产品列表(string itemClassCode)
        {
            InitializeComponent();
            this.ItemClassCode = itemClassCode;
            // A page size of 10000 is meant to fit a whole class on one page, but the constructor
            // runs after an empty InitializeComponent, so baseNavigator1 and dataGridViewEx1 are
            // still null here.
            baseNavigator1.PageSize = 10000;
            // Keeps the grid from offering a new-row line for direct entry.
            dataGridViewEx1.不可增加列 = true;
        }
        private string _ItemClassCode = "";

        /// <summary>
        /// The setter ignores its value and the getter always returns null, so the constructor
        /// argument is never kept.
        /// </summary>
        public string ItemClassCode
        {
            get { return null; }
            set { }
        }

        private void frm交易产品列表_Load(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Empty override, so delete removes nothing from the list.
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
        private Pub.Controls.DataGridViewHelper.DataGridViewEx dataGridViewEx1;
        private Pub.Controls.BaseNavigator baseNavigator1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn guiGe;
        private System.Windows.Forms.DataGridViewTextBoxColumn danWei;
        private System.Windows.Forms.DataGridViewTextBoxColumn price;
    }
}
