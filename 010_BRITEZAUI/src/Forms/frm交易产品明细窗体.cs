/*
 * Edits one item record in a detail dialog built on a shared detail-form base class. LoadData
 * keeps the record it is passed and copies its fields into the boxes. GetData goes the other way:
 * it clones the kept record, or starts a new one, and overwrites the fields with the trimmed box
 * text. Clicking 确定 sets the save mode and then calls the inherited ProcessData. Commit requires a
 * code and a name, and a price that parses as a decimal. On load, the category combo is filled
 * with the codes from zd_itemClass and preset to the constructor's class code.
 */
using System;
using System.Windows.Forms;
using BaseClass;
using Pub.Core.Interfaces;
using BRITEZA.BLL;
using BRITEZA.Common;

namespace BRITEZA.UI.Forms
{
    public class frm交易产品明细窗体 : Pub.Controls.BaseFormDetail
    {
        public frm交易产品明细窗体(string itemClassCode)
        {
            InitializeComponent();
            this.ItemClassCode = itemClassCode;
        }

        private string _ItemClassCode = "";

        public string ItemClassCode
        {
            get { return _ItemClassCode; }
            set { _ItemClassCode = value; }
        }
        
        private BRITEZA.BLL.zd_item BllItem = new zd_item();

        private void btnGB_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnQD_Click(object sender, EventArgs e)
        {
            // The save mode is set first, so ProcessData runs with it already in place.
            PerFormName = Pub.Core.Enums.EPerForm.保存;
            ProcessData();
        }
        /// <summary>
        /// 编码与名称必须填写, 价格须为数字
        /// </summary>
        public override bool Commit()
        {
            // The boxes are checked in this order, so when both are empty the focus lands on the
            // code box and the method returns at the first failure.
            foreach (TextBox box in new TextBox[] { txtCode, tbXMMXMC })
            {
                if (box.Text.Trim() == "")
                {
                    Pub.Core.BaseClass.UtilityMessageBox.ShowInformationMessageBox("请填写编码和名称！");
                    box.Focus();
                    return false;
                }
            }
            decimal price;
            // An empty price is accepted and later saved as 0. Text such as "1.2.3" passes the
            // box's [0-9.] character filter but fails TryParse, so it blocks the save.
            if (txt价格.Text.Trim() != "" && !decimal.TryParse(txt价格.Text.Trim(), out price))
            {
                Pub.Core.BaseClass.UtilityMessageBox.ShowInformationMessageBox("价格必须是数字！");
                txt价格.Focus();
                return false;
            }
            return true;
        }
        public override void LoadData(iData data)
        {
            _currentData = data;
            BRITEZA.Model.zd_item item = data as BRITEZA.Model.zd_item;
            if (item == null)
                return;
            txtCode.Text = item.itemCode;
            // The hidden txtCodeOld keeps the code as it was loaded, so the first code is still
            // available after the visible code box is edited.
            txtCodeOld.Text = item.itemCode;
            tbXMMXMC.Text = item.itemName;
            txt规格.Text = item.guiGe;
            txt单位.Text = item.danWei;
            // The format "0.##" drops trailing zeros, so 12.50 shows as 12.5 and 3.00 shows as 3.
            txt价格.Text = item.price.ToString("0.##");
            // A null class code on the record falls back to this form's class code.
            cmbXMLB.Text = item.itemClassCode ?? ItemClassCode;
        }
        protected override iData GetData()
        {
            // Cloning keeps any fields of the loaded record that the form does not show. When no
            // record has been loaded, a new one is built.
            BRITEZA.Model.zd_item item = _currentData == null ? new BRITEZA.Model.zd_item() : (BRITEZA.Model.zd_item)_currentData.Clone();
            item.itemCode = txtCode.Text.Trim();
            item.itemName = tbXMMXMC.Text.Trim();
            item.guiGe = txt规格.Text.Trim();
            item.danWei = txt单位.Text.Trim();
            // Text that cannot be parsed would throw here, so Commit must reject it first. An
            // empty box becomes 0.
            item.price = txt价格.Text.Trim() == "" ? 0 : decimal.Parse(txt价格.Text.Trim());
            // An empty combo falls back to the form's class code, the same fallback that LoadData
            // uses.
            item.itemClassCode = cmbXMLB.Text.Trim() == "" ? ItemClassCode : cmbXMLB.Text.Trim();
            return item;
        }

       
        private void frm交易产品明细窗体_Load(object sender, EventArgs e)
        {
            // 项目类别: 已有的类别 (zd_itemClass), 默认为本窗体的类别
            foreach (System.Data.DataRow row in Maticsoft.DBUtility.DbHelperSQL.Query("select code from zd_itemClass order by code").Tables[0].Rows)
                cmbXMLB.Items.Add(row["code"].ToString());
            // The combo keeps its default editable style, so this value is shown even when it is
            // not among the queried codes.
            cmbXMLB.Text = ItemClassCode;
        }

        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbXMMXMC = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt规格 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt单位 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbXMLB = new System.Windows.Forms.ComboBox();
            this.txtCodeOld = new System.Windows.Forms.TextBox();
            this.btnQD = new System.Windows.Forms.Button();
            this.btnGB = new System.Windows.Forms.Button();
            this.txt价格 = new Pub.Controls.TextBoxEx();
            this.SuspendLayout();
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 23);
            this.label2.Name = "label2";
            this.label2.Text = "编码:";
            this.txtCode.Location = new System.Drawing.Point(100, 20);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(200, 21);
            this.txtCode.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 53);
            this.label1.Name = "label1";
            this.label1.Text = "名称:";
            this.tbXMMXMC.Location = new System.Drawing.Point(100, 50);
            this.tbXMMXMC.Name = "tbXMMXMC";
            this.tbXMMXMC.Size = new System.Drawing.Size(200, 21);
            this.tbXMMXMC.TabIndex = 2;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 83);
            this.label3.Name = "label3";
            this.label3.Text = "规格:";
            this.txt规格.Location = new System.Drawing.Point(100, 80);
            this.txt规格.Name = "txt规格";
            this.txt规格.Size = new System.Drawing.Size(200, 21);
            this.txt规格.TabIndex = 3;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 113);
            this.label4.Name = "label4";
            this.label4.Text = "单位:";
            this.txt单位.Location = new System.Drawing.Point(100, 110);
            this.txt单位.Name = "txt单位";
            this.txt单位.Size = new System.Drawing.Size(200, 21);
            this.txt单位.TabIndex = 4;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 143);
            this.label5.Name = "label5";
            this.label5.Text = "价格:";
            this.txt价格.Location = new System.Drawing.Point(100, 140);
            this.txt价格.Name = "txt价格";
            this.txt价格.Size = new System.Drawing.Size(200, 21);
            this.txt价格.TabIndex = 5;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 173);
            this.label6.Name = "label6";
            this.label6.Text = "类别:";
            this.cmbXMLB.Location = new System.Drawing.Point(100, 170);
            this.cmbXMLB.Name = "cmbXMLB";
            this.cmbXMLB.Size = new System.Drawing.Size(200, 21);
            this.cmbXMLB.TabIndex = 6;
            this.txt价格.CharRgx = "[0-9.]";
            this.txtCodeOld.Name = "txtCodeOld";
            this.txtCodeOld.Visible = false;
            this.btnQD.Location = new System.Drawing.Point(144, 205);
            this.btnQD.Name = "btnQD";
            this.btnQD.Size = new System.Drawing.Size(75, 23);
            this.btnQD.TabIndex = 7;
            this.btnQD.Text = "确定";
            this.btnQD.Click += new System.EventHandler(this.btnQD_Click);
            this.btnGB.Location = new System.Drawing.Point(225, 205);
            this.btnGB.Name = "btnGB";
            this.btnGB.Size = new System.Drawing.Size(75, 23);
            this.btnGB.TabIndex = 8;
            this.btnGB.Text = "关闭";
            this.btnGB.Click += new System.EventHandler(this.btnGB_Click);
            // 
            // frm交易产品明细窗体
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 245);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbXMMXMC);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt规格);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt单位);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt价格);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmbXMLB);
            this.Controls.Add(this.txtCodeOld);
            this.Controls.Add(this.btnQD);
            this.Controls.Add(this.btnGB);
            this.Name = "frm交易产品明细窗体";
            this.Text = "交易产品";
            this.Load += new System.EventHandler(this.frm交易产品明细窗体_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnGB;
        private System.Windows.Forms.Button btnQD;
        private System.Windows.Forms.TextBox tbXMMXMC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt规格;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt单位;
        private System.Windows.Forms.Label label5;
        private Pub.Controls.TextBoxEx txt价格;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbXMLB;
        private System.Windows.Forms.TextBox txtCodeOld;
       
    }
}
