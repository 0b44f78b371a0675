/*
 * Lists account-set details read-only in a 17-column grid, with a navigator docked below and an
 * empty toolbar above. Every column is built by SetColumn from a field name and a header. On load,
 * the current user's code is parsed, and when it is not 1 the navigator's update and delete are
 * switched off.
 */
using System;
using System.Windows.Forms;
using BRITEZA.BLL;
using BRITEZA.Model;
using Pub.Controls;
namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Lists account-set details. Only user code 1 may edit or delete.
    /// </summary>
    public class frm账套信息列表 : BaseFormList
    {
        private System.ComponentModel.IContainer components = null;
        private Pub.Controls.DataGridViewHelper.DataGridViewEx dataGridViewEx1;
        private Pub.Controls.BaseNavigator baseNavigator1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn regCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn accInfoCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn accInfoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn years;
        private System.Windows.Forms.DataGridViewTextBoxColumn months;
        private System.Windows.Forms.DataGridViewTextBoxColumn companyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn provinceId;
        private System.Windows.Forms.DataGridViewTextBoxColumn cityId;
        private System.Windows.Forms.DataGridViewTextBoxColumn areaId;
        private System.Windows.Forms.DataGridViewTextBoxColumn regBank;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn taxNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn accAdminName;
        private System.Windows.Forms.DataGridViewTextBoxColumn fax;
        private System.Windows.Forms.DataGridViewTextBoxColumn mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn email;

        public frm账套信息列表()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Navigator update and delete are turned off for every user whose code is not 1. UserCode
        /// must parse as an integer, or Convert throws. Adding a record is not restricted here.
        /// </summary>
        private void frm_Load(object sender, EventArgs e)
        {
            if (Convert.ToInt32(BaseClass.DBConnection.NowUser.UserCode) != 1)
            {
                baseNavigator1.SetBtnDeleteEnable(false);
                baseNavigator1.SetBtnUpdateEnable(false);
            }
        }

        /// <summary>
        /// components is never assigned in this class, so it stays null and Dispose only passes on
        /// to base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binding name and column name are set to the same string, so cells bind to the data field
        /// with that name. Every column is made read-only. For example, "taxNO" binds to field
        /// taxNO under the header "税号".
        /// </summary>
        private static System.Windows.Forms.DataGridViewTextBoxColumn SetColumn(System.Windows.Forms.DataGridViewTextBoxColumn column, string name, string headerText)
        {
            column.DataPropertyName = name;
            column.HeaderText = headerText;
            column.Name = name;
            column.ReadOnly = true;
            return column;
        }

        /// <summary>
        /// AddRange fixes the display order: registration and account-set codes come first, then
        /// start year and month, company and location, bank and tax numbers, the supervisor, and
        /// last the contact fields. Only frm_Load is attached to Load, so the user check runs once
        /// per load. The grid is added first and the toolbar last, so docking puts the toolbar on
        /// top, the navigator at the bottom and the grid between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.dataGridViewEx1 = new Pub.Controls.DataGridViewHelper.DataGridViewEx();
            this.regCode = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "regCode", "注册编号");
            this.accInfoCode = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "accInfoCode", "账套编号");
            this.accInfoName = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "accInfoName", "账套名称");
            this.years = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "years", "启用年度");
            this.months = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "months", "启用月份");
            this.companyName = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "companyName", "单位名称");
            this.provinceId = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "provinceId", "省份");
            this.cityId = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "cityId", "城市");
            this.areaId = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "areaId", "区县");
            this.regBank = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "regBank", "开户银行");
            this.bankNO = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "bankNO", "银行账号");
            this.taxNO = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "taxNO", "税号");
            this.accAdminName = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "accAdminName", "账套主管");
            this.fax = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "fax", "传真");
            this.mobile = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "mobile", "手机");
            this.tel = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "tel", "电话");
            this.email = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "email", "电子邮箱");
            this.baseNavigator1 = new Pub.Controls.BaseNavigator();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(900, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            this.dataGridViewEx1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewEx1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.regCode,
            this.accInfoCode,
            this.accInfoName,
            this.years,
            this.months,
            this.companyName,
            this.provinceId,
            this.cityId,
            this.areaId,
            this.regBank,
            this.bankNO,
            this.taxNO,
            this.accAdminName,
            this.fax,
            this.mobile,
            this.tel,
            this.email});
            this.dataGridViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewEx1.Location = new System.Drawing.Point(0, 25);
            this.dataGridViewEx1.MultiSelect = false;
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.ReadOnly = true;
            this.dataGridViewEx1.RowTemplate.Height = 23;
            this.dataGridViewEx1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEx1.Size = new System.Drawing.Size(900, 425);
            this.dataGridViewEx1.TabIndex = 1;
            this.baseNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // frm账套信息列表
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 450);
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.baseNavigator1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frm账套信息列表";
            this.Text = "账套信息";
            this.Load += new System.EventHandler(this.frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
