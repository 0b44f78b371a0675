/*
 * Lists rules documents in a read-only grid that selects one whole row at a time, showing a title
 * column and an addTime column. Both columns are bound by property name. A navigator is docked at
 * the bottom and a toolbar at the top, and the grid fills the space left between them. The
 * constructor calls InitializeComponent, which builds all of these controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pub.Controls;
using Pub.Controls.DataGridViewHelper;
using Pub.Utility;
using BRITEZA.BLL;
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
        /// <summary>
        /// In the grid, the title column is set to 400 pixels wide and addTime to 120.
        /// </summary>
        private DataGridViewTextBoxColumn title;
        private DataGridViewTextBoxColumn addTime;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            // frm规章制度列表
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.baseNavigator1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frm规章制度列表";
            this.Text = "规章制度";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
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
