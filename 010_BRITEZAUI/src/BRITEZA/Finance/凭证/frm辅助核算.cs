/*
 * Collects the auxiliary-accounting choices for one voucher entry and hands them back as a new
 * zd_code. On Load, four code lists (member, customer, supplier, department) are bound from SQL
 * queries with nothing selected. The product list is bound from the code entries under the first
 * account returned for the product-counterpart category. Choosing a product looks it up by
 * identity to fill the unit and the price. OK validates the quantity, fills the model's fields and
 * sets DialogResult, and the caller reads Model afterwards. Closing goes through OnClosing, so the
 * caller must set Bol强制关闭 to true before OK, Cancel or Esc can close the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BRITEZA.Model;
using BaseClass;
using Pub.Core.BaseClass;
using BRITEZA.Common.Function;

namespace BRITEZA.Finance.凭证
{
    /// <summary>
    /// Dialog that packs the chosen counterpart, department, product, quantity, unit and price into
    /// a zd_code returned through Model.
    /// </summary>
    public class frm辅助核算 : BaseClass.BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl成员往来;
        private Pub.Controls.MultiColumnComboBox cmb成员往来;
        private System.Windows.Forms.Label lbl客户往来;
        private Pub.Controls.MultiColumnComboBox cmb客户往来;
        private System.Windows.Forms.Label lbl供应商;
        private Pub.Controls.MultiColumnComboBox cmb供应商;
        private System.Windows.Forms.Label lbl产品往来;
        private Pub.Controls.MultiColumnComboBox cmb产品往来;
        private System.Windows.Forms.Button btn确定;
        private System.Windows.Forms.Button btn取消;
        private Pub.Controls.TextBoxEx txt数量;
        private System.Windows.Forms.Label lbl数量;
        private System.Windows.Forms.Label lbl单价;
        private Pub.Controls.TextBoxEx txt单价;
        private System.Windows.Forms.GroupBox gpb数量金额制;
        private System.Windows.Forms.Label lbl单位;
        private System.Windows.Forms.Label lbl说明;
        private System.Windows.Forms.Label lbl部门;
        private Pub.Controls.MultiColumnComboBox cmb部门;
        private System.Windows.Forms.RadioButton chk贷方;
        private System.Windows.Forms.RadioButton chk借方;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Defaults to false, so a newly built dialog refuses to close until a caller sets Bol强制关闭.
        /// </summary>
        private bool bol强制关闭;
        private bool flag;
        /// <summary>
        /// Stays as the caller left it (null by default) until OK passes validation; Cancel and Esc
        /// never touch it.
        /// </summary>
        private BRITEZA.Model.zd_code model;
        private DataGridView dataGridView;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the OK, Cancel, Load and KeyPress handlers but not the product list's handler,
        /// which Load attaches. KeyPreview is true, so the form's KeyPress sees Esc even while a
        /// text box has focus. The price box starts read-only and the unit label starts hidden
        /// until a product is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl成员往来 = new System.Windows.Forms.Label();
            this.cmb成员往来 = new Pub.Controls.MultiColumnComboBox();
            this.lbl客户往来 = new System.Windows.Forms.Label();
            this.cmb客户往来 = new Pub.Controls.MultiColumnComboBox();
            this.lbl供应商 = new System.Windows.Forms.Label();
            this.cmb供应商 = new Pub.Controls.MultiColumnComboBox();
            this.lbl产品往来 = new System.Windows.Forms.Label();
            this.cmb产品往来 = new Pub.Controls.MultiColumnComboBox();
            this.btn确定 = new System.Windows.Forms.Button();
            this.btn取消 = new System.Windows.Forms.Button();
            this.txt数量 = new Pub.Controls.TextBoxEx();
            this.lbl数量 = new System.Windows.Forms.Label();
            this.lbl单价 = new System.Windows.Forms.Label();
            this.txt单价 = new Pub.Controls.TextBoxEx();
            this.gpb数量金额制 = new System.Windows.Forms.GroupBox();
            this.lbl单位 = new System.Windows.Forms.Label();
            this.lbl说明 = new System.Windows.Forms.Label();
            this.lbl部门 = new System.Windows.Forms.Label();
            this.cmb部门 = new Pub.Controls.MultiColumnComboBox();
            this.chk贷方 = new System.Windows.Forms.RadioButton();
            this.chk借方 = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.gpb数量金额制.SuspendLayout();
            this.SuspendLayout();

            this.lbl成员往来.AutoSize = true;
            this.lbl成员往来.Location = new System.Drawing.Point(12, 15);
            this.lbl成员往来.Name = "lbl成员往来";
            this.lbl成员往来.Size = new System.Drawing.Size(65, 12);
            this.lbl成员往来.TabIndex = 0;
            this.lbl成员往来.Text = "成员往来：";

            this.cmb成员往来.Location = new System.Drawing.Point(90, 12);
            this.cmb成员往来.Name = "cmb成员往来";
            this.cmb成员往来.Size = new System.Drawing.Size(220, 21);
            this.cmb成员往来.TabIndex = 1;

            this.lbl客户往来.AutoSize = true;
            this.lbl客户往来.Location = new System.Drawing.Point(12, 45);
            this.lbl客户往来.Name = "lbl客户往来";
            this.lbl客户往来.Size = new System.Drawing.Size(65, 12);
            this.lbl客户往来.TabIndex = 2;
            this.lbl客户往来.Text = "客户往来：";

            this.cmb客户往来.Location = new System.Drawing.Point(90, 42);
            this.cmb客户往来.Name = "cmb客户往来";
            this.cmb客户往来.Size = new System.Drawing.Size(220, 21);
            this.cmb客户往来.TabIndex = 3;

            this.lbl供应商.AutoSize = true;
            this.lbl供应商.Location = new System.Drawing.Point(12, 75);
            this.lbl供应商.Name = "lbl供应商";
            this.lbl供应商.Size = new System.Drawing.Size(53, 12);
            this.lbl供应商.TabIndex = 4;
            this.lbl供应商.Text = "供应商：";

            this.cmb供应商.Location = new System.Drawing.Point(90, 72);
            this.cmb供应商.Name = "cmb供应商";
            this.cmb供应商.Size = new System.Drawing.Size(220, 21);
            this.cmb供应商.TabIndex = 5;

            this.lbl部门.AutoSize = true;
            this.lbl部门.Location = new System.Drawing.Point(12, 105);
            this.lbl部门.Name = "lbl部门";
            this.lbl部门.Size = new System.Drawing.Size(41, 12);
            this.lbl部门.TabIndex = 6;
            this.lbl部门.Text = "部门：";

            this.cmb部门.Location = new System.Drawing.Point(90, 102);
            this.cmb部门.Name = "cmb部门";
            this.cmb部门.Size = new System.Drawing.Size(220, 21);
            this.cmb部门.TabIndex = 7;

            this.lbl产品往来.AutoSize = true;
            this.lbl产品往来.Location = new System.Drawing.Point(12, 135);
            this.lbl产品往来.Name = "lbl产品往来";
            this.lbl产品往来.Size = new System.Drawing.Size(65, 12);
            this.lbl产品往来.TabIndex = 8;
            this.lbl产品往来.Text = "产品往来：";

            this.cmb产品往来.Location = new System.Drawing.Point(90, 132);
            this.cmb产品往来.Name = "cmb产品往来";
            this.cmb产品往来.Size = new System.Drawing.Size(220, 21);
            this.cmb产品往来.TabIndex = 9;

            this.lbl数量.AutoSize = true;
            this.lbl数量.Location = new System.Drawing.Point(10, 25);
            this.lbl数量.Name = "lbl数量";
            this.lbl数量.Size = new System.Drawing.Size(41, 12);
            this.lbl数量.TabIndex = 0;
            this.lbl数量.Text = "数量：";

            this.txt数量.Location = new System.Drawing.Point(55, 22);
            this.txt数量.Name = "txt数量";
            this.txt数量.Size = new System.Drawing.Size(80, 21);
            this.txt数量.TabIndex = 1;

            this.lbl单价.AutoSize = true;
            this.lbl单价.Location = new System.Drawing.Point(150, 25);
            this.lbl单价.Name = "lbl单价";
            this.lbl单价.Size = new System.Drawing.Size(41, 12);
            this.lbl单价.TabIndex = 2;
            this.lbl单价.Text = "单价：";

            this.txt单价.Location = new System.Drawing.Point(195, 22);
            this.txt单价.Name = "txt单价";
            this.txt单价.ReadOnly = true;
            this.txt单价.Size = new System.Drawing.Size(80, 21);
            this.txt单价.TabIndex = 3;

            this.lbl单位.AutoSize = true;
            this.lbl单位.Location = new System.Drawing.Point(10, 55);
            this.lbl单位.Name = "lbl单位";
            this.lbl单位.Size = new System.Drawing.Size(0, 12);
            this.lbl单位.TabIndex = 4;
            this.lbl单位.Visible = false;

            this.chk借方.AutoSize = true;
            this.chk借方.Location = new System.Drawing.Point(55, 80);
            this.chk借方.Name = "chk借方";
            this.chk借方.Size = new System.Drawing.Size(47, 16);
            this.chk借方.TabIndex = 5;
            this.chk借方.TabStop = true;
            this.chk借方.Text = "借方";
            this.chk借方.UseVisualStyleBackColor = true;

            this.chk贷方.AutoSize = true;
            this.chk贷方.Location = new System.Drawing.Point(150, 80);
            this.chk贷方.Name = "chk贷方";
            this.chk贷方.Size = new System.Drawing.Size(47, 16);
            this.chk贷方.TabIndex = 6;
            this.chk贷方.TabStop = true;
            this.chk贷方.Text = "贷方";
            this.chk贷方.UseVisualStyleBackColor = true;

            this.gpb数量金额制.Controls.Add(this.lbl数量);
            this.gpb数量金额制.Controls.Add(this.txt数量);
            this.gpb数量金额制.Controls.Add(this.lbl单价);
            this.gpb数量金额制.Controls.Add(this.txt单价);
            this.gpb数量金额制.Controls.Add(this.lbl单位);
            this.gpb数量金额制.Controls.Add(this.chk借方);
            this.gpb数量金额制.Controls.Add(this.chk贷方);
            this.gpb数量金额制.Location = new System.Drawing.Point(12, 165);
            this.gpb数量金额制.Name = "gpb数量金额制";
            this.gpb数量金额制.Size = new System.Drawing.Size(298, 110);
            this.gpb数量金额制.TabIndex = 10;
            this.gpb数量金额制.TabStop = false;
            this.gpb数量金额制.Text = "数量金额制";

            this.lbl说明.AutoSize = true;
            this.lbl说明.Location = new System.Drawing.Point(12, 285);
            this.lbl说明.Name = "lbl说明";
            this.lbl说明.Size = new System.Drawing.Size(0, 12);
            this.lbl说明.TabIndex = 11;

            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 305);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0, 12);
            this.label9.TabIndex = 12;
            this.label9.Visible = false;

            this.btn确定.Location = new System.Drawing.Point(150, 330);
            this.btn确定.Name = "btn确定";
            this.btn确定.Size = new System.Drawing.Size(75, 23);
            this.btn确定.TabIndex = 13;
            this.btn确定.Text = "确定";
            this.btn确定.UseVisualStyleBackColor = true;
            this.btn确定.Click += new System.EventHandler(this.btn确定_Click);

            this.btn取消.Location = new System.Drawing.Point(235, 330);
            this.btn取消.Name = "btn取消";
            this.btn取消.Size = new System.Drawing.Size(75, 23);
            this.btn取消.TabIndex = 14;
            this.btn取消.Text = "取消";
            this.btn取消.UseVisualStyleBackColor = true;
            this.btn取消.Click += new System.EventHandler(this.btn取消_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 368);
            this.Controls.Add(this.lbl成员往来);
            this.Controls.Add(this.cmb成员往来);
            this.Controls.Add(this.lbl客户往来);
            this.Controls.Add(this.cmb客户往来);
            this.Controls.Add(this.lbl供应商);
            this.Controls.Add(this.cmb供应商);
            this.Controls.Add(this.lbl部门);
            this.Controls.Add(this.cmb部门);
            this.Controls.Add(this.lbl产品往来);
            this.Controls.Add(this.cmb产品往来);
            this.Controls.Add(this.gpb数量金额制);
            this.Controls.Add(this.lbl说明);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btn确定);
            this.Controls.Add(this.btn取消);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm辅助核算";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "辅助核算";
            this.Load += new System.EventHandler(this.frm辅助核算_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frm辅助核算_KeyPress);
            this.gpb数量金额制.ResumeLayout(false);
            this.gpb数量金额制.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// While false, OnClosing cancels every close, including OK, Cancel and Esc.
        /// </summary>
        public bool Bol强制关闭
        {
            get { return bol强制关闭; }
            set { bol强制关闭 = value; }
        }

        public frm辅助核算()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Selecting a product unlocks the price box, shows the unit and prefills the price from
        /// code_Remark.
        /// </summary>
        private void cmb产品往来_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null SelectedValue converts to 0, not -1, so it passes the check below and runs
            // the lookups with identity 0.
            int pp = Convert.ToInt32(cmb产品往来.SelectedValue);

            // -1 marks no product; other values are looked up by identity in two tables.
            if (pp != -1)
            {
                // The unit comes from zd_catalogue and the price from zd_code, both keyed by the
                // same identity pp; a missing catalogue row leaves the unit blank.
                zd_catalogue zd = BaseFunFactory.Instance().NewZD_catalogue().GetModelByidentity(pp);
                txt单价.ReadOnly = false;
                lbl单位.Text = zd == null ? string.Empty : zd.f_Unit;
                lbl单位.Visible = true;
                zd_code productModel = BaseFunFactory.Instance().NewZd_code().GetModelByidentity(pp);
                // A blank code_Remark gives price 0; non-numeric text throws from
                // Convert.ToDecimal.
                decimal? 单价 = (productModel == null || string.IsNullOrWhiteSpace(productModel.code_Remark)) ? (decimal?)null : Convert.ToDecimal(productModel.code_Remark);

                txt单价.BaseDecimal = 单价 ?? 0;
            }
        }

        /// <summary>
        /// When the account query returns no rows, the product list is left unbound. The handler is
        /// still attached, but nothing can be picked from the list.
        /// </summary>
        private void frm辅助核算_Load(object sender, EventArgs e)
        {
            //成员、客户、供应商、部门往来区域: code shown with its name, none chosen until the user picks one
            BindCodes(cmb成员往来, "select personCode as code, personCode || ' ' || personName as name from zd_person order by personCode");
            BindCodes(cmb客户往来, "select customerCode as code, customerCode || ' ' || customerName as name from zd_customer order by customerCode");
            BindCodes(cmb供应商, "select supplyerCode as code, supplyerCode || ' ' || supplyerName as name from zd_supplyer order by supplyerCode");
            BindCodes(cmb部门, "select code, code || ' ' || departmentName as name from zd_department order by code");
            //产品往来区域
            //1、确定产品往来的科目是啥？确定方法：取科目里辅助核算类目里有产品往来的
            DataTable dt1 = BaseFunFactory.Instance().NewZD_account().GetDataTableByKeyWord1(null, 6, 19);
            //2、取到对应科目的产品往来数据
            if (dt1 != null && dt1.Rows.Count > 0)
                cmb产品往来.DataSource = BaseFunFactory.Instance().NewZD_code().GetDataTableByParentCode(null, dt1.Rows[0][0] + "", 0).DataSource;
            // The handler is attached after DataSource is set, so the binding itself does not fire
            // it.
            cmb产品往来.SelectedValueChanged += cmb产品往来_SelectedValueChanged;
        }

        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource, so the binding picks up the
        /// name and code aliases right away. Binding selects the first row, and SelectedIndex -1
        /// clears that selection, so SelectedItem stays null until the user picks one. btn确定_Click
        /// treats a null SelectedItem as "not chosen".
        /// </summary>
        private static void BindCodes(ComboBox combo, string sql)
        {
            combo.DisplayMember = "name";
            combo.ValueMember = "code";
            combo.DataSource = Maticsoft.DBUtility.DbHelperSQL.Query(sql).Tables[0];
            combo.SelectedIndex = -1;
        }

        /// <summary>
        /// Read by the caller after ShowDialog returns OK; it holds a zd_code built fresh by
        /// btn确定_Click.
        /// </summary>
        public BRITEZA.Model.zd_code Model
        {
            get { return model; }
            set { model = value; }
        }


        /// <summary>
        /// Builds model only when validation passes; otherwise focuses the failing control.
        /// </summary>
        private void btn确定_Click(object sender, EventArgs e)
        {
            Control c;
            // c is the control that failed validation, or null when the input is accepted.
            this.validateForm(out c);
            if (c == null)
            {
                // A new instance each time, so fields from an earlier OK or from a model set by
                // the caller are not carried over.
                model = new zd_code();
                // With a product but no quantity, quantity is stored as "0.00".
                if (cmb产品往来.Text != "" && txt数量.Text == "")
                {
                    model.code_Name1 = "0.00";
                }
                else if (cmb产品往来.Text != "" && txt数量.Text != "")
                {
                    // A negative quantity is stored as its absolute value, e.g. "-3" becomes "3";
                    // direction comes from other fields.
                    float shuliang = float.Parse(txt数量.Text);
                    // float.Parse reformats the number, e.g. "2.50" becomes 2.5 and is stored as
                    // "2.5".
                    model.code_Name1 = (shuliang > 0 ? shuliang : -shuliang).ToString();
                }
                else
                {
                    // With no product text, the quantity is stored as typed, or as null when
                    // blank.
                    model.code_Name1 = string.IsNullOrWhiteSpace(txt数量.Text) ? null : txt数量.Text;
                }
                // The unit label only has text after a product with a catalogue unit has been
                // selected.
                model.code_Name2 = string.IsNullOrWhiteSpace(lbl单位.Text) ? null : lbl单位.Text;
                model.code_Name3 = string.IsNullOrWhiteSpace(txt单价.Text) ? null : txt单价.Text;//单价
                // Stores the current company code, or null when no company is set.
                model.code_Name4 = Pub.Utility.PubUtility.LastCompany == null ? null : Pub.Utility.PubUtility.LastCompany.CompanyCode;
                #region 获得辅助核算
                // Example: member P01, department D02 and product 15 give fzhs ",P01,D02,15",
                // fzhs1 "P01D0215" and code_Name5 "goods".
                string fzhs = string.Empty;
                string fzhs1 = string.Empty;
                // Only one of member, supplier or customer is taken, in that order of precedence.
                if (cmb成员往来.SelectedItem != null)
                {
                    fzhs += "," + Convert.ToString(cmb成员往来.SelectedValue);
                    fzhs1 += Convert.ToString(cmb成员往来.SelectedValue);
                    model.code_Name5 = "handlings";
                }
                else if (cmb供应商.SelectedItem != null)
                {
                    fzhs += "," + Convert.ToString(cmb供应商.SelectedValue);
                    fzhs1 += Convert.ToString(cmb供应商.SelectedValue);
                    model.code_Name5 = "supplier";
                }
                else if (cmb客户往来.SelectedItem != null)
                {
                    fzhs += "," + Convert.ToString(cmb客户往来.SelectedValue);
                    fzhs1 += Convert.ToString(cmb客户往来.SelectedValue);
                    model.code_Name5 = "customer";
                }

                // A department overrides the code_Name5 type set above.
                if (cmb部门.SelectedItem != null)
                {
                    fzhs += "," + Convert.ToString(cmb部门.SelectedValue);
                    fzhs1 += Convert.ToString(cmb部门.SelectedValue);
                    model.code_Name5 = "department";
                }

                // 0 stands for no product; only values above 0 are looked up.
                int pp = 0;//往来标示
                if (cmb产品往来.SelectedValue != null)
                {
                    // Throws if the selected value cannot be converted to an integer.
                    pp = Convert.ToInt32(cmb产品往来.SelectedValue);
                }

                zd_code zdcode = null;
                if (pp > 0)
                {
                    zdcode = BaseFunFactory.Instance().NewZd_code().GetModelByidentity(pp);
                }

                // A valid product overrides code_Name5 again and marks the entry as amount-based.
                if (zdcode != null && zdcode.code_Code != null)
                {
                    fzhs += "," + Convert.ToString(pp);
                    fzhs1 += Convert.ToString(pp);
                    model.code_Name5 = "goods";
                    // Only set when a product code is found; otherwise Is金额 keeps whatever the new
                    // zd_code starts with.
                    model.Is金额 = true;
                }
                #endregion

                model.IsActive = true;
                model.code_Name7 = string.IsNullOrWhiteSpace(lbl说明.Text) ? null : lbl说明.Text;

                // Drops the leading comma, e.g. ",12,34" becomes "12,34".
                if (fzhs.Length > 0)
                {
                    fzhs = fzhs.Remove(0, 1);
                }

                // With quantity or price entered, fzhs is rebuilt as one counterpart plus
                // "qty;price", e.g. "12,5;3.5", or just "5;3.5" with no counterpart; the earlier
                // list is discarded.
                if (!string.IsNullOrEmpty(txt数量.Text) || !string.IsNullOrEmpty(txt单价.Text))
                {
                    if (fzhs.Length > 0)
                        fzhs = string.Empty;

                    // Here department takes precedence, unlike the member-first order above.
                    if (cmb部门.SelectedValue != null && !string.IsNullOrEmpty(cmb部门.SelectedValue.ToString()))
                    {
                        // After BindCodes, an unpicked list has a null SelectedValue, so the chain
                        // falls through. Example: no counterpart with price "3.5" and a blank
                        // quantity gives ";3.5".
                        fzhs = cmb部门.SelectedValue + ",";
                    }
                    else if (cmb成员往来.SelectedValue != null && !string.IsNullOrEmpty(cmb成员往来.SelectedValue.ToString()))
                    {
                        fzhs = cmb成员往来.SelectedValue + ",";
                    }
                    else if (cmb客户往来.SelectedValue != null && !string.IsNullOrEmpty(cmb客户往来.SelectedValue.ToString()))
                    {
                        fzhs = cmb客户往来.SelectedValue + ",";
                    }
                    else if (cmb供应商.SelectedValue != null && !string.IsNullOrEmpty(cmb供应商.SelectedValue.ToString()))
                    {
                        fzhs = cmb供应商.SelectedValue + ",";
                    }

                    // Uses the raw quantity text, so "-3" stays "-3" here while code_Name1 holds
                    // "3".
                    fzhs += txt数量.Text+";"+txt单价.Text;
                }
               
                
                // Stored as fzhs "&" fzhs1; fzhs1 joins the ids with no separator.
                model.code_Name8 = fzhs + "&" + fzhs1;
                // Setting DialogResult and calling Close both go through OnClosing, so the dialog
                // stays open while Bol强制关闭 is false.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                UtilityMessageBox.ShowInformationMessageBox("请先完成必填的录入，谢谢！");
                // Only txt数量 can be returned by validateForm, so focus always goes back to the
                // quantity box.
                c.Focus();
                return;
            }

        }

        /// <summary>
        /// Only a non-empty quantity is checked; c is null when the form is acceptable.
        /// </summary>
        private void validateForm(out Control c)
        {
            // A blank or whitespace quantity is accepted without a check.
            c = null;
            if (!string.IsNullOrWhiteSpace(txt数量.Text))
            {
                // The accepted pattern is whatever UtilityRegex defines for NUMBER1.
                UtilityRegex numberRegex = new UtilityRegex(UtilityRegex.enumRegexClassify.NUMBER1);

                if (!numberRegex.IsMatch(this.txt数量.Text))
                {
                    c = txt数量;
                    return;
                }
            }
        }

        /// <summary>
        /// When the close is cancelled, base.OnClosing is skipped, so Closing event subscribers are
        /// not notified.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (bol强制关闭 == true)
                base.OnClosing(e);
            else
                e.Cancel = true;
        }

        /// <summary>
        /// Closes without building a model, leaving Model as it was.
        /// </summary>
        private void btn取消_Click(object sender, EventArgs e)
        {
            Close();
        }

        public DataGridView DataGridViews
        {
            get
            {
                return this.dataGridView;
            }
            set
            {
                this.dataGridView = value;
            }
        }

        /// <summary>
        /// This field is separate from the local fzhs in btn确定_Click and is not set by it.
        /// </summary>
        private string fzhs;

        public string Fzhs
        {
            get { return fzhs; }
            set { fzhs = value; }
        }

        private void frm辅助核算_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape character.
            if (e.KeyChar == 27)//按esc退出
                this.Close();
        }
    }
}
