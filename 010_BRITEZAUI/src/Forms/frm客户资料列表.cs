using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Pub.Core;

namespace BRITEZA.UI.Forms
{
    public class frm客户资料列表 : Pub.Controls.BaseFormList
    {
        /// <summary>
        /// Public field behind IsShowAll; writing it directly has the same effect as the setter.
        /// </summary>
        public bool _IsShowAll;
        /// <summary>
        /// isShowAll controls only whether the toolbar with batch delete is shown. The window title
        /// is the same in both cases.
        /// </summary>
        public frm客户资料列表(bool isShowAll, string customerClassCode)
        {
            InitializeComponent();
            // tsb_Del is made visible in both modes; only toolStrip1, which holds the batch-delete
            // button, depends on isShowAll.
            this.tsb_Del.Visible = true;
            if (isShowAll)
            {
                this.toolStrip1.Visible = true;
            }
            else
            {
                this.toolStrip1.Visible = false;
            }
            // Assigned after InitializeComponent, so component setup never sees these values; the
            // Load handler runs later and does.
            this.IsShowAll = isShowAll;
            this.CustomerClassCode = customerClassCode;

            if (this.IsShowAll)
            {
                this.Text = "客户资料浏览";
            }
            else
            {
                this.Text = "客户资料浏览";
            }
        }

        private void frm_Load(object sender, EventArgs e)
        {



        }

        #region properties
        public bool IsShowAll
        {
            get { return _IsShowAll; }
            set { _IsShowAll = value; }
        }

        private string _CustomerClassCode;
        public string CustomerClassCode
        {
            get { return _CustomerClassCode; }
            set { _CustomerClassCode = value; }
        }
        #endregion

        #region override methods
        /// <summary>
        /// Deletes the customer in the current grid row by its customerCode cell. CurrentRow must
        /// not be null and the cell must hold a value, or ToString throws. DataChanged is raised
        /// afterwards so listeners can refresh.
        /// </summary>
        public override void DeleteCurrent()
        {
            BRITEZA.BLL.zd_customer customer = new BRITEZA.BLL.zd_customer();
            // "customerCode" is the column Name set in InitializeComponent; renaming that column
            // makes this lookup throw ArgumentException.
            customer.Delete(this.dgvData.CurrentRow.Cells["customerCode"].Value.ToString());
            // Raised whenever Delete returns without an exception; nothing from Delete is checked
            // first.
            if (this.DataChanged != null) this.DataChanged(this, EventArgs.Empty);
        }
        #endregion

        #region implementation code
        /// <summary>
        /// components is disposed only when disposing is true; base.Dispose runs in both cases.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm客户资料列表));
            this.dgvData = new Pub.Controls.DataGridViewHelper.DataGridViewEx();
            this.customerCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerClassCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ceo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.person = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.baseNavigator1 = new Pub.Controls.BaseNavigator();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsb_BatchDel = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToOrderColumns = true;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvData.ColHeaderAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dgvData.ColumnHeadersHeight = 25;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.customerCode,
            this.customerName,
            this.customerClassCode,
            this.taxNO,
            this.bankName,
            this.bankNO,
            this.fax,
            this.ceo,
            this.person,
            this.tel});
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.Location = new System.Drawing.Point(0, 25);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.RowTemplate.ReadOnly = true;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(723, 334);
            this.dgvData.TabIndex = 15;
            this.dgvData.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvData_CellFormatting);
            // 
            // customerCode
            // 
            this.customerCode.DataPropertyName = "customerCode";
            this.customerCode.HeaderText = "客户编码";
            this.customerCode.Name = "customerCode";
            this.customerCode.ReadOnly = true;
            this.customerCode.Width = 80;
            // 
            // customerName
            // 
            this.customerName.DataPropertyName = "customerName";
            this.customerName.HeaderText = "客户名称";
            this.customerName.Name = "customerName";
            this.customerName.ReadOnly = true;
            this.customerName.Width = 180;
            // 
            // customerClassCode
            // 
            this.customerClassCode.DataPropertyName = "customerClassCode";
            this.customerClassCode.HeaderText = "往来户标志";
            this.customerClassCode.Name = "customerClassCode";
            this.customerClassCode.ReadOnly = true;
            this.customerClassCode.Width = 130;
            // 
            // taxNO
            // 
            this.taxNO.DataPropertyName = "taxNO";
            this.taxNO.HeaderText = "纳税人识别号";
            this.taxNO.Name = "taxNO";
            this.taxNO.ReadOnly = true;
            this.taxNO.Width = 130;
            // 
            // bankName
            // 
            this.bankName.DataPropertyName = "bankName";
            this.bankName.HeaderText = "开户银行";
            this.bankName.Name = "bankName";
            this.bankName.ReadOnly = true;
            this.bankName.Width = 120;
            // 
            // bankNO
            // 
            this.bankNO.DataPropertyName = "bankNO";
            this.bankNO.HeaderText = "银行账号";
            this.bankNO.Name = "bankNO";
            this.bankNO.ReadOnly = true;
            this.bankNO.Width = 150;
            // 
            // fax
            // 
            this.fax.DataPropertyName = "fax";
            this.fax.HeaderText = "地址";
            this.fax.Name = "fax";
            this.fax.ReadOnly = true;
            this.fax.Width = 200;
            // 
            // ceo
            // 
            this.ceo.DataPropertyName = "ceo";
            this.ceo.HeaderText = "法定代表人";
            this.ceo.Name = "ceo";
            this.ceo.ReadOnly = true;
            this.ceo.Width = 200;
            // 
            // person
            // 
            this.person.DataPropertyName = "person";
            this.person.HeaderText = "联系人";
            this.person.Name = "person";
            this.person.ReadOnly = true;
            this.person.Width = 100;
            // 
            // tel
            // 
            this.tel.DataPropertyName = "tel";
            this.tel.HeaderText = "联系电话";
            this.tel.Name = "tel";
            this.tel.ReadOnly = true;
            this.tel.Width = 200;
            // 
            // baseNavigator1
            // 
            this.baseNavigator1.BackColor = System.Drawing.Color.White;
            this.baseNavigator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.baseNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.baseNavigator1.Location = new System.Drawing.Point(0, 359);
            this.baseNavigator1.Name = "baseNavigator1";
            this.baseNavigator1.Size = new System.Drawing.Size(723, 42);
            this.baseNavigator1.TabIndex = 17;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(16, 16);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_BatchDel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(723, 25);
            this.toolStrip1.TabIndex = 16;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsb_BatchDel
            // 
            this.tsb_BatchDel.Image = ((System.Drawing.Image)(resources.GetObject("tsb_BatchDel.Image")));
            this.tsb_BatchDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_BatchDel.Name = "tsb_BatchDel";
            this.tsb_BatchDel.Size = new System.Drawing.Size(88, 22);
            this.tsb_BatchDel.Text = "批量删除(&D)";
            this.tsb_BatchDel.Click += new System.EventHandler(this.tsb_Click);
            // 
            // frm客户资料列表
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(723, 401);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.baseNavigator1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = global::BRITEZA.Properties.Resources.ZDTray;
            this.Name = "frm客户资料列表";
            this.Text = "客户资料列表";
            this.Load += new System.EventHandler(this.frm客户资料列表_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void dgvData_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
           
        }

        private void frm客户资料列表_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Forwards the batch-delete button to the base list form's handler, which holds the actual
        /// logic.
        /// </summary>
        private void tsb_Click(object sender, EventArgs e)
        {
            base.tsb_BatchDel_Click(sender, e);
        }

        private System.ComponentModel.IContainer components = null;
        private Pub.Controls.DataGridViewHelper.DataGridViewEx dgvData;
        private Pub.Controls.BaseNavigator baseNavigator1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerClassCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn taxNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankName;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn fax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ceo;
        private System.Windows.Forms.DataGridViewTextBoxColumn person;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel;

    }
}
