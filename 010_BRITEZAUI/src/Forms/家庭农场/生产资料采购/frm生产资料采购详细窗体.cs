/*
 * A WinForms detail dialog that shows or edits one purchase record of production materials and
 * saves it through the base form's data manager. On Load the product combo is filled from a query;
 * picking a row copies its 生产单位 and 销售单位 into the text boxes. Leaving the quantity, price or
 * amount box recalculates the other figures. Confirming calls Commit, which builds the record in
 * GetData, then updates or inserts it and closes the dialog only if that succeeds.
 */
namespace BRITEZA.UI.Forms.家庭农场.生产资料采购
{
    using Pub.Controls;
    using Pub.Core.Interfaces;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Pub.Class;
    using BRITEZA.UI.Forms.家庭农场;

    public class frm生产资料采购详细窗体 : BaseFormDetail
    {
        private Button btn取消;
        private Button btn确定;
        private IContainer components = null;
        private string errorMessage = "输入错误！\n";
        private Control errorControl;
        private Label lbl出入库时间;
        private Label lbl单价;
        private Label lbl金额;
        private Label lbl备注;
        private Label lbl票据号;
        private Label lbl生产单位;
        private Label lbl生产批号;
        private Label lbl数量;
        private Label lbl销售单位;
        private Label lbl采购品名称;
        private Panel pnl分割线1;
        public Panel pnl底部;
        public Panel pnl中间;
        private string TableName = "cj_产_采购_生产资料";
        private TextBoxEx txt备注;
        private TextBoxEx txt单价;
        private DateTimePicker txt制单日期;
        private TextBoxEx txt数量;
        private TextBoxEx txt金额;
        private TextBoxEx txt票据号;
        private TextBoxEx txt生产单位;
        private TextBoxEx txt生产批号;
        private TextBoxEx txt销售单位;
        private TextBox txtID;
        /// <summary>
        /// Its selected row is the source of the 采购品编码, 名称, 规格型号, 计量单位 and 进项税率 columns written by
        /// GetData, so those columns must also be in the list query.
        /// </summary>
        private MultiColumnComboBox cmb产品往来;

        public frm生产资料采购详细窗体()
        {
            this.InitializeComponent();
        }

        private void btn确定_Click(object sender, EventArgs e)
        {
            if (!this.Commit())
            {
                // Setting None keeps the dialog open when Commit fails, overriding the result of
                // the accept button.
                base.DialogResult = DialogResult.None;
            }
        }

        private void cmb产品往来_SelectedIndexChanged(object sender, EventArgs e)
        {
            MultiColumnComboBox box = (MultiColumnComboBox)sender;
            if (box.SelectedIndex > -1)
            {
                DataRowView selectedRow = box.SelectedRow;
                // The selected row must carry 生产单位 and 销售单位 columns, so the list query has to
                // return them.
                this.txt生产单位.Text = selectedRow["生产单位"].ToString();
                this.txt销售单位.Text = selectedRow["销售单位"].ToString();
            }
        }

        private void tbGB_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// It returns false without saving when GetData gives null or no DataManage is set. Exiting
        /// chooses UpdateData over InsertData, and Close(data) runs only after a successful save,
        /// so a failed save leaves the dialog open.
        /// </summary>
        public override bool Commit()
        {
            iData data = this.GetData();
            if ((data == null) || (base.DataManage == null))
            {
                return false;
            }
            bool ok = base.Exiting ? base.DataManage.UpdateData(data) : base.DataManage.InsertData(data);
            if (ok)
            {
                base.Close(data);
            }
            return ok;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frm生产资料采购详细窗体_Load(object sender, EventArgs e)
        {
            // Binds the combo to the 往来单位 query; the last argument is passed through unchanged.
            ToolHelper.SetCmbControl(this.cmb产品往来, Query.sqlCmb往来单位, 2);
        }

        private Control ValidateControls(Control c)
        {
            return null;
        }

        /// <summary>
        /// Wires Load, the OK Click, the combo's SelectedIndexChanged and the Leave events of the
        /// quantity, price and amount boxes. 取消 has no Click handler; as CancelButton it closes the
        /// dialog through the form itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl底部 = new Panel();
            this.btn取消 = new Button();
            this.btn确定 = new Button();
            this.pnl分割线1 = new Panel();
            this.pnl中间 = new Panel();
            this.cmb产品往来 = new MultiColumnComboBox();
            this.lbl采购品名称 = new Label();
            this.txt数量 = new TextBoxEx();
            this.lbl数量 = new Label();
            this.txt单价 = new TextBoxEx();
            this.lbl单价 = new Label();
            this.txt金额 = new TextBoxEx();
            this.lbl金额 = new Label();
            this.txt生产批号 = new TextBoxEx();
            this.lbl生产批号 = new Label();
            this.txt生产单位 = new TextBoxEx();
            this.lbl生产单位 = new Label();
            this.txt票据号 = new TextBoxEx();
            this.lbl票据号 = new Label();
            this.txt制单日期 = new DateTimePicker();
            this.lbl出入库时间 = new Label();
            this.txtID = new TextBox();
            this.txt备注 = new TextBoxEx();
            this.lbl备注 = new Label();
            this.txt销售单位 = new TextBoxEx();
            this.lbl销售单位 = new Label();
            this.pnl底部.SuspendLayout();
            this.pnl中间.SuspendLayout();
            base.SuspendLayout();
            this.pnl底部.AutoSize = true;
            this.pnl底部.BackColor = Color.FromArgb(0xac, 0xd1, 0xf7);
            this.pnl底部.Controls.Add(this.btn取消);
            this.pnl底部.Controls.Add(this.btn确定);
            this.pnl底部.Controls.Add(this.pnl分割线1);
            this.pnl底部.Dock = DockStyle.Bottom;
            this.pnl底部.Location = new Point(0, 0x95);
            this.pnl底部.Name = "pnl底部";
            this.pnl底部.Size = new Size(0x15b, 0x3d);
            this.pnl底部.TabIndex = 1;
            this.btn取消.FlatStyle = FlatStyle.Flat;
            this.btn取消.Image = BRITEZA.UI.GM01.Properties.Resources.cancel;
            this.btn取消.Location = new Point(90, 0x12);
            this.btn取消.Name = "btn取消";
            this.btn取消.Size = new Size(0x3d, 0x16);
            this.btn取消.TabIndex = 0x11;
            this.btn取消.Text = "取消";
            this.btn取消.TextAlign = ContentAlignment.MiddleRight;
            this.btn取消.UseVisualStyleBackColor = true;
            this.btn确定.FlatStyle = FlatStyle.Flat;
            this.btn确定.Image = BRITEZA.UI.GM01.Properties.Resources.OK;
            this.btn确定.Location = new Point(12, 0x12);
            this.btn确定.Name = "btn确定";
            this.btn确定.Size = new Size(0x3d, 0x16);
            this.btn确定.TabIndex = 0x10;
            this.btn确定.Text = "确定";
            this.btn确定.TextAlign = ContentAlignment.MiddleRight;
            this.btn确定.UseVisualStyleBackColor = true;
            this.btn确定.Click += new EventHandler(this.btn确定_Click);
            this.pnl分割线1.BackColor = SystemColors.ActiveBorder;
            this.pnl分割线1.BorderStyle = BorderStyle.FixedSingle;
            this.pnl分割线1.Dock = DockStyle.Top;
            this.pnl分割线1.Location = new Point(0, 0);
            this.pnl分割线1.Name = "pnl分割线1";
            this.pnl分割线1.Size = new Size(0x15b, 2);
            this.pnl分割线1.TabIndex = 1;
            this.pnl中间.AutoSize = true;
            this.pnl中间.Controls.Add(this.cmb产品往来);
            this.pnl中间.Controls.Add(this.lbl采购品名称);
            this.pnl中间.Controls.Add(this.txt数量);
            this.pnl中间.Controls.Add(this.lbl数量);
            this.pnl中间.Controls.Add(this.txt单价);
            this.pnl中间.Controls.Add(this.lbl单价);
            this.pnl中间.Controls.Add(this.txt金额);
            this.pnl中间.Controls.Add(this.lbl金额);
            this.pnl中间.Controls.Add(this.txt生产批号);
            this.pnl中间.Controls.Add(this.lbl生产批号);
            this.pnl中间.Controls.Add(this.txt生产单位);
            this.pnl中间.Controls.Add(this.lbl生产单位);
            this.pnl中间.Controls.Add(this.txt票据号);
            this.pnl中间.Controls.Add(this.lbl票据号);
            this.pnl中间.Controls.Add(this.txt制单日期);
            this.pnl中间.Controls.Add(this.lbl出入库时间);
            this.pnl中间.Controls.Add(this.txtID);
            this.pnl中间.Controls.Add(this.txt备注);
            this.pnl中间.Controls.Add(this.lbl备注);
            this.pnl中间.Controls.Add(this.txt销售单位);
            this.pnl中间.Controls.Add(this.lbl销售单位);
            this.pnl中间.Dock = DockStyle.Top;
            this.pnl中间.Location = new Point(0, 0);
            this.pnl中间.Margin = new Padding(0);
            this.pnl中间.Name = "pnl中间";
            this.pnl中间.Size = new Size(0x15b, 0x98);
            this.pnl中间.TabIndex = 2;
            this.cmb产品往来.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmb产品往来.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmb产品往来.DisplayColumns = "往来编码,往来单位";
            this.cmb产品往来.DisplayMember = null;
            this.cmb产品往来.DisplaySeparator = " ";
            this.cmb产品往来.DropDownWidth = 0x7d;
            this.cmb产品往来.FormattingEnabled = true;
            this.cmb产品往来.IntegralHeight = false;
            this.cmb产品往来.ItemHeight = 0x10;
            this.cmb产品往来.Location = new Point(0x6a, 7);
            this.cmb产品往来.Margin = new Padding(3, 2, 3, 2);
            this.cmb产品往来.Name = "cmb产品往来";
            this.cmb产品往来.Size = new Size(0x61, 0x18);
            this.cmb产品往来.TabIndex = 0x20;
            this.cmb产品往来.ValueMember = null;
            this.cmb产品往来.SelectedIndexChanged += new EventHandler(this.cmb产品往来_SelectedIndexChanged);
            this.lbl采购品名称.AutoSize = true;
            this.lbl采购品名称.BackColor = Color.Transparent;
            this.lbl采购品名称.Location = new Point(0x19, 11);
            this.lbl采购品名称.Name = "lbl采购品名称";
            this.lbl采购品名称.Size = new Size(0x4d, 12);
            this.lbl采购品名称.TabIndex = 30;
            this.lbl采购品名称.Text = "采购品名称：";
            this.txt数量.BackColor = Color.White;
            this.txt数量.Location = new Point(0x10d, 0x1d);
            this.txt数量.Name = "txt数量";
            this.txt数量.Size = new Size(70, 0x15);
            this.txt数量.TabIndex = 0x12;
            this.txt数量.Text = "0";
            this.txt数量.TextAlign = HorizontalAlignment.Right;
            this.txt数量.Leave += new EventHandler(this.txt数量_Leave);
            this.lbl数量.AutoSize = true;
            this.lbl数量.BackColor = Color.Transparent;
            this.lbl数量.Location = new Point(0x107, 11);
            this.lbl数量.Name = "lbl数量";
            this.lbl数量.Size = new Size(0x29, 12);
            this.lbl数量.TabIndex = 11;
            this.lbl数量.Text = "数  量：";
            this.txt单价.BackColor = Color.White;
            this.txt单价.Location = new Point(0x177, 0x1d);
            this.txt单价.Name = "txt单价";
            this.txt单价.Size = new Size(70, 0x15);
            this.txt单价.TabIndex = 0x13;
            this.txt单价.Text = "0";
            this.txt单价.TextAlign = HorizontalAlignment.Right;
            this.txt单价.Leave += new EventHandler(this.txt单价_Leave);
            this.lbl单价.AutoSize = true;
            this.lbl单价.BackColor = Color.Transparent;
            this.lbl单价.Location = new Point(0x171, 11);
            this.lbl单价.Name = "lbl单价";
            this.lbl单价.Size = new Size(0x29, 12);
            this.lbl单价.TabIndex = 0x13;
            this.lbl单价.Text = "单  价：";
            this.txt金额.BackColor = Color.White;
            this.txt金额.Location = new Point(0x1df, 0x1d);
            this.txt金额.Name = "txt金额";
            this.txt金额.Size = new Size(120, 0x15);
            this.txt金额.TabIndex = 20;
            this.txt金额.Text = "0";
            this.txt金额.TextAlign = HorizontalAlignment.Right;
            this.txt金额.Leave += new EventHandler(this.txt金额_Leave);
            this.lbl金额.AutoSize = true;
            this.lbl金额.BackColor = Color.Transparent;
            this.lbl金额.Location = new Point(0x1d7, 11);
            this.lbl金额.Name = "lbl金额";
            this.lbl金额.Size = new Size(0x29, 12);
            this.lbl金额.TabIndex = 15;
            this.lbl金额.Text = "金  额：";
            this.txt生产批号.BackColor = Color.White;
            this.txt生产批号.Location = new Point(0xdf, 0x46);
            this.txt生产批号.Name = "txt生产批号";
            this.txt生产批号.Size = new Size(0x33, 0x15);
            this.txt生产批号.TabIndex = 0x16;
            this.lbl生产批号.AutoSize = true;
            this.lbl生产批号.BackColor = Color.Transparent;
            this.lbl生产批号.Location = new Point(0xd9, 0x4e);
            this.lbl生产批号.Name = "lbl生产批号";
            this.lbl生产批号.Size = new Size(0x29, 12);
            this.lbl生产批号.TabIndex = 0x17;
            this.lbl生产批号.Text = "销售单位：";
            this.txt生产单位.BackColor = Color.White;
            this.txt生产单位.Location = new Point(0x184, 2);
            this.txt生产单位.Name = "txt生产单位";
            this.txt生产单位.ReadOnly = true;
            this.txt生产单位.Size = new Size(0x13a, 0x15);
            this.txt生产单位.TabIndex = 0x1a;
            this.txt生产单位.TabStop = false;
            this.lbl生产单位.AutoSize = true;
            this.lbl生产单位.BackColor = Color.Transparent;
            this.lbl生产单位.Location = new Point(0x172, 12);
            this.lbl生产单位.Name = "lbl生产单位";
            this.lbl生产单位.Size = new Size(0x65, 12);
            this.lbl生产单位.TabIndex = 0x1b;
            this.lbl生产单位.Text = "生产厂家(户)：";
            this.lbl生产单位.Visible = false;
            this.txt票据号.BackColor = Color.White;
            this.txt票据号.Location = new Point(0x6a, 0x46);
            this.txt票据号.Name = "txt票据号";
            this.txt票据号.Size = new Size(0x6e, 0x15);
            this.txt票据号.TabIndex = 0x15;
            this.lbl票据号.AutoSize = true;
            this.lbl票据号.BackColor = Color.Transparent;
            this.lbl票据号.Location = new Point(30, 0x4e);
            this.lbl票据号.Name = "lbl票据号";
            this.lbl票据号.Size = new Size(0x41, 12);
            this.lbl票据号.TabIndex = 0x19;
            this.lbl票据号.Text = "票  据  号：";
            this.txt制单日期.CustomFormat = "yyyy-MM-dd";
            this.txt制单日期.Font = new Font("宋体", 9f, FontStyle.Bold);
            this.txt制单日期.Format = DateTimePickerFormat.Custom;
            this.txt制单日期.Location = new Point(0x106, 0x45);
            this.txt制单日期.Margin = new Padding(3, 2, 3, 2);
            this.txt制单日期.Name = "txt制单日期";
            this.txt制单日期.Size = new Size(0x93, 0x16);
            this.txt制单日期.TabIndex = 0x18;
            this.lbl出入库时间.AutoSize = true;
            this.lbl出入库时间.BackColor = Color.Transparent;
            this.lbl出入库时间.Location = new Point(0x1f, 0x85);
            this.lbl出入库时间.Name = "lbl出入库时间";
            this.lbl出入库时间.Size = new Size(0x47, 12);
            this.lbl出入库时间.TabIndex = 0x10;
            this.lbl出入库时间.Text = "出入库时间：";
            this.txtID.Location = new Point(0x17d, 0x7c);
            this.txtID.Name = "txtID";
            this.txtID.Size = new Size(0x44, 0x15);
            this.txtID.TabIndex = 0x1f;
            this.txt备注.BackColor = Color.White;
            this.txt备注.Location = new Point(0x6a, 0x5f);
            this.txt备注.Name = "txt备注";
            this.txt备注.ReadOnly = true;
            this.txt备注.Size = new Size(0x6e, 0x15);
            this.txt备注.TabIndex = 0x1c;
            this.lbl备注.AutoSize = true;
            this.lbl备注.BackColor = Color.Transparent;
            this.lbl备注.Location = new Point(0x25, 0x67);
            this.lbl备注.Name = "lbl备注";
            this.lbl备注.Size = new Size(0x41, 12);
            this.lbl备注.TabIndex = 0x1d;
            this.lbl备注.Text = "备        注：";
            this.txt销售单位.BackColor = Color.White;
            this.txt销售单位.Location = new Point(0x10d, 70);
            this.txt销售单位.Name = "txt销售单位";
            this.txt销售单位.Size = new Size(0xb7, 0x15);
            this.txt销售单位.TabIndex = 30;
            this.lbl销售单位.AutoSize = true;
            this.lbl销售单位.BackColor = Color.Transparent;
            this.lbl销售单位.Location = new Point(0x13b, 0x4e);
            this.lbl销售单位.Name = "lbl销售单位";
            this.lbl销售单位.Size = new Size(0x65, 12);
            this.lbl销售单位.TabIndex = 0x2b;
            this.lbl销售单位.Text = "销售厂家(户)：";
            this.lbl销售单位.Visible = false;
            base.AcceptButton = this.btn确定;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btn取消;
            base.ClientSize = new Size(0x15b, 0xd2);
            base.Controls.Add(this.pnl中间);
            base.Controls.Add(this.pnl底部);
            base.Margin = new Padding(2, 3, 2, 3);
            base.Name = "frm生产资料采购详细窗体";
            this.Text = "frm家庭农场采购详细窗体";
            base.Load += new EventHandler(this.frm生产资料采购详细窗体_Load);
            this.pnl底部.ResumeLayout(false);
            this.pnl中间.ResumeLayout(false);
            this.pnl中间.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The base fills the shared controls first. Then the combo is positioned by matching its
        /// value against the stored 采购品编码 in row 0.
        /// </summary>
        public override void LoadData(iData data)
        {
            base.LoadData(data);
            if (data != null)
            {
                DBTable table = data as DBTable;
                this.cmb产品往来.SelectedValue = table.GetValue(0, "采购品编码");
            }
        }

        /// <summary>
        /// Starts from the record built by the base and overwrites columns of row 0. The product
        /// columns come from the combo row; the others come from the boxes.
        /// </summary>
        protected override iData GetData()
        {
            iData data = base.GetData();
            if (data != null)
            {
                DBTable table = data as DBTable;
                // Fields are written only when an item is selected; otherwise the data from the
                // base is returned unchanged.
                if (this.cmb产品往来.SelectedIndex != -1)
                {
                    table.SetValue(0, "采购品编码", this.cmb产品往来.SelectedRow["采购品编码"]);
                    table.SetValue(0, "采购品名称", this.cmb产品往来.SelectedRow["采购品名称"]);
                    table.SetValue(0, "规格型号", this.cmb产品往来.SelectedRow["规格型号"]);
                    table.SetValue(0, "计量单位", this.cmb产品往来.SelectedRow["计量单位"]);
                    table.SetValue(0, "进项税率", this.cmb产品往来.SelectedRow["进项税率"]);
                    table.SetValue(0, "生产单位", this.txt生产单位.Text);
                    table.SetValue(0, "生产批号", this.txt生产批号.Text);
                    table.SetValue(0, "销售单位", this.txt销售单位.Text);
                    // Stored as the picker's text, which its custom format gives as yyyy-MM-dd.
                    table.SetValue(0, "出入库时间", this.txt制单日期.Text);
                    // Quantity, price and amount are stored as numbers parsed from the box text.
                    table.SetValue(0, "数量", this.txt数量.Text.ToDouble());
                    table.SetValue(0, "单价", this.txt单价.Text.ToDouble());
                    table.SetValue(0, "金额", this.txt金额.Text.ToDouble());
                    table.SetValue(0, "备注", this.txt备注.Text);
                }
            }
            return data;
        }

        private void txt单价_Leave(object sender, EventArgs e)
        {
            // Amount = price × quantity, e.g. 2.5 × 4 gives 10. Text that does not parse counts as
            // 0.
            this.txt金额.Text = (this.txt单价.Text.ToDouble(0.0) * this.txt数量.Text.ToDouble(0.0)).ToString();
        }

        private void txt金额_Leave(object sender, EventArgs e)
        {
            // The check is on the raw text, so "0" matches but "0.0" does not. When either box
            // holds exactly "0", the price is first set to "1"; with a non-zero quantity it is
            // then replaced by the division below.
            if ((this.txt单价.Text == "0") || (this.txt金额.Text == "0"))
            {
                this.txt单价.Text = "1";
            }
            // Price = amount ÷ quantity, e.g. 10 ÷ 4 gives 2.5. A zero quantity leaves the price as it is.
            double quantity = this.txt数量.Text.ToDouble(0.0);
            if (quantity != 0)
                this.txt单价.Text = (this.txt金额.Text.ToDouble(0.0) / quantity).ToString();
        }

        private void txt数量_Leave(object sender, EventArgs e)
        {
            // Recomputes the amount with the same formula as leaving the price box, so editing
            // either one keeps the amount in step.
            this.txt金额.Text = (this.txt单价.Text.ToDouble(0.0) * this.txt数量.Text.ToDouble(0.0)).ToString();
        }
    }
}
