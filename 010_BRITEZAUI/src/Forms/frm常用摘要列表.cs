using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pub.Controls;
using Pub.Controls.DataGridViewHelper;
using BRITEZA.BLL;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Common summary list; each row pairs a digestCode with a digestName.
    /// </summary>
    public class frm常用摘要列表 : BaseFormList
    {
        /// <summary>
        /// Owns dataGridViewEx1, which receives it in its constructor, and is disposed with the
        /// form in Dispose.
        /// </summary>
        private IContainer components;
        private DataGridViewEx dataGridViewEx1;
        private BaseNavigator baseNavigator1;
        private ToolStrip toolStrip1;
        private DataGridViewTextBoxColumn digestCode;
        private DataGridViewTextBoxColumn digestName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.dataGridViewEx1 = new DataGridViewEx(this.components);
            this.baseNavigator1 = new BaseNavigator();
            this.toolStrip1 = new ToolStrip();
            this.digestCode = new DataGridViewTextBoxColumn();
            this.digestName = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
            this.SuspendLayout();

            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(600, 25);
            this.toolStrip1.TabIndex = 0;

            this.digestCode.DataPropertyName = "digestCode";
            this.digestCode.HeaderText = "摘要编码";
            this.digestCode.Name = "digestCode";
            this.digestCode.ReadOnly = true;

            this.digestName.DataPropertyName = "digestName";
            this.digestName.HeaderText = "摘要名称";
            this.digestName.Name = "digestName";
            this.digestName.ReadOnly = true;
            this.digestName.Width = 400;

            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            this.dataGridViewEx1.AutoGenerateColumns = false;
            this.dataGridViewEx1.Columns.AddRange(new DataGridViewColumn[] {
            this.digestCode,
            this.digestName});
            this.dataGridViewEx1.Dock = DockStyle.Fill;
            this.dataGridViewEx1.Location = new System.Drawing.Point(0, 25);
            this.dataGridViewEx1.MultiSelect = false;
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.ReadOnly = true;
            this.dataGridViewEx1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEx1.Size = new System.Drawing.Size(600, 345);
            this.dataGridViewEx1.TabIndex = 1;

            this.baseNavigator1.Dock = DockStyle.Bottom;
            this.baseNavigator1.Location = new System.Drawing.Point(0, 370);
            this.baseNavigator1.Name = "baseNavigator1";
            this.baseNavigator1.Size = new System.Drawing.Size(600, 30);
            this.baseNavigator1.TabIndex = 2;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.baseNavigator1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frm常用摘要列表";
            this.Text = "常用摘要";
            this.Load += new EventHandler(this.frm常用摘要列表_Load);
            ((ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public frm常用摘要列表()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Load handler where the grid is filled; the grid stays empty until it runs.
        /// </summary>
        private void frm常用摘要列表_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds nothing of its own; deleting the selected row is left entirely to BaseFormList.
        /// </summary>
        public override void DeleteCurrent()
        {
            base.DeleteCurrent();
        }
    }
}
