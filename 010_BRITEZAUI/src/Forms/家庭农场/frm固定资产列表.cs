/*
 * A fixed-asset list form: a read-only grid with six columns, a navigator docked above it, and a
 * hidden tool strip that the navigator hosts. The constructor builds the controls first and then
 * keeps the item class code given by the caller. Grid columns bind by name through
 * DataPropertyName, so the data source must expose itemCode, itemName, guiGe, price, billDate and
 * remark. Price cells use the N2 format, right aligned, and purchase dates use yyyy-MM-dd.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pub.Controls.DataGridViewHelper;
using BRITEZA.Common;
using BRITEZA.BLL;
using BRITEZA.Model;
using BRITEZA.Report;
using Pub.Utility;
using Pub.Controls;

namespace BRITEZA.UI.Forms.家庭农场
{
    public class frm固定资产列表 : BaseFormList
    {
        #region 成员变量
        #region 自动生成成员变量
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Pages 20 rows at a time and takes tsp菜单 as its ToolStrip, so the strip's items appear
        /// through the navigator even though the strip itself is created hidden.
        /// </summary>
        private BaseNavigator baseNavigator1;
        private ToolStrip tsp菜单;
        /// <summary>
        /// Read-only with single full-row selection, so the current row always stands for one whole
        /// record.
        /// </summary>
        private DataGridViewEx dgv;
        private DataGridViewTextBoxColumn itemCode;
        private DataGridViewTextBoxColumn itemName;
        private DataGridViewTextBoxColumn guiGe;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn billDate;
        private DataGridViewTextBoxColumn remark;
        #endregion
        /// <summary>
        /// 物品类别
        /// </summary>
        private string _ItemClassCode;
        #endregion

        #region 属性
        /// <summary>
        /// 物品类别
        /// </summary>
        public string ItemClassCode
        {
            get { return _ItemClassCode; }
            set { _ItemClassCode = value; }
        }
        #endregion
        #region 构造函数
        /// <summary>
        /// 物品类别构造方法
        /// </summary>
        /// <param name="itemClassCode">物品类别编号</param>
        public frm固定资产列表(string itemClassCode)
        {
            // Must run before anything touches a control field, since every control, column and
            // the Load handler are created and wired here.
            InitializeComponent();
            // The item class code is stored here; the ItemClassCode property reads and writes it.
            _ItemClassCode = itemClassCode;
        }
        #endregion

        #region 事件
        private void frm固定资产列表_Load(object sender, EventArgs e)
        {
        }

        private void tsi打印_Click(object sender, EventArgs e)
        {
        }

        private void tsi生成凭证_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 删除
        /// </summary>
        public override void DeleteCurrent()
        {
            base.DeleteCurrent();
        }

        private void tsi导出Excel_Click(object sender, EventArgs e)
        { 
        }
        #endregion

        #region 内部方法
        private List<string> GetListColumns()
        {
            return null;
        }
        private List<DuiXiangList> GetList()
        {
            return null;
        }
        #endregion
        #region Windows 窗体设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            // components exists only after InitializeComponent has run, and managed parts are
            // released only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Controls are added grid first, then navigator, then tool strip; docking runs from the
        /// last added, so the Top navigator takes its strip before the Fill grid gets the remaining
        /// area.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.baseNavigator1 = new Pub.Controls.BaseNavigator();
            this.tsp菜单 = new System.Windows.Forms.ToolStrip();
            this.dgv = new Pub.Controls.DataGridViewHelper.DataGridViewEx(this.components);
            this.itemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guiGe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // tsp菜单
            // 
            this.tsp菜单.Location = new System.Drawing.Point(0, 0);
            this.tsp菜单.Name = "tsp菜单";
            this.tsp菜单.Size = new System.Drawing.Size(800, 25);
            this.tsp菜单.TabIndex = 3;
            this.tsp菜单.Visible = false;
            // 
            // baseNavigator1
            // 
            this.baseNavigator1.Dock = System.Windows.Forms.DockStyle.Top;
            this.baseNavigator1.EnableExit = true;
            this.baseNavigator1.Name = "baseNavigator1";
            this.baseNavigator1.PageSize = 20;
            this.baseNavigator1.TabIndex = 2;
            this.baseNavigator1.ToolStrip = this.tsp菜单;
            // 
            // itemCode
            // 
            this.itemCode.DataPropertyName = "itemCode";
            this.itemCode.HeaderText = "编码";
            this.itemCode.Name = "itemCode";
            this.itemCode.ReadOnly = true;
            // 
            // itemName
            // 
            this.itemName.DataPropertyName = "itemName";
            this.itemName.HeaderText = "名称";
            this.itemName.Name = "itemName";
            this.itemName.ReadOnly = true;
            this.itemName.Width = 200;
            // 
            // guiGe
            // 
            this.guiGe.DataPropertyName = "guiGe";
            this.guiGe.HeaderText = "规格";
            this.guiGe.Name = "guiGe";
            this.guiGe.ReadOnly = true;
            // 
            // price
            // 
            this.price.DataPropertyName = "price";
            this.price.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.price.DefaultCellStyle.Format = "N2";
            this.price.HeaderText = "价格";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            // 
            // billDate
            // 
            this.billDate.DataPropertyName = "billDate";
            this.billDate.DefaultCellStyle.Format = "yyyy-MM-dd";
            this.billDate.HeaderText = "购置日期";
            this.billDate.Name = "billDate";
            this.billDate.ReadOnly = true;
            // 
            // remark
            // 
            this.remark.DataPropertyName = "remark";
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            this.remark.ReadOnly = true;
            this.remark.Width = 200;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemCode,
            this.itemName,
            this.guiGe,
            this.price,
            this.billDate,
            this.remark});
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.TabIndex = 1;
            // 
            // frm固定资产列表
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.baseNavigator1);
            this.Controls.Add(this.tsp菜单);
            this.Name = "frm固定资产列表";
            this.Text = "固定资产";
            this.Load += new System.EventHandler(this.frm固定资产列表_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private class DuiXiang
        {
            public string KeyName
            {
                set { }
                get { return null; }
            }
            public string ValueName
            {
                set { }
                get { return null; }
            }
            public string ValueType
            {
                set { }
                get { return null; }
            }
            public string TextAlign
            {
                set { }
                get { return null; }
            }
        }
        private class DuiXiangList
        {
            public int Id
            {
                set { }
                get { return 0; }
            }
            public System.Collections.Generic.List<DuiXiang> ContentObject
            {
                set { }
                get { return null; }
            }
        }
    }
}
