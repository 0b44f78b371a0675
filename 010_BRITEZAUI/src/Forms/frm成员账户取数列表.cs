/*
 * Defines a read-only list form for the member account data-fetch settings. InitializeComponent
 * builds a grid of six text columns bound by DataPropertyName, with a toolbar above it and a
 * navigator docked below. Each time the grid finishes binding, the shared list formatting is
 * applied to the whole form again. The DataPropertyName values must match the columns of the bound
 * table, including datafromtypetext and displayClasstext, which 成员账户取数数据提供.GetDataTable adds.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pub.Controls.DataGridViewHelper;
using BRITEZA.Common;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// 成员账户取数列表
    /// </summary>
    public class frm成员账户取数列表 : Pub.Controls.BaseFormList
    {
        #region Designer创建代码
        /// <summary>
        /// Holds every column and control registered at the end of InitializeComponent, so Dispose
        /// releases them through this one container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Users cannot add or delete rows here, and only one row can be selected at a time.
        /// </summary>
        private Pub.Controls.DataGridViewHelper.DataGridViewEx dataGridViewEx1;
        private Pub.Controls.BaseNavigator baseNavigator1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SN;
        private System.Windows.Forms.DataGridViewTextBoxColumn displaytitle;
        /// <summary>
        /// Bound to the datafromtypetext text column, not to the raw dataFromType code.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn datafromtypetext;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemCode;
        /// <summary>
        /// Bound to displayClasstext, a column the provider adds to the table after querying, not
        /// one read from the database.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn displayClasstext;

        /// <summary>
        /// Managed components are released only on an explicit Dispose, not when called from the
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region
        /// <summary>
        /// Every column and the inherited grid, toolbar and navigator go into components, so they
        /// are disposed with the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.displaytitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datafromtypetext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.displayClasstext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.dataGridViewEx1 = new Pub.Controls.DataGridViewHelper.DataGridViewEx();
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
            // SN
            // 
            this.SN.DataPropertyName = "SN";
            this.SN.HeaderText = "序号";
            this.SN.Name = "SN";
            this.SN.ReadOnly = true;
            this.SN.Width = 60;
            // 
            // displaytitle
            // 
            this.displaytitle.DataPropertyName = "displayTitle";
            this.displaytitle.HeaderText = "显示标题";
            this.displaytitle.Name = "displaytitle";
            this.displaytitle.ReadOnly = true;
            this.displaytitle.Width = 200;
            // 
            // datafromtypetext
            // 
            this.datafromtypetext.DataPropertyName = "datafromtypetext";
            this.datafromtypetext.HeaderText = "取数类型";
            this.datafromtypetext.Name = "datafromtypetext";
            this.datafromtypetext.ReadOnly = true;
            this.datafromtypetext.Width = 100;
            // 
            // codeCode
            // 
            this.codeCode.DataPropertyName = "codeCode";
            this.codeCode.HeaderText = "科目编码";
            this.codeCode.Name = "codeCode";
            this.codeCode.ReadOnly = true;
            this.codeCode.Width = 100;
            // 
            // itemCode
            // 
            this.itemCode.DataPropertyName = "itemCode";
            this.itemCode.HeaderText = "对象编码";
            this.itemCode.Name = "itemCode";
            this.itemCode.ReadOnly = true;
            this.itemCode.Width = 100;
            // 
            // displayClasstext
            // 
            this.displayClasstext.DataPropertyName = "displayClasstext";
            this.displayClasstext.HeaderText = "类别";
            this.displayClasstext.Name = "displayClasstext";
            this.displayClasstext.ReadOnly = true;
            this.displayClasstext.Width = 100;
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            this.dataGridViewEx1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewEx1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SN,
            this.displaytitle,
            this.datafromtypetext,
            this.codeCode,
            this.itemCode,
            this.displayClasstext});
            this.dataGridViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewEx1.Location = new System.Drawing.Point(0, 25);
            this.dataGridViewEx1.MultiSelect = false;
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.RowTemplate.Height = 23;
            this.dataGridViewEx1.Size = new System.Drawing.Size(800, 425);
            this.dataGridViewEx1.TabIndex = 1;
            this.dataGridViewEx1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewEx1_DataBindingComplete);
            this.baseNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // frm成员账户取数列表
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.baseNavigator1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frm成员账户取数列表";
            this.Text = "成员账户取数";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            this.components.Add(this.SN);
            this.components.Add(this.displaytitle);
            this.components.Add(this.datafromtypetext);
            this.components.Add(this.codeCode);
            this.components.Add(this.itemCode);
            this.components.Add(this.displayClasstext);
            this.components.Add(this.dataGridViewEx1);
            this.components.Add(this.toolStrip1);
            this.components.Add(this._NavPanel);
            this.components.Add(this.ts_btnHelp);
            this.components.Add(this.baseNavigator1);
        }
        #endregion
        #endregion

        /// <summary>
        /// 构造
        /// </summary>
        public frm成员账户取数列表()
        {
            // Must run first: it creates the grid and columns and hooks the Load and
            // DataBindingComplete handlers.
            InitializeComponent();
        }

        /// <summary>
        /// 列表数据绑定完成
        /// </summary>
        private void dataGridViewEx1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // This runs after every binding pass, so the list formatting is applied again each
            // time the grid is reloaded.
            Pub.Class.LazyCoder.SetListTileFormat(this);//设置列表界面
            }


        public override void UpdateCurrent()
        {
            // Only defers to the base list; anything to refresh besides the base behaviour belongs
            // here.
            base.UpdateCurrent();
        }

        /// <summary>
        /// Hooked to Load, but its body is empty, so loading adds nothing beyond the base form.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

        }
    }
}
