/*
 * Shows donated property records in a read-only grid that selects whole rows. It has seven text
 * columns, and each column binds by DataPropertyName to a field of the data source. A
 * BaseNavigator docked at the top gets a page size of 20 and the hidden toolStrip1. Load, delete
 * and update are all passed straight to BaseFormList, so any behaviour beyond the layout comes
 * from the base class.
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
    /// frm捐赠财产清单
    /// </summary>
    public partial class frm捐赠财产清单 : Pub.Controls.BaseFormList
    {
        public frm捐赠财产清单()
        {
            // InitializeComponent must run before anything touches the grid or navigator fields,
            // because they are null until it creates them. It also wires Load to frm_Load.
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class then does its own
            // cleanup.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm捐赠财产清单));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewEx1 = new Pub.Controls.DataGridViewHelper.DataGridViewEx(this.components);
            this.donor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.donateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.donateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.handled = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dataGridViewEx1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewEx1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.donor,
            this.tel,
            this.donateName,
            this.price,
            this.donateDate,
            this.handled,
            this.remark});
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
            // donor
            // 
            this.donor.DataPropertyName = "donor";
            this.donor.HeaderText = "捐赠人";
            this.donor.Name = "donor";
            this.donor.ReadOnly = true;
            this.donor.Width = 79;
            // 
            // tel
            // 
            this.tel.DataPropertyName = "tel";
            this.tel.HeaderText = "联系电话";
            this.tel.Name = "tel";
            this.tel.ReadOnly = true;
            this.tel.Width = 89;
            // 
            // donateName
            // 
            this.donateName.DataPropertyName = "donateName";
            this.donateName.HeaderText = "财产名称";
            this.donateName.Name = "donateName";
            this.donateName.ReadOnly = true;
            this.donateName.Width = 89;
            // 
            // price
            // 
            this.price.DataPropertyName = "price";
            this.price.HeaderText = "财产估算价值";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            this.price.Width = 120;
            // 
            // donateDate
            // 
            this.donateDate.DataPropertyName = "donateDate";
            this.donateDate.HeaderText = "捐赠时间";
            this.donateDate.Name = "donateDate";
            this.donateDate.ReadOnly = true;
            this.donateDate.Width = 89;
            // 
            // handled
            // 
            this.handled.DataPropertyName = "handled";
            this.handled.HeaderText = "是否处理";
            this.handled.Name = "handled";
            this.handled.ReadOnly = true;
            this.handled.Width = 89;
            // 
            // remark
            // 
            this.remark.DataPropertyName = "remark";
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            this.remark.ReadOnly = true;
            this.remark.Width = 59;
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
            // frm捐赠财产清单
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 706);
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.baseNavigator1);
            this.Name = "frm捐赠财产清单";
            this.Text = "frm捐赠财产清单";
            this.Load += new System.EventHandler(this.frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.baseNavigator1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Pub.Controls.DataGridViewHelper.DataGridViewEx dataGridViewEx1;
        private Pub.Controls.BaseNavigator baseNavigator1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Each column's DataPropertyName must match a field name in the bound source exactly, or
        /// that column stays unbound and shows blank cells.
        /// </summary>
        private DataGridViewTextBoxColumn donor;
        private DataGridViewTextBoxColumn tel;
        private DataGridViewTextBoxColumn donateName;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn donateDate;
        private DataGridViewTextBoxColumn handled;
        private DataGridViewTextBoxColumn remark;

        /// <summary>
        /// The base handler is hidden with new so the Load event wired in InitializeComponent
        /// reaches this method and then the base load.
        /// </summary>
        private new void frm_Load(object sender, EventArgs e)
        {
            base.frm_Load(sender, e);
        }

        /// <summary>
        /// Delete is left entirely to the base list form; this override adds nothing.
        /// </summary>
        public override void DeleteCurrent()
        {
            base.DeleteCurrent();
        }

        /// <summary>
        /// Update is left entirely to the base list form.
        /// </summary>
        public override void UpdateCurrent()
        {
            base.UpdateCurrent();
        }
    }
}
