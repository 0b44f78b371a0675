/*
 * Defines a list form for policy and regulation entries. InitializeComponent builds a read-only,
 * full-row-select grid of title and added-time columns under a toolbar, with a navigator docked
 * below. The columns bind by DataPropertyName to title and addTime, so the bound data must supply
 * those names.
 */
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
        /// <summary>
        /// Stays null until near the end of InitializeComponent; Dispose checks for null before
        /// releasing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The whole grid is read-only with full-row selection, so a click selects a row rather
        /// than a single cell.
        /// </summary>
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
        /// <summary>
        /// The components container is created only after layout, so every components.Add call must
        /// come after it, or it would throw NullReferenceException on the null field.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.dataGridViewEx1 = new Pub.Controls.DataGridViewHelper.DataGridViewEx();
            this.title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.baseNavigator1 = new Pub.Controls.BaseNavigator();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            this.dataGridViewEx1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewEx1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.title,
            this.addTime});
            this.dataGridViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewEx1.Location = new System.Drawing.Point(0, 25);
            this.dataGridViewEx1.MultiSelect = false;
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.ReadOnly = true;
            this.dataGridViewEx1.RowTemplate.Height = 23;
            this.dataGridViewEx1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEx1.Size = new System.Drawing.Size(800, 425);
            this.dataGridViewEx1.TabIndex = 1;
            this.baseNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // title
            // 
            this.title.DataPropertyName = "title";
            this.title.HeaderText = "标题";
            this.title.Name = "title";
            this.title.ReadOnly = true;
            this.title.Width = 400;
            // 
            // addTime
            // 
            this.addTime.DataPropertyName = "addTime";
            this.addTime.HeaderText = "添加时间";
            this.addTime.Name = "addTime";
            this.addTime.ReadOnly = true;
            this.addTime.Width = 120;
            // 
            // frm政策法规列表
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.baseNavigator1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frm政策法规列表";
            this.Text = "政策法规";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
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
        /// <summary>
        /// Empty body.
        /// </summary>
        private void frm_Load(object sender, EventArgs e)
        {
        }

        #endregion
        #endregion
    }
}
