/*
 * Collects one amount, a side, an account, a digest, an optional quantity and an optional
 * customer, and turns them into voucher lines, one for each member ticked in the list. Load binds
 * the accounts, members and customers, and the account combo's change handler keeps codeCode
 * current. 确定 checks the inputs, builds an empty voucher table from zd_gl_accvouch and fills it.
 * 从Excel导入 instead takes a whole DataSet from the import form. Either path ends with DialogResult
 * OK, after which the caller reads Ds凭证, and DtPersons too for manual entry.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BRITEZA.BLL;
using BaseClass;

namespace BRITEZA.Finance.凭证
{
    /// <summary>
    /// Batch entry form that posts one amount to each selected member under the chosen account.
    /// </summary>
    public class frm批量录入 : BaseForm
    {
        public frm批量录入()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Path handed on to the import form when 从Excel导入 is clicked; this form reads it nowhere
        /// else.
        /// </summary>
        public string ExcelFullPath;
        /// <summary>
        /// Every member, bound to the checked list; the DataRowView items read on 确定 wrap its rows.
        /// </summary>
        private DataTable dtperson;
        /// <summary>
        /// Only the members checked at the last 确定, in dtperson's schema; an Excel import does not
        /// set it.
        /// </summary>
        DataTable dtPersons;
        private string codeCode;
        /// <summary>
        /// DataSet of vouchers built by this form (read through Ds凭证).
        /// </summary>
        DataSet ds凭证;
        /// <summary>
        /// The import dialog last opened, kept between clicks.
        /// </summary>
        frm批量导入 frm批量导入;
        private void frm批量录入_Load(object sender, EventArgs e)
        {
            // The accounts, the members to choose from and the customers.
            DataTable codes = new BRITEZA.BLL.zd_code().GetList("").Tables[0];
            // The computed column joins code and name with a space, so the combo shows both while
            // its value stays the bare codeCode.
            codes.Columns.Add("codeText", typeof(string), "codeCode+' '+codeName");
            cmb会计科目.DisplayMember = "codeText";
            cmb会计科目.ValueMember = "codeCode";
            cmb会计科目.DataSource = codes;
            // Starts with no account shown; 确定 refuses to go on until codeCode holds one.
            cmb会计科目.SelectedIndex = -1;
            dtperson = new BRITEZA.BLL.zd_person().GetList("").Tables[0];
            clb成员选择.DataSource = dtperson;
            clb成员选择.DisplayMember = "personName";
            clb成员选择.ValueMember = "personCode";
            cmb客户往来.DisplayMember = "customerName";
            cmb客户往来.ValueMember = "customerCode";
            cmb客户往来.DataSource = new BRITEZA.BLL.zd_customer().GetList("").Tables[0];
            cmb客户往来.SelectedIndex = -1;
            // The debit side is the default.
            rbtMd.Checked = true;
        }
        private void Update辅助往来数据(BRITEZA.Model.zd_code model)
        {
        }
        void chkSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Ticks or clears every member to match the 全选 box.
            for (int i = 0; i < clb成员选择.Items.Count; i++)
                clb成员选择.SetItemChecked(i, chkSelect.Checked);
        }
        /// <summary>
        /// One voucher line for each checked member: the amount on the debit or credit side of
        /// the account, with the digest and the customer.
        /// </summary>
        private void btn确定_Click(object sender, EventArgs e)
        {
            Control c;
            // Checks run in a fixed order and the first failure wins: empty amount, no member
            // ticked, amount not a number, then no account. The failing control gets the focus and
            // nothing is built.
            validateForm(out c);
            decimal money;
            if (c == null && !decimal.TryParse(txtMoney.Text.Trim(), out money))
                c = txtMoney;
            if (c == null && string.IsNullOrEmpty(codeCode))
                c = cmb会计科目;
            if (c != null)
            {
                MessageBox.Show("请先完成必填的录入，谢谢！");
                c.Focus();
                return;
            }
            // Cannot throw here, since the TryParse above already succeeded on the same text.
            money = decimal.Parse(txtMoney.Text.Trim());
            decimal 数量;
            // Quantity is optional: empty or non-numeric text leaves 数量 at 0.
            decimal.TryParse(txt数量.Text.Trim(), out 数量);
            // The 1=0 filter returns the voucher table's schema with no rows, so each click starts
            // a fresh set and drops lines from an earlier click or import.
            ds凭证 = new BRITEZA.BLL.zd_gl_accvouch().GetList("1=0");
            dtPersons = dtperson.Clone();
            // Example: amount 100 on the debit side with three members ticked gives three rows,
            // each with md 100 and mc 0, nd and nc set from the quantity the same way, and its own
            // personCode.
            foreach (DataRowView person in clb成员选择.CheckedItems)
            {
                dtPersons.ImportRow(person.Row);
                DataRow row = ds凭证.Tables[0].NewRow();
                row["digestName"] = txt摘要.Text.Trim();
                row["codeCode"] = codeCode;
                row["md"] = rbtMd.Checked ? money : 0;
                row["mc"] = rbtMd.Checked ? 0 : money;
                row["nd"] = rbtMd.Checked ? 数量 : 0;
                row["nc"] = rbtMd.Checked ? 0 : 数量;
                row["personCode"] = person["personCode"];
                // The customer is left unset on every row when none is selected.
                if (cmb客户往来.SelectedValue != null)
                    row["customerCode"] = cmb客户往来.SelectedValue;
                ds凭证.Tables[0].Rows.Add(row);
            }
            // Closes the modal dialog with OK so the caller picks up Ds凭证 and DtPersons.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 验证表单，找出导致不能保存的控件
        /// </summary>
        /// <param name="c">导致出错的控件</param>
        private void validateForm(out Control c)
        {
            // Returns at the first problem found; c stays null when the amount box is filled and
            // at least one member is ticked.
            c = null;
            if (this.txtMoney.Text.Trim().Length == 0)
            {
                c = this.txtMoney;
                return;
            }
            if (this.clb成员选择.CheckedItems.Count == 0)
            {
                c = this.clb成员选择;
                return;
            }
        }

        private void btn取消_Click(object sender, EventArgs e)
        {
            // Closes the dialog without touching ds凭证.
            this.DialogResult = DialogResult.Cancel;
        }

        private void cmb会计科目_SelectedValueChanged(object sender, EventArgs e)
        {
            // Null when no account is selected, which 确定 reports as missing.
            codeCode = cmb会计科目.SelectedValue == null ? null : cmb会计科目.SelectedValue.ToString();
        }

        /// <summary>
        /// The members chosen, the account, the voucher lines made and the digest.
        /// </summary>
        public DataTable DtPersons { get { return dtPersons; } }
        /// <summary>
        /// Setting it changes what 确定 writes without moving the combo.
        /// </summary>
        public string CodeCode { get { return codeCode; } set { codeCode = value; } }
        public DataSet Ds凭证 { get { return ds凭证; } }
        public string DigestName { get { return txt摘要.Text; } set { txt摘要.Text = value; } }

        /// <summary>
        /// The lines can also come from an Excel sheet (批量导入).
        /// </summary>
        private void btn导出_Click(object sender, EventArgs e)
        {
            frm批量导入 = new frm批量导入();
            frm批量导入.ExcelFullPath = ExcelFullPath;
            // Only an OK result that carries a DataSet replaces the lines; cancelling leaves this
            // form open and unchanged.
            if (frm批量导入.ShowDialog() == DialogResult.OK && frm批量导入.Ds凭证 != null)
            {
                ds凭证 = frm批量导入.Ds凭证;
                // Ends this dialog too, so the imported lines go back to the caller as if they had
                // been entered here.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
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
        /// Builds the layout and wires the 全选, account, button and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkSelect = new System.Windows.Forms.CheckBox();
            this.clb成员选择 = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb会计科目 = new Pub.Controls.MultiColumnComboBox();
            this.lbl成员往来 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMoney = new Pub.Controls.TextBoxEx();
            this.btn取消 = new System.Windows.Forms.Button();
            this.btn确定 = new System.Windows.Forms.Button();
            this.rbtMd = new System.Windows.Forms.RadioButton();
            this.rbtMc = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txt摘要 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmb产品往来 = new Pub.Controls.MultiColumnComboBox();
            this.lbl产品往来 = new System.Windows.Forms.Label();
            this.cmb客户往来 = new Pub.Controls.MultiColumnComboBox();
            this.lbl客户往来 = new System.Windows.Forms.Label();
            this.cmb部门 = new Pub.Controls.MultiColumnComboBox();
            this.lbl部门 = new System.Windows.Forms.Label();
            this.cmb供应商 = new Pub.Controls.MultiColumnComboBox();
            this.lbl供应商 = new System.Windows.Forms.Label();
            this.gpb数量金额制 = new System.Windows.Forms.GroupBox();
            this.txt单价 = new Pub.Controls.TextBoxEx();
            this.lbl数量 = new System.Windows.Forms.Label();
            this.txt数量 = new Pub.Controls.TextBoxEx();
            this.lbl单价 = new System.Windows.Forms.Label();
            this.lbl单位 = new System.Windows.Forms.Label();
            this.btn导出 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gpb数量金额制.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(220, 380);
            this.groupBox1.Text = "成员选择";
            this.groupBox1.Controls.Add(this.chkSelect);
            this.groupBox1.Controls.Add(this.clb成员选择);
            // 
            // chkSelect
            // 
            this.chkSelect.Location = new System.Drawing.Point(10, 20);
            this.chkSelect.Name = "chkSelect";
            this.chkSelect.Size = new System.Drawing.Size(60, 16);
            this.chkSelect.Text = "全选";
            this.chkSelect.AutoSize = true;
            this.chkSelect.CheckedChanged += new System.EventHandler(this.chkSelect_CheckedChanged);
            // 
            // clb成员选择
            // 
            this.clb成员选择.Location = new System.Drawing.Point(10, 42);
            this.clb成员选择.Name = "clb成员选择";
            this.clb成员选择.Size = new System.Drawing.Size(200, 330);
            this.clb成员选择.CheckOnClick = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(245, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 12);
            this.label1.Text = "会计科目";
            this.label1.AutoSize = true;
            // 
            // cmb会计科目
            // 
            this.cmb会计科目.Location = new System.Drawing.Point(320, 16);
            this.cmb会计科目.Name = "cmb会计科目";
            this.cmb会计科目.Size = new System.Drawing.Size(220, 20);
            this.cmb会计科目.SelectedValueChanged += new System.EventHandler(this.cmb会计科目_SelectedValueChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(245, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 12);
            this.label2.Text = "金额";
            this.label2.AutoSize = true;
            // 
            // txtMoney
            // 
            this.txtMoney.Location = new System.Drawing.Point(320, 46);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(120, 21);
            // 
            // rbtMd
            // 
            this.rbtMd.Location = new System.Drawing.Point(450, 48);
            this.rbtMd.Name = "rbtMd";
            this.rbtMd.Size = new System.Drawing.Size(47, 16);
            this.rbtMd.Text = "借方";
            this.rbtMd.AutoSize = true;
            // 
            // rbtMc
            // 
            this.rbtMc.Location = new System.Drawing.Point(500, 48);
            this.rbtMc.Name = "rbtMc";
            this.rbtMc.Size = new System.Drawing.Size(47, 16);
            this.rbtMc.Text = "贷方";
            this.rbtMc.AutoSize = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(245, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 12);
            this.label3.Text = "摘要";
            this.label3.AutoSize = true;
            // 
            // txt摘要
            // 
            this.txt摘要.Location = new System.Drawing.Point(320, 76);
            this.txt摘要.Name = "txt摘要";
            this.txt摘要.Size = new System.Drawing.Size(220, 21);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(245, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(300, 12);
            this.label4.Text = "每个选中的成员记一笔同样的金额";
            this.label4.AutoSize = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(245, 124);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 150);
            this.groupBox2.Text = "辅助核算";
            this.groupBox2.Controls.Add(this.lbl成员往来);
            this.groupBox2.Controls.Add(this.lbl客户往来);
            this.groupBox2.Controls.Add(this.cmb客户往来);
            this.groupBox2.Controls.Add(this.lbl产品往来);
            this.groupBox2.Controls.Add(this.cmb产品往来);
            this.groupBox2.Controls.Add(this.lbl部门);
            this.groupBox2.Controls.Add(this.cmb部门);
            this.groupBox2.Controls.Add(this.lbl供应商);
            this.groupBox2.Controls.Add(this.cmb供应商);
            // 
            // lbl成员往来
            // 
            this.lbl成员往来.Location = new System.Drawing.Point(10, 20);
            this.lbl成员往来.Name = "lbl成员往来";
            this.lbl成员往来.Size = new System.Drawing.Size(280, 12);
            this.lbl成员往来.Text = "成员往来：左边选中的成员";
            this.lbl成员往来.AutoSize = true;
            // 
            // lbl客户往来
            // 
            this.lbl客户往来.Location = new System.Drawing.Point(10, 44);
            this.lbl客户往来.Name = "lbl客户往来";
            this.lbl客户往来.Size = new System.Drawing.Size(60, 12);
            this.lbl客户往来.Text = "客户往来";
            this.lbl客户往来.AutoSize = true;
            // 
            // cmb客户往来
            // 
            this.cmb客户往来.Location = new System.Drawing.Point(80, 40);
            this.cmb客户往来.Name = "cmb客户往来";
            this.cmb客户往来.Size = new System.Drawing.Size(200, 20);
            // 
            // lbl产品往来
            // 
            this.lbl产品往来.Location = new System.Drawing.Point(10, 70);
            this.lbl产品往来.Name = "lbl产品往来";
            this.lbl产品往来.Size = new System.Drawing.Size(60, 12);
            this.lbl产品往来.Text = "产品往来";
            this.lbl产品往来.AutoSize = true;
            // 
            // cmb产品往来
            // 
            this.cmb产品往来.Location = new System.Drawing.Point(80, 66);
            this.cmb产品往来.Name = "cmb产品往来";
            this.cmb产品往来.Size = new System.Drawing.Size(200, 20);
            // 
            // lbl部门
            // 
            this.lbl部门.Location = new System.Drawing.Point(10, 96);
            this.lbl部门.Name = "lbl部门";
            this.lbl部门.Size = new System.Drawing.Size(60, 12);
            this.lbl部门.Text = "部门";
            this.lbl部门.AutoSize = true;
            // 
            // cmb部门
            // 
            this.cmb部门.Location = new System.Drawing.Point(80, 92);
            this.cmb部门.Name = "cmb部门";
            this.cmb部门.Size = new System.Drawing.Size(200, 20);
            // 
            // lbl供应商
            // 
            this.lbl供应商.Location = new System.Drawing.Point(10, 122);
            this.lbl供应商.Name = "lbl供应商";
            this.lbl供应商.Size = new System.Drawing.Size(60, 12);
            this.lbl供应商.Text = "供应商";
            this.lbl供应商.AutoSize = true;
            // 
            // cmb供应商
            // 
            this.cmb供应商.Location = new System.Drawing.Point(80, 118);
            this.cmb供应商.Name = "cmb供应商";
            this.cmb供应商.Size = new System.Drawing.Size(200, 20);
            // 
            // gpb数量金额制
            // 
            this.gpb数量金额制.Location = new System.Drawing.Point(245, 280);
            this.gpb数量金额制.Name = "gpb数量金额制";
            this.gpb数量金额制.Size = new System.Drawing.Size(300, 60);
            this.gpb数量金额制.Text = "数量金额制";
            this.gpb数量金额制.Controls.Add(this.lbl数量);
            this.gpb数量金额制.Controls.Add(this.txt数量);
            this.gpb数量金额制.Controls.Add(this.lbl单价);
            this.gpb数量金额制.Controls.Add(this.txt单价);
            this.gpb数量金额制.Controls.Add(this.lbl单位);
            // 
            // lbl数量
            // 
            this.lbl数量.Location = new System.Drawing.Point(10, 26);
            this.lbl数量.Name = "lbl数量";
            this.lbl数量.Size = new System.Drawing.Size(40, 12);
            this.lbl数量.Text = "数量";
            this.lbl数量.AutoSize = true;
            // 
            // txt数量
            // 
            this.txt数量.Location = new System.Drawing.Point(50, 22);
            this.txt数量.Name = "txt数量";
            this.txt数量.Size = new System.Drawing.Size(70, 21);
            // 
            // lbl单价
            // 
            this.lbl单价.Location = new System.Drawing.Point(130, 26);
            this.lbl单价.Name = "lbl单价";
            this.lbl单价.Size = new System.Drawing.Size(40, 12);
            this.lbl单价.Text = "单价";
            this.lbl单价.AutoSize = true;
            // 
            // txt单价
            // 
            this.txt单价.Location = new System.Drawing.Point(170, 22);
            this.txt单价.Name = "txt单价";
            this.txt单价.Size = new System.Drawing.Size(70, 21);
            // 
            // lbl单位
            // 
            this.lbl单位.Location = new System.Drawing.Point(250, 26);
            this.lbl单位.Name = "lbl单位";
            this.lbl单位.Size = new System.Drawing.Size(40, 12);
            this.lbl单位.Text = "";
            this.lbl单位.AutoSize = true;
            // 
            // btn导出
            // 
            this.btn导出.Location = new System.Drawing.Point(245, 360);
            this.btn导出.Name = "btn导出";
            this.btn导出.Size = new System.Drawing.Size(100, 23);
            this.btn导出.Text = "从Excel导入";
            this.btn导出.Click += new System.EventHandler(this.btn导出_Click);
            // 
            // btn确定
            // 
            this.btn确定.Location = new System.Drawing.Point(390, 360);
            this.btn确定.Name = "btn确定";
            this.btn确定.Size = new System.Drawing.Size(75, 23);
            this.btn确定.Text = "确定";
            this.btn确定.Click += new System.EventHandler(this.btn确定_Click);
            // 
            // btn取消
            // 
            this.btn取消.Location = new System.Drawing.Point(470, 360);
            this.btn取消.Name = "btn取消";
            this.btn取消.Size = new System.Drawing.Size(75, 23);
            this.btn取消.Text = "取消";
            this.btn取消.Click += new System.EventHandler(this.btn取消_Click);
            // 
            // frm批量录入
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmb会计科目);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.rbtMd);
            this.Controls.Add(this.rbtMc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt摘要);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gpb数量金额制);
            this.Controls.Add(this.btn导出);
            this.Controls.Add(this.btn确定);
            this.Controls.Add(this.btn取消);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm批量录入";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "批量录入";
            this.Load += new System.EventHandler(this.frm批量录入_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gpb数量金额制.ResumeLayout(false);
            this.gpb数量金额制.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkSelect;
        private System.Windows.Forms.CheckedListBox clb成员选择;
        private System.Windows.Forms.Label label1;
        private Pub.Controls.MultiColumnComboBox cmb会计科目;
        private System.Windows.Forms.Label lbl成员往来;
        private System.Windows.Forms.Label label2;
        private Pub.Controls.TextBoxEx txtMoney;
        private System.Windows.Forms.Button btn取消;
        private System.Windows.Forms.Button btn确定;
        private System.Windows.Forms.RadioButton rbtMd;
        private System.Windows.Forms.RadioButton rbtMc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt摘要;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private Pub.Controls.MultiColumnComboBox cmb产品往来;
        private System.Windows.Forms.Label lbl产品往来;
        private Pub.Controls.MultiColumnComboBox cmb客户往来;
        private System.Windows.Forms.Label lbl客户往来;
        private Pub.Controls.MultiColumnComboBox cmb部门;
        private System.Windows.Forms.Label lbl部门;
        private Pub.Controls.MultiColumnComboBox cmb供应商;
        private System.Windows.Forms.Label lbl供应商;
        private System.Windows.Forms.GroupBox gpb数量金额制;
        private Pub.Controls.TextBoxEx txt单价;
        private System.Windows.Forms.Label lbl数量;
        private Pub.Controls.TextBoxEx txt数量;
        private System.Windows.Forms.Label lbl单价;
        private System.Windows.Forms.Label lbl单位;
        private System.Windows.Forms.Button btn导出;
    }
}
