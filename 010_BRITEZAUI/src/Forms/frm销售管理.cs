/*
 * Edits one sales record in a fixed dialog built on BaseFormDetail. LoadData copies a zd_sell
 * model into the controls, Commit checks the product name and amount, and GetData builds a zd_sell
 * from the controls, so Commit must pass before GetData parses the amount. The OK button marks the
 * action as save and calls the base ProcessData; the close button only closes. The Load event
 * fills the payment and customer lists, which LoadData needs before it selects values in them.
 */
using System;
using System.Windows.Forms;
using Pub.Controls;
using BRITEZA.BLL;
using BaseClass;
using Pub.Controls.DataGridViewHelper;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Sales entry dialog built on BaseFormDetail. It overrides Commit, LoadData and GetData.
    /// </summary>
    public class frm销售管理 : BaseFormDetail
    {
        public frm销售管理()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.txt产品名称 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dt销售时间 = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txt金额 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb客户名称 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb付款方式 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt经手人 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt开单时间 = new System.Windows.Forms.TextBox();
            this.btnQD = new System.Windows.Forms.Button();
            this.btnGB = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 23);
            this.label3.Name = "label3";
            this.label3.Text = "产品名称:";
            this.txt产品名称.Location = new System.Drawing.Point(100, 20);
            this.txt产品名称.Name = "txt产品名称";
            this.txt产品名称.Size = new System.Drawing.Size(200, 21);
            this.txt产品名称.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 53);
            this.label2.Name = "label2";
            this.label2.Text = "销售时间:";
            this.dt销售时间.Location = new System.Drawing.Point(100, 50);
            this.dt销售时间.Name = "dt销售时间";
            this.dt销售时间.Size = new System.Drawing.Size(200, 21);
            this.dt销售时间.TabIndex = 2;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 83);
            this.label4.Name = "label4";
            this.label4.Text = "金额:";
            this.txt金额.Location = new System.Drawing.Point(100, 80);
            this.txt金额.Name = "txt金额";
            this.txt金额.Size = new System.Drawing.Size(200, 21);
            this.txt金额.TabIndex = 3;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 113);
            this.label1.Name = "label1";
            this.label1.Text = "客户名称:";
            this.cmb客户名称.Location = new System.Drawing.Point(100, 110);
            this.cmb客户名称.Name = "cmb客户名称";
            this.cmb客户名称.Size = new System.Drawing.Size(200, 21);
            this.cmb客户名称.TabIndex = 4;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 143);
            this.label5.Name = "label5";
            this.label5.Text = "付款方式:";
            this.cmb付款方式.Location = new System.Drawing.Point(100, 140);
            this.cmb付款方式.Name = "cmb付款方式";
            this.cmb付款方式.Size = new System.Drawing.Size(200, 21);
            this.cmb付款方式.TabIndex = 5;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 173);
            this.label6.Name = "label6";
            this.label6.Text = "经手人:";
            this.txt经手人.Location = new System.Drawing.Point(100, 170);
            this.txt经手人.Name = "txt经手人";
            this.txt经手人.Size = new System.Drawing.Size(200, 21);
            this.txt经手人.TabIndex = 6;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(30, 203);
            this.label7.Name = "label7";
            this.label7.Text = "开单时间:";
            this.txt开单时间.Location = new System.Drawing.Point(100, 200);
            this.txt开单时间.Name = "txt开单时间";
            this.txt开单时间.Size = new System.Drawing.Size(200, 21);
            this.txt开单时间.TabIndex = 7;
            this.dt销售时间.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cmb客户名称.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb付款方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txt开单时间.ReadOnly = true;
            this.btnQD.Location = new System.Drawing.Point(144, 235);
            this.btnQD.Name = "btnQD";
            this.btnQD.Size = new System.Drawing.Size(75, 23);
            this.btnQD.TabIndex = 8;
            this.btnQD.Text = "确定";
            this.btnQD.Click += new System.EventHandler(this.btnQD_Click);
            this.btnGB.Location = new System.Drawing.Point(225, 235);
            this.btnGB.Name = "btnGB";
            this.btnGB.Size = new System.Drawing.Size(75, 23);
            this.btnGB.TabIndex = 9;
            this.btnGB.Text = "关闭";
            this.btnGB.Click += new System.EventHandler(this.btnGB_Click);
            // 
            // frm销售管理
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 275);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt产品名称);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dt销售时间);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt金额);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmb客户名称);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmb付款方式);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt经手人);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt开单时间);
            this.Controls.Add(this.btnQD);
            this.Controls.Add(this.btnGB);
            this.Name = "frm销售管理";
            this.Text = "销售管理";
            this.Load += new System.EventHandler(this.frm销售管理_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private Label label3;
        private TextBox txt产品名称;
        private Label label2;
        private DateTimePicker dt销售时间;
        private Label label4;
        private TextBox txt金额;
        private Label label1;
        private ComboBox cmb客户名称;
        private Label label5;
        private ComboBox cmb付款方式;
        private Label label6;
        private TextBox txt经手人;
        private Label label7;
        private TextBox txt开单时间;
        private Button btnQD;
        private Button btnGB;

        private void btnGB_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnQD_Click(object sender, EventArgs e)
        {
            // The action is set to 保存 before ProcessData runs, so the base class sees a save
            // request.
            PerFormName = Pub.Core.Enums.EPerForm.保存;
            ProcessData();
        }

        /// <summary>
        /// 产品名称必须填写, 金额须为数字
        /// </summary>
        public override bool Commit()
        {
            decimal amount;
            // Trim makes a name of only spaces count as empty.
            if (txt产品名称.Text.Trim() == "")
            {
                Pub.Core.BaseClass.UtilityMessageBox.ShowInformationMessageBox("请填写产品名称！");
                txt产品名称.Focus();
                return false;
            }
            // Uses the current culture: "12.5" passes, "12元" fails; this check keeps decimal.Parse
            // in GetData from throwing.
            if (!decimal.TryParse(txt金额.Text.Trim(), out amount))
            {
                Pub.Core.BaseClass.UtilityMessageBox.ShowInformationMessageBox("金额必须是数字！");
                txt金额.Focus();
                return false;
            }
            return true;
        }

        public override void LoadData(Pub.Core.Interfaces.iData data)
        {
            _currentData = data;
            BRITEZA.Model.zd_sell sell = data as BRITEZA.Model.zd_sell;
            if (sell == null)
                return;
            txt产品名称.Text = sell.productName;
            // A DateTimePicker rejects values below MinDate, so an unset billDate
            // (DateTime.MinValue) or one equal to MinDate shows today instead.
            dt销售时间.Value = sell.billDate > dt销售时间.MinDate ? sell.billDate : DateTime.Today;
            // "0.##" drops trailing zeros: 12.50 shows as 12.5, 100 as 100.
            txt金额.Text = sell.price.ToString("0.##");
            if (sell.customerCode != null)
                cmb客户名称.SelectedValue = sell.customerCode;
            // An out-of-range payment selects index 0; this needs the three payment items added in
            // Load, since SelectedIndex 0 on an empty list throws ArgumentOutOfRangeException.
            cmb付款方式.SelectedIndex = sell.payment >= 0 && sell.payment < cmb付款方式.Items.Count ? sell.payment : 0;
            txt经手人.Text = sell.handled;
            // Shows the current time for a record without addTime; only GetData stores a value.
            txt开单时间.Text = (sell.addTime > DateTime.MinValue ? sell.addTime : DateTime.Now).ToString("yyyy-MM-dd HH:mm");
        }

        protected override Pub.Core.Interfaces.iData GetData()
        {
            // Edits are made on _currentData.Clone() rather than _currentData; with nothing loaded
            // a new zd_sell is filled.
            BRITEZA.Model.zd_sell sell = _currentData == null ? new BRITEZA.Model.zd_sell() : (BRITEZA.Model.zd_sell)_currentData.Clone();
            sell.productName = txt产品名称.Text.Trim();
            sell.billDate = dt销售时间.Value.Date;
            sell.price = decimal.Parse(txt金额.Text.Trim());
            // Null when no customer is selected.
            sell.customerCode = cmb客户名称.SelectedValue as string;
            sell.payment = cmb付款方式.SelectedIndex;
            sell.handled = txt经手人.Text.Trim();
            // An existing addTime is kept, so only a new record gets the current time.
            if (sell.addTime == DateTime.MinValue)
                sell.addTime = DateTime.Now;
            return sell;
        }

        /// <summary>
        /// 客户 (zd_customer) 与付款方式
        /// </summary>
        private void frm销售管理_Load(object sender, EventArgs e)
        {
            cmb付款方式.Items.AddRange(new object[] { "现金", "转账", "赊账" });
            cmb付款方式.SelectedIndex = 0;
            // DisplayMember and ValueMember are set before DataSource, so the binding uses
            // customerName for display and customerCode as SelectedValue as soon as it is
            // attached.
            cmb客户名称.DisplayMember = "customerName";
            cmb客户名称.ValueMember = "customerCode";
            cmb客户名称.DataSource = Maticsoft.DBUtility.DbHelperSQL.Query("select customerCode, customerName from zd_customer order by customerCode").Tables[0];
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
