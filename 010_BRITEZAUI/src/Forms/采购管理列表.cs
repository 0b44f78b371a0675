/*
 * Lists purchase records in a read-only grid with a pager at the bottom and a batch-delete button
 * in the toolbar. Each grid column binds by its DataPropertyName. After every data binding, the
 * DataBindingComplete handler overwrites the PayMentText cells using the row's payment column.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pub.Core;
using Pub.Controls;
using System.Drawing;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Purchase list form; its grid columns bind by DataPropertyName, so the source must expose
    /// billDate, purchaseName, price, vendorCode, PayMentText and handled.
    /// </summary>
    public class 采购管理列表 : Pub.Controls.BaseFormList
    {
        public 采购管理列表()
        {
            InitializeComponent();
        }
        private void frm_Load(object sender, EventArgs e)
        {
        }

        private void dataGridViewEx1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // 收付标志: payment 1 付款, 0 收款
            foreach (DataGridViewRow row in dataGridViewEx1.Rows)
            {
                // Only rows bound from a DataTable are translated. Rows from other kinds of source
                // keep their bound PayMentText value.
                System.Data.DataRowView view = row.DataBoundItem as System.Data.DataRowView;
                // Any payment value other than 1 shows 收款, so for example 0 and 2 both display 收款.
                if (view != null && view.Row.Table.Columns.Contains("payment"))
                    row.Cells[PayMentText.Index].Value = Convert.ToInt32(view["payment"]) == 1 ? "付款" : "收款";
            }
        }

        #region implementation code
        /// <summary>
        /// Releases the designer component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(采购管理列表));
            this.dataGridViewEx1 = new Pub.Controls.DataGridViewHelper.DataGridViewEx();
            this.baseNavigator1 = new Pub.Controls.BaseNavigator();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsb_BatchDel = new System.Windows.Forms.ToolStripButton();
            this.billDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.purchaseName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vendorCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PayMentText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.handled = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            this.dataGridViewEx1.AllowUserToOrderColumns = true;
            this.dataGridViewEx1.AllowUserToResizeRows = false;
            this.dataGridViewEx1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewEx1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewEx1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridViewEx1.ColHeaderAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dataGridViewEx1.ColumnHeadersHeight = 25;
            this.dataGridViewEx1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewEx1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.billDate,
            this.purchaseName,
            this.price,
            this.vendorCode,
            this.PayMentText,
            this.handled});
            this.dataGridViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewEx1.EnableHeadersVisualStyles = false;
            this.dataGridViewEx1.Location = new System.Drawing.Point(0, 25);
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.ReadOnly = true;
            this.dataGridViewEx1.RowHeadersVisible = false;
            this.dataGridViewEx1.RowTemplate.Height = 23;
            this.dataGridViewEx1.RowTemplate.ReadOnly = true;
            this.dataGridViewEx1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEx1.Size = new System.Drawing.Size(641, 334);
            this.dataGridViewEx1.TabIndex = 15;
            this.dataGridViewEx1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewEx1_DataBindingComplete);
            // 
            // baseNavigator1
            // 
            this.baseNavigator1.BackColor = System.Drawing.Color.White;
            this.baseNavigator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.baseNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.baseNavigator1.Location = new System.Drawing.Point(0, 359);
            this.baseNavigator1.Name = "baseNavigator1";
            this.baseNavigator1.Size = new System.Drawing.Size(641, 42);
            this.baseNavigator1.TabIndex = 16;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(16, 16);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_BatchDel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(641, 25);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsb_BatchDel
            // 
            this.tsb_BatchDel.Image = ((System.Drawing.Image)(resources.GetObject("tsb_BatchDel.Image")));
            this.tsb_BatchDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_BatchDel.Name = "tsb_BatchDel";
            this.tsb_BatchDel.Size = new System.Drawing.Size(88, 22);
            this.tsb_BatchDel.Text = "批量删除(&D)";
            this.tsb_BatchDel.Click += new System.EventHandler(this.tsb_BatchDel_Click);
            // 
            // billDate
            // 
            this.billDate.DataPropertyName = "billDate";
            this.billDate.HeaderText = "业务日期";
            this.billDate.Name = "billDate";
            this.billDate.ReadOnly = true;
            // 
            // purchaseName
            // 
            this.purchaseName.DataPropertyName = "purchaseName";
            this.purchaseName.HeaderText = "商品名称";
            this.purchaseName.Name = "purchaseName";
            this.purchaseName.ReadOnly = true;
            // 
            // price
            // 
            this.price.DataPropertyName = "price";
            this.price.HeaderText = "价格合计";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            // 
            // vendorCode
            // 
            this.vendorCode.DataPropertyName = "vendorCode";
            this.vendorCode.HeaderText = "批次号";
            this.vendorCode.Name = "vendorCode";
            this.vendorCode.ReadOnly = true;
            this.vendorCode.Visible = false;
            // 
            // PayMentText
            // 
            this.PayMentText.DataPropertyName = "PayMentText";
            this.PayMentText.HeaderText = "收付标志";
            this.PayMentText.Name = "PayMentText";
            this.PayMentText.ReadOnly = true;
            // 
            // handled
            // 
            this.handled.DataPropertyName = "handled";
            this.handled.HeaderText = "已核销";
            this.handled.Name = "handled";
            this.handled.ReadOnly = true;
            // 
            // 采购管理列表
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(641, 401);
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.baseNavigator1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "采购管理列表";
            this.Tag = "新增采购单";
            this.Text = "采购管理列表";
            this.Icon = global::BRITEZA.Properties.Resources.ZDTray;
            this.Load += new System.EventHandler(this.frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private Pub.Controls.DataGridViewHelper.DataGridViewEx dataGridViewEx1;
        private Pub.Controls.BaseNavigator baseNavigator1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn billDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn purchaseName;
        private System.Windows.Forms.DataGridViewTextBoxColumn price;
        /// <summary>
        /// The batch-number column is bound but hidden in the designer.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn vendorCode;
        /// <summary>
        /// This column is filled by the DataBindingComplete handler, not by its own binding name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn PayMentText;
        private System.Windows.Forms.DataGridViewTextBoxColumn handled;

    }
}
