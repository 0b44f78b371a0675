/*
 * Shows a read-only item list with code, name, spec, unit and price columns, built on a shared
 * list-form base class. Each column is filled through its DataPropertyName, so a bound row needs
 * fields with those exact names. The constructor stores the class code it is given and sets a
 * large navigator page size. The Load handler is empty, and DeleteCurrent only calls the base
 * class.
 */
using System;
using System.Windows.Forms;
using BaseClass;
using Pub.Controls;
using Pub.Controls.DataGridViewHelper;
using BRITEZA.BLL;

namespace BRITEZA.UI.Forms
{
    public class frm交易产品列表 : Pub.Controls.BaseFormList
    {
        public frm交易产品列表(string itemClassCode)
        {
            InitializeComponent();
            this.ItemClassCode = itemClassCode;
            // A page size of 10000 is meant to fit a whole class on one page.
            baseNavigator1.PageSize = 10000;
            dataGridViewEx1.不可增加列 = true;
        }
        /// <summary>
        /// Starts as an empty string, so ItemClassCode is not null unless a caller assigns null.
        /// </summary>
        private string _ItemClassCode = "";

        public string ItemClassCode
        {
            get { return _ItemClassCode; }
            set { _ItemClassCode = value; }
        }

        private void frm交易产品列表_Load(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Adds nothing of its own and only runs the base implementation.
        /// </summary>
        public override void DeleteCurrent()
        {
            base.DeleteCurrent();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this branch is
            // skipped.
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
            this.itemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guiGe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.danWei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.baseNavigator1 = new Pub.Controls.BaseNavigator();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(700, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // itemCode
            // 
            this.itemCode.DataPropertyName = "itemCode";
            this.itemCode.HeaderText = "编码";
            this.itemCode.Name = "itemCode";
            this.itemCode.ReadOnly = true;
            this.itemCode.Width = 100;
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
            this.guiGe.Width = 100;
            // 
            // danWei
            // 
            this.danWei.DataPropertyName = "danWei";
            this.danWei.HeaderText = "单位";
            this.danWei.Name = "danWei";
            this.danWei.ReadOnly = true;
            this.danWei.Width = 80;
            // 
            // price
            // 
            this.price.DataPropertyName = "price";
            this.price.HeaderText = "价格";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            this.price.Width = 80;
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            this.dataGridViewEx1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewEx1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemCode,
            this.itemName,
            this.guiGe,
            this.danWei,
            this.price});
            this.dataGridViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewEx1.MultiSelect = false;
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.ReadOnly = true;
            this.dataGridViewEx1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEx1.TabIndex = 1;
            this.baseNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // frm交易产品列表
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.baseNavigator1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frm交易产品列表";
            this.Text = "交易产品";
            this.Load += new System.EventHandler(this.frm交易产品列表_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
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
