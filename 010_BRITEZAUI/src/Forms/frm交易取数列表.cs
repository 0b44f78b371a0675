/*
 * Shows the transaction data-pick entries in a paged, read-only grid with five designer-defined
 * columns. The constructor turns off column generation, styles the grid and runs the base
 * FormLoadMethod. Load then calls ReloadData, and every completed binding passes the grid to
 * 交易取数Helper.InitialDataGridview.
 */
using Pub.Core.BaseClass;
using Pub.Core.Interfaces;
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using BRITEZA.BLL;
using BRITEZA.Common;


using BaseClass;
using Pub.Controls;
using BRITEZA.Model;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Read-only list of transaction data-pick entries, one row selectable at a time.
    /// </summary>
    public class frm交易取数列表 : BaseFormList
    {
        private System.ComponentModel.IContainer components = null;
        private Pub.Controls.DataGridViewHelper.DataGridViewEx dataGridViewEx1;
        private Pub.Controls.BaseNavigator baseNavigator1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SN;
        private System.Windows.Forms.DataGridViewTextBoxColumn displaytitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn datafromtypetext;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn remark;

        public frm交易取数列表()
        {
            InitializeComponent();

            // Set before FormLoadMethod binds data, so only the designer columns appear.
            dataGridViewEx1.AutoGenerateColumns = false;
            // Styles the grid once, before any data is bound.
            SetGridViewDefaultStyle(dataGridViewEx1);

            // Base-list setup runs after the grid is configured; the data itself is loaded from
            // Form1_Load.
            FormLoadMethod();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each column's DataPropertyName must match a column name in the bound data, or that
        /// column shows empty. codeCode has no width set, so it keeps the default width.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridViewEx1 = new Pub.Controls.DataGridViewHelper.DataGridViewEx();
            this.baseNavigator1 = new Pub.Controls.BaseNavigator();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.SN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.displaytitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datafromtypetext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();

            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(784, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";

            this.SN.DataPropertyName = "SN";
            this.SN.HeaderText = "序号";
            this.SN.Name = "SN";
            this.SN.ReadOnly = true;
            this.SN.Width = 60;

            this.displaytitle.DataPropertyName = "displaytitle";
            this.displaytitle.HeaderText = "显示标题";
            this.displaytitle.Name = "displaytitle";
            this.displaytitle.ReadOnly = true;
            this.displaytitle.Width = 200;

            this.datafromtypetext.DataPropertyName = "datafromtypetext";
            this.datafromtypetext.HeaderText = "取数类型";
            this.datafromtypetext.Name = "datafromtypetext";
            this.datafromtypetext.ReadOnly = true;
            this.datafromtypetext.Width = 120;

            this.codeCode.DataPropertyName = "codeCode";
            this.codeCode.HeaderText = "编码";
            this.codeCode.Name = "codeCode";
            this.codeCode.ReadOnly = true;

            this.remark.DataPropertyName = "remark";
            this.remark.HeaderText = "备注";
            this.remark.Name = "remark";
            this.remark.ReadOnly = true;
            this.remark.Width = 200;

            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            this.dataGridViewEx1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SN,
            this.displaytitle,
            this.datafromtypetext,
            this.codeCode,
            this.remark});
            this.dataGridViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewEx1.Location = new System.Drawing.Point(0, 25);
            this.dataGridViewEx1.MultiSelect = false;
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.ReadOnly = true;
            this.dataGridViewEx1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEx1.Size = new System.Drawing.Size(784, 507);
            this.dataGridViewEx1.TabIndex = 1;
            this.dataGridViewEx1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewEx1_DataBindingComplete);

            this.baseNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.baseNavigator1.Location = new System.Drawing.Point(0, 532);
            this.baseNavigator1.Name = "baseNavigator1";
            this.baseNavigator1.Size = new System.Drawing.Size(784, 30);
            this.baseNavigator1.TabIndex = 2;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.baseNavigator1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frm交易取数列表";
            this.Text = "交易取数列表";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Runs after every rebind, so helper formatting is reapplied on each reload or page
        /// change.
        /// </summary>
        private void dataGridViewEx1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            BRITEZA.UI.Forms.交易取数Helper.InitialDataGridview(this.dataGridViewEx1);
        }

        /// <summary>
        /// Loading data is deferred to Load, so the constructor finishes before the first query.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            ReloadData();
        }

    }
}
