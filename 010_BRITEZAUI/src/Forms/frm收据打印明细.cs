/*
 * Edits and prints one receipt record (zd_gl_jspzPrint). LoadData fills the controls from a
 * record, GetData builds a record from them, and Commit refuses a non-numeric amount. 确定 saves
 * through the base form's ProcessData. 打印 runs Commit, inserts or updates the record through
 * DataManage, reads the saved row back by id, adds the 单位名称 box to it and shows it in the print
 * designer. Typing an amount refreshes its Chinese capitals through 金额大写.
 */
using System;
using System.Windows.Forms;
using Pub.Tools;
using Pub.Class;
using BRITEZA.TemplateDesginer;
using BaseClass;
using Pub.Core;
using Pub.Core.Interfaces;
using System.Drawing.Printing;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Detail form for printing a receipt: 确定 saves it (zd_gl_jspzPrint), 打印 saves and prints it.
    /// </summary>
    public class frm收据打印明细 : Pub.Controls.BaseFormDetail
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbl单位名称;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl第几册;
        private System.Windows.Forms.Label lbl收款凭证起讫号数;
        private System.Windows.Forms.Button btnQD;
        private System.Windows.Forms.Button btnGB;
        private Pub.Controls.TextBoxEx txt收款单位;
        private Pub.Controls.TextBoxEx txt收款人;
        private System.Windows.Forms.Label lbl至;
        private System.Windows.Forms.Panel pnl分割线1;
        private System.Windows.Forms.Button btn打印;
        private Pub.Controls.TextBoxEx txt收款内容;
        private System.Windows.Forms.DateTimePicker txt收款日期;
        private Pub.Controls.MultiColumnComboBox cmb客户往来;
        private System.Windows.Forms.ComboBox cmb结算方式;
        private System.Windows.Forms.Label label2;
        private Pub.Controls.TextBoxEx txt收款金额;
        private System.Windows.Forms.Label label4;
        private Pub.Controls.TextBoxEx txt收款金额大写;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmb收款行;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label txtTitle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl结算凭证号;
        private Pub.Controls.TextBoxEx txt结算凭证号;
        private Pub.Controls.TextBoxEx txt收款账号;
        private System.Windows.Forms.Label label1;
        private Pub.Controls.TextBoxEx txt单位名称;
        private string TableName;
        private bool isPrint;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnl分割线1 = new System.Windows.Forms.Panel();
            this.lbl单位名称 = new System.Windows.Forms.Label();
            this.txt单位名称 = new Pub.Controls.TextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb客户往来 = new Pub.Controls.MultiColumnComboBox();
            this.lbl第几册 = new System.Windows.Forms.Label();
            this.txt收款日期 = new System.Windows.Forms.DateTimePicker();
            this.lbl收款凭证起讫号数 = new System.Windows.Forms.Label();
            this.txt收款内容 = new Pub.Controls.TextBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb结算方式 = new System.Windows.Forms.ComboBox();
            this.lbl结算凭证号 = new System.Windows.Forms.Label();
            this.txt结算凭证号 = new Pub.Controls.TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.txt收款金额 = new Pub.Controls.TextBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.txt收款金额大写 = new Pub.Controls.TextBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb收款行 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt收款账号 = new Pub.Controls.TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.txt收款单位 = new Pub.Controls.TextBoxEx();
            this.lbl至 = new System.Windows.Forms.Label();
            this.txt收款人 = new Pub.Controls.TextBoxEx();
            this.btnQD = new System.Windows.Forms.Button();
            this.btn打印 = new System.Windows.Forms.Button();
            this.btnGB = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.txtTitle.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.txtTitle.Location = new System.Drawing.Point(20, 10);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(400, 30);
            this.txtTitle.Text = "收  据";
            this.txtTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl单位名称.AutoSize = true;
            this.lbl单位名称.Location = new System.Drawing.Point(20, 53);
            this.lbl单位名称.Name = "lbl单位名称";
            this.lbl单位名称.Text = "单位名称:";
            this.txt单位名称.Location = new System.Drawing.Point(110, 50);
            this.txt单位名称.Name = "txt单位名称";
            this.txt单位名称.Size = new System.Drawing.Size(300, 21);
            this.txt单位名称.TabIndex = 1;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 81);
            this.label3.Name = "label3";
            this.label3.Text = "交款单位:";
            this.cmb客户往来.Location = new System.Drawing.Point(110, 78);
            this.cmb客户往来.Name = "cmb客户往来";
            this.cmb客户往来.Size = new System.Drawing.Size(300, 21);
            this.cmb客户往来.TabIndex = 2;
            this.lbl第几册.AutoSize = true;
            this.lbl第几册.Location = new System.Drawing.Point(20, 109);
            this.lbl第几册.Name = "lbl第几册";
            this.lbl第几册.Text = "收款日期:";
            this.txt收款日期.Location = new System.Drawing.Point(110, 106);
            this.txt收款日期.Name = "txt收款日期";
            this.txt收款日期.Size = new System.Drawing.Size(300, 21);
            this.txt收款日期.TabIndex = 3;
            this.lbl收款凭证起讫号数.AutoSize = true;
            this.lbl收款凭证起讫号数.Location = new System.Drawing.Point(20, 137);
            this.lbl收款凭证起讫号数.Name = "lbl收款凭证起讫号数";
            this.lbl收款凭证起讫号数.Text = "收款内容:";
            this.txt收款内容.Location = new System.Drawing.Point(110, 134);
            this.txt收款内容.Name = "txt收款内容";
            this.txt收款内容.Size = new System.Drawing.Size(300, 21);
            this.txt收款内容.TabIndex = 4;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 165);
            this.label2.Name = "label2";
            this.label2.Text = "结算方式:";
            this.cmb结算方式.Location = new System.Drawing.Point(110, 162);
            this.cmb结算方式.Name = "cmb结算方式";
            this.cmb结算方式.Size = new System.Drawing.Size(300, 21);
            this.cmb结算方式.TabIndex = 5;
            this.lbl结算凭证号.AutoSize = true;
            this.lbl结算凭证号.Location = new System.Drawing.Point(20, 193);
            this.lbl结算凭证号.Name = "lbl结算凭证号";
            this.lbl结算凭证号.Text = "结算凭证号:";
            this.txt结算凭证号.Location = new System.Drawing.Point(110, 190);
            this.txt结算凭证号.Name = "txt结算凭证号";
            this.txt结算凭证号.Size = new System.Drawing.Size(300, 21);
            this.txt结算凭证号.TabIndex = 6;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 221);
            this.label4.Name = "label4";
            this.label4.Text = "收款金额:";
            this.txt收款金额.Location = new System.Drawing.Point(110, 218);
            this.txt收款金额.Name = "txt收款金额";
            this.txt收款金额.Size = new System.Drawing.Size(300, 21);
            this.txt收款金额.TabIndex = 7;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 249);
            this.label6.Name = "label6";
            this.label6.Text = "金额大写:";
            this.txt收款金额大写.Location = new System.Drawing.Point(110, 246);
            this.txt收款金额大写.Name = "txt收款金额大写";
            this.txt收款金额大写.Size = new System.Drawing.Size(300, 21);
            this.txt收款金额大写.TabIndex = 8;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 277);
            this.label7.Name = "label7";
            this.label7.Text = "收款银行:";
            this.cmb收款行.Location = new System.Drawing.Point(110, 274);
            this.cmb收款行.Name = "cmb收款行";
            this.cmb收款行.Size = new System.Drawing.Size(300, 21);
            this.cmb收款行.TabIndex = 9;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 305);
            this.label8.Name = "label8";
            this.label8.Text = "收款账号:";
            this.txt收款账号.Location = new System.Drawing.Point(110, 302);
            this.txt收款账号.Name = "txt收款账号";
            this.txt收款账号.Size = new System.Drawing.Size(300, 21);
            this.txt收款账号.TabIndex = 10;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 333);
            this.label1.Name = "label1";
            this.label1.Text = "收款单位:";
            this.txt收款单位.Location = new System.Drawing.Point(110, 330);
            this.txt收款单位.Name = "txt收款单位";
            this.txt收款单位.Size = new System.Drawing.Size(300, 21);
            this.txt收款单位.TabIndex = 11;
            this.lbl至.AutoSize = true;
            this.lbl至.Location = new System.Drawing.Point(20, 361);
            this.lbl至.Name = "lbl至";
            this.lbl至.Text = "收款人:";
            this.txt收款人.Location = new System.Drawing.Point(110, 358);
            this.txt收款人.Name = "txt收款人";
            this.txt收款人.Size = new System.Drawing.Size(300, 21);
            this.txt收款人.TabIndex = 12;
            this.txt收款金额大写.ReadOnly = true;
            this.txt收款金额.TextChanged += new System.EventHandler(this.txt收款金额_TextChanged);
            this.txt收款金额.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt收款金额_KeyUp);
            this.cmb结算方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnl分割线1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl分割线1.Location = new System.Drawing.Point(20, 390);
            this.pnl分割线1.Name = "pnl分割线1";
            this.pnl分割线1.Size = new System.Drawing.Size(390, 2);
            this.panel1.Controls.Add(this.btnQD);
            this.panel1.Controls.Add(this.btn打印);
            this.panel1.Controls.Add(this.btnGB);
            this.panel1.Location = new System.Drawing.Point(20, 400);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(390, 30);
            this.btnQD.Location = new System.Drawing.Point(150, 3);
            this.btnQD.Name = "btnQD";
            this.btnQD.Size = new System.Drawing.Size(75, 23);
            this.btnQD.TabIndex = 20;
            this.btnQD.Text = "确定";
            this.btnQD.Click += new System.EventHandler(this.btnQD_Click);
            this.btn打印.Location = new System.Drawing.Point(230, 3);
            this.btn打印.Name = "btn打印";
            this.btn打印.Size = new System.Drawing.Size(75, 23);
            this.btn打印.TabIndex = 21;
            this.btn打印.Text = "打印";
            this.btn打印.Click += new System.EventHandler(this.btn打印_Click);
            this.btnGB.Location = new System.Drawing.Point(310, 3);
            this.btnGB.Name = "btnGB";
            this.btnGB.Size = new System.Drawing.Size(75, 23);
            this.btnGB.TabIndex = 22;
            this.btnGB.Text = "关闭";
            this.btnGB.Click += new System.EventHandler(this.btnGB_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 440);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lbl单位名称);
            this.Controls.Add(this.txt单位名称);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmb客户往来);
            this.Controls.Add(this.lbl第几册);
            this.Controls.Add(this.txt收款日期);
            this.Controls.Add(this.lbl收款凭证起讫号数);
            this.Controls.Add(this.txt收款内容);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmb结算方式);
            this.Controls.Add(this.lbl结算凭证号);
            this.Controls.Add(this.txt结算凭证号);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt收款金额);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt收款金额大写);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmb收款行);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt收款账号);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt收款单位);
            this.Controls.Add(this.lbl至);
            this.Controls.Add(this.txt收款人);
            this.Controls.Add(this.pnl分割线1);
            this.Controls.Add(this.panel1);
            this.Name = "frm收据打印明细";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收据打印";
            this.Load += new System.EventHandler(this.frm收据打印明细_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The getter always returns true and the setter ignores the value, so the isPrint field is
        /// never read or written through this property.
        /// </summary>
        public bool IsPrint
        {
            get { return true; }
            set { }
        }

        public frm收据打印明细()
        {
            InitializeComponent();
        }

        private void btnQD_Click(object sender, EventArgs e)
        {
            // Marks the action as a save before handing over to the base class.
            PerFormName = Pub.Core.Enums.EPerForm.保存;
            ProcessData();
        }

        private void btnGB_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Refuses (with a message) an amount that is not a number.
        /// </summary>
        public override bool Commit()
        {
            decimal amount;
            // Only the amount is checked. Empty or non-numeric text fails, which keeps
            // decimal.Parse in GetData from throwing when Commit runs first.
            if (!decimal.TryParse(txt收款金额.Text.Trim(), out amount))
            {
                Pub.Core.BaseClass.UtilityMessageBox.ShowInformationMessageBox("收款金额必须是数字！");
                txt收款金额.Focus();
                return false;
            }
            return true;
        }

        public override void LoadData(iData data)
        {
            _currentData = data;
            BRITEZA.Model.zd_gl_jspzPrint model = data as BRITEZA.Model.zd_gl_jspzPrint;
            if (model == null)
                return;
            // A record without a payer code keeps the current selection.
            if (model.交款单位编码 != null)
                cmb客户往来.SelectedValue = model.交款单位编码;
            // Dates at or before the picker's MinDate show today.
            txt收款日期.Value = model.收款日期 > txt收款日期.MinDate ? model.收款日期 : DateTime.Today;
            txt收款内容.Text = model.收款内容;
            if (model.结算方式 != null)
                cmb结算方式.SelectedItem = model.结算方式;
            txt结算凭证号.Text = model.序号;
            // Two decimals, so 12.5 shows as 12.50. Setting Text raises TextChanged, so the
            // capitals follow.
            txt收款金额.Text = model.结算金额.ToString("0.00");
            cmb收款行.Text = model.收款银行;
            txt收款账号.Text = model.收款账号;
            // An empty stored payee or receiver keeps what the box already holds, such as the
            // defaults Load writes.
            if (!string.IsNullOrEmpty(model.收款单位))
                txt收款单位.Text = model.收款单位;
            if (!string.IsNullOrEmpty(model.收款人))
                txt收款人.Text = model.收款人;
        }
        /// <summary>
        /// The receipt as the controls hold it.
        /// </summary>
        protected override iData GetData()
        {
            BRITEZA.Model.zd_gl_jspzPrint model = _currentData == null ? new BRITEZA.Model.zd_gl_jspzPrint() : (BRITEZA.Model.zd_gl_jspzPrint)_currentData.Clone();
            model.交款单位编码 = cmb客户往来.SelectedValue as string;
            // No payer selected gives a null code and an empty name.
            model.交款单位名称 = cmb客户往来.SelectedValue == null ? "" : cmb客户往来.Text;
            model.收款日期 = txt收款日期.Value.Date;
            model.收款内容 = txt收款内容.Text.Trim();
            model.结算方式 = cmb结算方式.Text;
            model.序号 = txt结算凭证号.Text.Trim();
            // Throws on non-numeric text, so Commit has to pass first.
            model.结算金额 = decimal.Parse(txt收款金额.Text.Trim());
            model.收款银行 = cmb收款行.Text.Trim();
            model.收款账号 = txt收款账号.Text.Trim();
            model.收款单位 = txt收款单位.Text.Trim();
            model.收款人 = txt收款人.Text.Trim();
            // The time is stamped only on a record that has none, so updates keep the first time.
            if (model.addTime == DateTime.MinValue)
                model.addTime = DateTime.Now;
            return model;
        }

        /// <summary>
        /// Saves the receipt as it stands, then opens the print form on it.
        /// </summary>
        private void btn打印_Click(object sender, EventArgs e)
        {
            if (!Commit())
                return;
            iData data = GetData();
            // Exiting picks update over insert; a failed save stops before printing.
            if (!(Exiting ? DataManage.UpdateData(data) : DataManage.InsertData(data)))
                return;
            _currentData = data;
            // Later clicks update this record instead of inserting another.
            Exiting = true;
            PrintAccvouch(((BRITEZA.Model.zd_gl_jspzPrint)data).id);
        }
        private void PrintAccvouch(int id)
        {
            // Prints from the row as stored under the record's id, not from the controls.
            System.Data.SqlClient.SqlParameter[] parameters = { new System.Data.SqlClient.SqlParameter("@id", id) };
            System.Data.DataSet ds = Maticsoft.DBUtility.DbHelperSQL.Query("select * from zd_gl_jspzPrint where id=@id", parameters);
            // 单位名称 is not taken from the stored row; each row gets the box's current text so the
            // template can print it.
            ds.Tables[0].Columns.Add("单位名称");
            foreach (System.Data.DataRow row in ds.Tables[0].Rows)
                row["单位名称"] = txt单位名称.Text;
            BRITEZA.TemplateDesginer.frm单据打印设计器 frm = GetPrintForm();
            frm.DataSource = ds;
            // Shown non-modally, so this form stays open.
            frm.Show();
        }



        /// <summary>
        /// The print template designer (in print mode) that prints the receipt.
        /// </summary>
        private BRITEZA.TemplateDesginer.frm单据打印设计器 GetPrintForm()
        {
            // A new designer on each call.
            return new BRITEZA.TemplateDesginer.frm单据打印设计器();
        }
        /// <summary>
        /// 单位名称, 交款单位 (zd_customer), 结算方式, 收款人
        /// </summary>
        private void frm收据打印明细_Load(object sender, EventArgs e)
        {
            // Both name boxes start with the configured company name. The receiver starts with the
            // logged-in user's name, or empty when nobody is logged in.
            txt单位名称.Text = BaseConfig.CompanyInfo.CustomName;
            txt收款单位.Text = BaseConfig.CompanyInfo.CustomName;
            txt收款人.Text = DBConnection.NowUser == null ? "" : DBConnection.NowUser.UserName;
            // Three fixed settlement choices, with the first selected.
            cmb结算方式.Items.AddRange(new object[] { "现金", "转账", "支票" });
            cmb结算方式.SelectedIndex = 0;
            cmb客户往来.DisplayMember = "customerName";
            cmb客户往来.ValueMember = "customerCode";
            cmb客户往来.DataSource = Maticsoft.DBUtility.DbHelperSQL.Query("select customerCode, customerName from zd_customer order by customerCode").Tables[0];
        }
        /// <summary>
        /// The amount-in-words box shows the amount in Chinese capitals (empty while it is not a number).
        /// </summary>
        private void txt收款金额_TextChanged(object sender, EventArgs e)
        {
            decimal amount;
            // Empty while the text is not a number.
            txt收款金额大写.Text = decimal.TryParse(txt收款金额.Text.Trim(), out amount) ? 金额大写(amount) : "";
        }

        /// <summary>
        /// 1005.3 → 壹仟零伍元叁角; a whole amount ends in 整 (100000 → 壹拾万元整).
        /// </summary>
        private static string 金额大写(decimal amount)
        {
            const string digits = "零壹贰叁肆伍陆柒捌玖", units = "分角元拾佰仟万拾佰仟亿拾佰仟";
            // n is the amount in whole fen as digit text, with the sign dropped. Math.Round on a
            // decimal rounds halves to even, so 1.005 becomes 100 fen and reads 壹元整.
            string n = Math.Round(Math.Abs(amount) * 100).ToString("0"), text = amount < 0 ? "负" : "";
            // units has 15 places, so an amount needing more than 15 fen digits gives an empty
            // string.
            if (n.Length > units.Length)
                return "";
            // Marks that zeros were skipped, so the next non-zero digit is preceded by a single 零.
            bool zero = false;
            for (int i = 0; i < n.Length; i++)
            {
                int pos = n.Length - 1 - i;   // 0 分, 1 角, 2 元, 6 万, 10 亿
                if (n[i] != '0')
                {
                    text += (zero ? "零" : "") + digits[n[i] - '0'] + units[pos];
                    zero = false;
                    continue;
                }
                zero = true;
                // 元 ends every amount of a yuan or more; 万 and 亿 end their group when it is not all nought
                if (pos == 2 && n.Length > 3 || (pos == 6 || pos == 10) && n.Substring(Math.Max(0, i - 3), i - Math.Max(0, i - 3) + 1).Trim('0') != "")
                    text += units[pos];
            }
            // When no digit was written the amount is zero and reads 零元, and a lone 负 also becomes
            // 零元. 整 follows when the jiao and fen digits are both zero or the whole amount is
            // zero. Example: -3 gives n 300 and 负叁元整.
            return (text == "" || text == "负" ? "零元" : text) + (n.EndsWith("00") || n == "0" ? "整" : "");
        }
        private void txt收款金额_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtMsg_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
