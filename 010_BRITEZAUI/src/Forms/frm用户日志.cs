/*
 * Shows user operation log entries in a read-only grid that selects whole rows, using seven text
 * columns bound by DataPropertyName. The column header height is fixed at 30 and header resizing
 * is disabled. A top-docked BaseNavigator gets a page size of 20 and a hidden tool strip. Loading
 * is forwarded to BaseFormList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRITEZA.BLL;
using BRITEZA.Model;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// frm_用户日志
    /// </summary>
    public partial class frm用户日志 : Pub.Controls.BaseFormList
    {
        public frm用户日志()
        {
            // The columns, navigator and the Load wiring to frm_Load all exist only after this
            // call.
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer container before the base form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm用户日志));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewEx1 = new Pub.Controls.DataGridViewHelper.DataGridViewEx(this.components);
            this.operateTarget = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operateType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operateDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operateResultType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addUserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.baseNavigator1 = new Pub.Controls.BaseNavigator();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
            this.baseNavigator1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            this.dataGridViewEx1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridViewEx1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewEx1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewEx1.CausesValidation = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(184)))), ((int)(((byte)(232)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewEx1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            // Mono does not size the headers to their 12pt font (the text did not show): they get its height.
            this.dataGridViewEx1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewEx1.ColumnHeadersHeight = 30;
            this.dataGridViewEx1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.operateTarget,
            this.operateType,
            this.operateDescription,
            this.operateResultType,
            this.addUserId,
            this.remark,
            this.addTime});
            this.dataGridViewEx1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.dataGridViewEx1.GridColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridViewEx1.HideMouseRow = true;
            this.dataGridViewEx1.HideSelection = true;
            this.dataGridViewEx1.Location = new System.Drawing.Point(3, 41);
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.ReadOnly = true;
            this.dataGridViewEx1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEx1.ShowCellErrors = false;
            this.dataGridViewEx1.ShowEditingIcon = false;
            this.dataGridViewEx1.ShowRowErrors = false;
            this.dataGridViewEx1.Size = new System.Drawing.Size(1010, 662);
            this.dataGridViewEx1.TabIndex = 1;
            // 
            // operateTarget
            // 
            this.operateTarget.DataPropertyName = "operateTarget";
            this.operateTarget.HeaderText = "操作目标";
            this.operateTarget.Name = "operateTarget";
            this.operateTarget.ReadOnly = true;
            this.operateTarget.Width = 89;
            // 
            // operateType
            // 
            this.operateType.DataPropertyName = "operateType";
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.operateType.DefaultCellStyle = dataGridViewCellStyle2;
            this.operateType.HeaderText = "操作类型";
            this.operateType.Name = "operateType";
            this.operateType.ReadOnly = true;
            this.operateType.Width = 89;
            // 
            // operateDescription
            // 
            this.operateDescription.DataPropertyName = "operateDescription";
            dataGridViewCellStyle3.Format = "f";
            this.operateDescription.DefaultCellStyle = dataGridViewCellStyle3;
            this.operateDescription.HeaderText = "操作描述";
            this.operateDescription.Name = "operateDescription";
            this.operateDescription.ReadOnly = true;
            this.operateDescription.Width = 89;
            // 
            // operateResultType
            // 
            this.operateResultType.DataPropertyName = "operateResultType";
            this.operateResultType.HeaderText = "操作结果";
            this.operateResultType.Name = "operateResultType";
            this.operateResultType.ReadOnly = true;
            this.operateResultType.Width = 89;
            // 
            // addUserId
            // 
            this.addUserId.DataPropertyName = "addUserId";
            this.addUserId.HeaderText = "操作员";
            this.addUserId.Name = "addUserId";
            this.addUserId.ReadOnly = true;
            this.addUserId.Width = 79;
            // 
            // remark
            // 
            this.remark.DataPropertyName = "remark";
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            this.remark.ReadOnly = true;
            this.remark.Width = 59;
            // 
            // addTime
            // 
            this.addTime.DataPropertyName = "addTime";
            this.addTime.HeaderText = "操作时间";
            this.addTime.Name = "addTime";
            this.addTime.ReadOnly = true;
            this.addTime.Width = 79;
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1018, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Visible = false;
            // 
            // baseNavigator1
            // 
            this.baseNavigator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(184)))), ((int)(((byte)(232)))));
            this.baseNavigator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("baseNavigator1.BackgroundImage")));
            this.baseNavigator1.Dock = System.Windows.Forms.DockStyle.Top;
            this.baseNavigator1.EnableExit = true;
            this.baseNavigator1.EnableSelect = false;
            this.baseNavigator1.Location = new System.Drawing.Point(0, 0);
            this.baseNavigator1.Name = "baseNavigator1";
            this.baseNavigator1.PageSize = 20;
            this.baseNavigator1.Size = new System.Drawing.Size(1018, 35);
            this.baseNavigator1.TabIndex = 2;
            this.baseNavigator1.ToolStrip = this.toolStrip1;
            // 
            // frm用户日志
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 706);
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.baseNavigator1);
            this.Name = "frm用户日志";
            this.Text = "frm_用户日志";
            this.Load += new System.EventHandler(this.frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.baseNavigator1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Pub.Controls.DataGridViewHelper.DataGridViewEx dataGridViewEx1;
        private Pub.Controls.BaseNavigator baseNavigator1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private DataGridViewTextBoxColumn operateTarget;
        /// <summary>
        /// The N2 format set on this column in InitializeComponent changes only values that
        /// implement IFormattable, such as numbers. A string operation type is shown as it is.
        /// </summary>
        private DataGridViewTextBoxColumn operateType;
        /// <summary>
        /// The "f" format likewise applies only to formattable values, so plain text descriptions
        /// pass through unchanged.
        /// </summary>
        private DataGridViewTextBoxColumn operateDescription;
        private DataGridViewTextBoxColumn operateResultType;
        private DataGridViewTextBoxColumn addUserId;
        private DataGridViewTextBoxColumn remark;
        private DataGridViewTextBoxColumn addTime;

        /// <summary>
        /// The base handler is hidden with new so the Load event in InitializeComponent binds here
        /// and forwards to the base load.
        /// </summary>
        private new void frm_Load(object sender, EventArgs e)
        {
            base.frm_Load(sender, e);
        }
    }
}
