/*
 * Lists carry-over settings read-only in a 13-column grid, with a navigator docked below and an
 * empty toolbar above. Every column is built by SetColumn. Delete is overridden to ask for
 * confirmation in a warning box first, and the navigator's own DeleteCurrent is called only when
 * the answer is OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRITEZA.BLL;
using BRITEZA.Model;
using Pub.Controls;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Lists carry-over settings. Each row gives the subject, the debit and credit subjects, the
    /// take-number method and the summary text.
    /// </summary>
    public class frm结转设置列表 : BaseFormList
    {
        private System.ComponentModel.IContainer components = null;
        private Pub.Controls.DataGridViewHelper.DataGridViewEx dataGridViewEx1;
        private Pub.Controls.BaseNavigator baseNavigator1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn carryOverCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn carryOverName;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn personCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeCode_d;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeName_d;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeCode_c;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeName_c;
        private System.Windows.Forms.DataGridViewTextBoxColumn takeNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn digestName;
        private System.Windows.Forms.DataGridViewTextBoxColumn addTime;

        public frm结转设置列表()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletion goes to the navigator only after OK is chosen. Choosing Cancel leaves the
        /// record and the grid as they are.
        /// </summary>
        public override void DeleteCurrent()
        {
            // An OKCancel box also returns Cancel when it is closed with Esc or the title-bar
            // button, so those too leave the record in place.
            if (
              MessageBox.Show(
                "确认要删除当前选中的项目吗？\r\n该项目删除后，对应的结转设置、生成总账的资产负债表和利润表将可能受影响\r\n建议清除会计科目体系后再重新生成，或有异常及时联系客服400-555-0100",
                "警告", MessageBoxButtons.OKCancel,
                      MessageBoxIcon.Warning) == DialogResult.OK
              )
            {
                this.baseNavigator1.DeleteCurrent();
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
        /// Binding name and column name are set to the same string, and each column is made
        /// read-only. For example, "codeCode_d" binds to the field of that name under the header
        /// "借方科目编码".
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
        /// Each column comes from one SetColumn call, so its name, binding and header come from one
        /// pair of strings. The AddRange order, not the field order, sets the on-screen order from
        /// carryOverCode to addTime. The grid is added first and the toolbar last, so docking puts
        /// the toolbar on top, the navigator at the bottom and the grid in between.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.dataGridViewEx1 = new Pub.Controls.DataGridViewHelper.DataGridViewEx();
            this.carryOverCode = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "carryOverCode", "结转编号");
            this.carryOverName = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "carryOverName", "结转名称");
            this.codeCode = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "codeCode", "科目编码");
            this.codeName = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "codeName", "科目名称");
            this.personCode = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "personCode", "往来单位");
            this.itemCode = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "itemCode", "项目");
            this.codeCode_d = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "codeCode_d", "借方科目编码");
            this.codeName_d = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "codeName_d", "借方科目名称");
            this.codeCode_c = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "codeCode_c", "贷方科目编码");
            this.codeName_c = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "codeName_c", "贷方科目名称");
            this.takeNumber = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "takeNumber", "取数方式");
            this.digestName = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "digestName", "摘要");
            this.addTime = SetColumn(new System.Windows.Forms.DataGridViewTextBoxColumn(), "addTime", "添加时间");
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
            this.carryOverCode,
            this.carryOverName,
            this.codeCode,
            this.codeName,
            this.personCode,
            this.itemCode,
            this.codeCode_d,
            this.codeName_d,
            this.codeCode_c,
            this.codeName_c,
            this.takeNumber,
            this.digestName,
            this.addTime});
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
            // frm结转设置列表
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 450);
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.baseNavigator1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frm结转设置列表";
            this.Text = "结转设置";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
