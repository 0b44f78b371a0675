namespace BRITEZA.UI.Forms.家庭农场
{
    partial class frm收入支出记录表
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Pub.Class.UcDataGridView.DataGridViewCellStyleSchemes dataGridViewCellStyleSchemes1 = new Pub.Class.UcDataGridView.DataGridViewCellStyleSchemes();
            System.Windows.Forms.ToolStripSeparator toolSeparator6;
            System.Windows.Forms.ToolStripSeparator toolSeparator1;
            System.Windows.Forms.ToolStripSeparator toolSeparator4;
            System.Windows.Forms.ToolStripSeparator toolSeparator3;
            System.Windows.Forms.ToolStripSeparator toolSeparator2;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv = new Pub.Controls.DataGridViewHelper.DataGridViewEx();
            this.baseNavigator1 = new Pub.Controls.BaseNavigator();
            this.tspMenu = new System.Windows.Forms.ToolStrip();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REMARK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            toolSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            toolSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            toolSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            toolSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseNavigator1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolSeparator6
            // 
            toolSeparator6.Name = "toolSeparator6";
            toolSeparator6.Size = new System.Drawing.Size(6, 94);
            // 
            // toolSeparator1
            // 
            toolSeparator1.Name = "toolSeparator1";
            toolSeparator1.Size = new System.Drawing.Size(6, 94);
            // 
            // toolSeparator4
            // 
            toolSeparator4.Name = "toolSeparator4";
            toolSeparator4.Size = new System.Drawing.Size(6, 94);
            // 
            // toolSeparator3
            // 
            toolSeparator3.Name = "toolSeparator3";
            toolSeparator3.Size = new System.Drawing.Size(6, 94);
            // 
            // toolSeparator2
            // 
            toolSeparator2.Name = "toolSeparator2";
            toolSeparator2.Size = new System.Drawing.Size(6, 94);
            // 
            // dgv
            // 
            this.dgv.CaptionText = "";
            this.dgv.CaptionVisible = false;
            this.dgv.ColumnHeadersHeight = 60;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.billDate,
            this.M1,
            this.M2,
            this.M3,
            this.M4,
            this.REMARK});
            dataGridViewCellStyleSchemes1.Main0 = dataGridViewCellStyle3;
            this.dgv.CurrentSchemesType = Pub.Class.UcDataGridView.DataGridViewCurrentSchemesType.Main0;
            this.dgv.DataMember = "list";
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Font = new System.Drawing.Font("宋体", 9F);
            this.dgv.Location = new System.Drawing.Point(0, 55);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersWidth = 30;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv.Size = new System.Drawing.Size(773, 355);
            this.dgv.TabIndex = 50;
            this.dgv.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.GridView_DataBindingComplete);
            // 
            // baseNavigator1
            // 
            this.baseNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.baseNavigator1.View = null;
            // 
            // tspMenu
            // 
            this.tspMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.tspMenu.Location = new System.Drawing.Point(0, 0);
            this.tspMenu.Name = "tspMenu";
            this.tspMenu.Size = new System.Drawing.Size(773, 55);
            this.tspMenu.TabIndex = 78;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "A";
            this.id.Name = "id";
            this.id.Visible = false;
            // 
            // billDate
            // 
            this.billDate.DataPropertyName = "bill_date";
            this.billDate.Frozen = true;
            this.billDate.HeaderText = "项目";
            this.billDate.Name = "billDate";
            this.billDate.ReadOnly = true;
            this.billDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.billDate.Width = 65;
            // 
            // M1
            // 
            this.M1.DataPropertyName = "M1";
            this.M1.Frozen = true;
            this.M1.HeaderText = "代码";
            this.M1.Name = "M1";
            this.M1.ReadOnly = true;
            this.M1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.M1.Width = 65;
            // 
            // M2
            // 
            this.M2.DataPropertyName = "M2";
            this.M2.Frozen = true;
            this.M2.HeaderText = "收入";
            this.M2.Name = "M2";
            this.M2.ReadOnly = true;
            this.M2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.M2.Width = 65;
            // 
            // M3
            // 
            this.M3.DataPropertyName = "M3";
            this.M3.Frozen = true;
            this.M3.HeaderText = "支出";
            this.M3.Name = "M3";
            this.M3.ReadOnly = true;
            this.M3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.M3.Width = 65;
            // 
            // M4
            // 
            this.M4.DataPropertyName = "M4";
            this.M4.Frozen = true;
            this.M4.HeaderText = "支出";
            this.M4.Visible = false;
            this.M4.Name = "M4";
            this.M4.ReadOnly = true;
            this.M4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.M4.Width = 65;
            // 
            // REMARK
            // 
            this.REMARK.DataPropertyName = "M5";
            this.REMARK.Frozen = true;
            this.REMARK.HeaderText = "备注";
            this.REMARK.Name = "REMARK";
            this.REMARK.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.REMARK.Width = 60;
            // 
            // frm收入支出记录表
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(234)))), ((int)(((byte)(238)))));
            this.ClientSize = new System.Drawing.Size(773, 456);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.baseNavigator1);
            this.Controls.Add(this.tspMenu);
            this.Font = new System.Drawing.Font("宋体", 12F);
            this.Name = "frm收入支出记录表";
            this.Tag = "false";
            this.Text = "家庭农场财务收支表";
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseNavigator1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Pub.Controls.DataGridViewHelper.DataGridViewEx dgv;
        private Pub.Controls.BaseNavigator baseNavigator1;
        private System.Windows.Forms.ToolStrip tspMenu;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn billDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn M1;
        private System.Windows.Forms.DataGridViewTextBoxColumn M2;
        private System.Windows.Forms.DataGridViewTextBoxColumn M3;
        private System.Windows.Forms.DataGridViewTextBoxColumn M4;
        private System.Windows.Forms.DataGridViewTextBoxColumn REMARK;
    }
}
