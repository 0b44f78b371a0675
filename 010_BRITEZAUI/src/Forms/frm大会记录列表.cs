/*
 * Shows meeting records in a read-only, single-row-select grid of five bound columns, with a
 * navigator docked at the bottom and an empty toolbar at the top. Two Load handlers each parse the
 * current user's code and, for any user other than 1, turn off deleting: one on the navigator, the
 * other in the grid's context menu.
 */
using System;
using System.Windows.Forms;
using BRITEZA.BLL;
using BRITEZA.Model;
using Pub.Controls;
namespace BRITEZA.UI.Forms
{
    public class frm大会记录列表 : BaseFormList
    {
        private System.ComponentModel.IContainer components = null;
        private Pub.Controls.DataGridViewHelper.DataGridViewEx dataGridViewEx1;
        private Pub.Controls.BaseNavigator baseNavigator1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn title;
        private System.Windows.Forms.DataGridViewTextBoxColumn author;
        private System.Windows.Forms.DataGridViewTextBoxColumn startTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn endTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn addTime;

        public frm大会记录列表()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both Load handlers run in the order they are subscribed: this one, then frm大会记录_Load.
        /// Only user code 1 keeps delete. UserCode must parse as an integer, or Convert throws.
        /// </summary>
        private void frm_Load(object sender, EventArgs e)
        {
            if (Convert.ToInt32(BaseClass.DBConnection.NowUser.UserCode) != 1)
            {
                baseNavigator1.SetBtnDeleteEnable(false);
            }
        }

        private void frm大会记录_Load(object sender, EventArgs e)
        {
            // The grid's ContextMenuStrip must already be set at load time and hold an item keyed
            // "删除(&D)". The string indexer gives null for a missing key, so if either is absent
            // this line throws NullReferenceException for users other than 1.
            if (Convert.ToInt32(BaseClass.DBConnection.NowUser.UserCode) != 1)
            {
                // The menu item is looked up by the key "删除(&D)", so renaming that item breaks the
                // lookup.
                this.dataGridViewEx1.ContextMenuStrip.Items["删除(&D)"].Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are added grid first, navigator second and toolbar last. Docking handles the
        /// last-added first, so the toolbar takes the top, the navigator the bottom and the grid
        /// fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.dataGridViewEx1 = new Pub.Controls.DataGridViewHelper.DataGridViewEx();
            this.title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.author = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.author,
            this.startTime,
            this.endTime,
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
            this.title.Width = 200;
            // 
            // author
            // 
            this.author.DataPropertyName = "author";
            this.author.HeaderText = "记录人";
            this.author.Name = "author";
            this.author.ReadOnly = true;
            // 
            // startTime
            // 
            this.startTime.DataPropertyName = "startTime";
            this.startTime.HeaderText = "开始时间";
            this.startTime.Name = "startTime";
            this.startTime.ReadOnly = true;
            this.startTime.Width = 120;
            // 
            // endTime
            // 
            this.endTime.DataPropertyName = "endTime";
            this.endTime.HeaderText = "结束时间";
            this.endTime.Name = "endTime";
            this.endTime.ReadOnly = true;
            this.endTime.Width = 120;
            // 
            // addTime
            // 
            this.addTime.DataPropertyName = "addTime";
            this.addTime.HeaderText = "添加时间";
            this.addTime.Name = "addTime";
            this.addTime.ReadOnly = true;
            this.addTime.Width = 120;
            // 
            // frm大会记录列表
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.baseNavigator1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frm大会记录列表";
            this.Text = "大会记录";
            this.Load += new System.EventHandler(this.frm_Load);
            this.Load += new System.EventHandler(this.frm大会记录_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
