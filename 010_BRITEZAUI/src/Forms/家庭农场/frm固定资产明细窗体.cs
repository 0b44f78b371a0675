/*
 * Edits one fixed-asset record of a given item class, which is passed to the constructor and used
 * to fill the category list on Load. LoadData copies the incoming record into _currentData and
 * fills the controls from that copy. The confirm button marks the action as a save and hands
 * control to the base form's ProcessData. Commit validates the controls and writes them back into
 * the same _currentData object, which GetData returns. txtCodeOld carries the entry's own code
 * from LoadData to the duplicate check in Commit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pub.Core;
using Pub.Core.Interfaces;
using BRITEZA.Common;

namespace BRITEZA.UI.Forms.家庭农场
{
    /// <summary>
    /// Fixed-asset detail form. Commit checks for a name and for a duplicate name within
    /// ItemClassCode, then fills _currentData from the controls; LoadData copies the incoming
    /// record into _currentData and shows it.
    /// </summary>
    public class frm固定资产明细窗体 : Pub.Controls.BaseFormDetail
    {
        private string _ItemClassCode = "Asset";
        public string ItemClassCode
        {
            get { return _ItemClassCode; }
            set { _ItemClassCode = value; }
        }

        private BRITEZA.BLL.zd_item BllItem = null;
        public frm固定资产明细窗体(string itemClassCode)
        {
            InitializeComponent();
            // This must be set before the form loads, because the Load handler queries the
            // category items with this code.
            this.ItemClassCode = itemClassCode;
        }

        private void btnGB_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnQD_Click(object sender, EventArgs e)
        {
            // This marks the action as a save before handing control to the base form's
            // ProcessData.
            PerFormName = Pub.Core.Enums.EPerForm.保存;
            ProcessData();
        }

        public override bool Commit()
        {
            //数据录入检查: 

            if (this.tbXMMXMC.Text == "")
            {
                MessageBox.Show("请输入固定资产名称");
                return false;
            }
            // The duplicate check excludes the entry's own ItemCode from txtCodeOld, so re-saving
            // an unchanged name passes. For a new entry txtCodeOld is empty and every existing row
            // is compared.
            string strSql = string.Format("select 1 from {0} where ItemName=@0 and ItemClassCode=@1 and ItemCode<>@2", Data.DefaultTableName);
            // The name, class code and old code are passed in the same order as the placeholders
            // @0, @1 and @2.
            object o = SQLHelper.GetSingle(strSql, this.tbXMMXMC.Text, this.ItemClassCode, this.txtCodeOld.Text);
            if (o != null)
            {
                MessageBox.Show("名称重复!");
                return false;
            }
            // _currentData is created here in case LoadData never ran.
            if (this._currentData == null) this._currentData = new Data();
            Data curData = this._currentData as Data;
            curData.itemCode = txtCode.Text;
            curData.itemName = tbXMMXMC.Text;
            // If the category list has nothing selected, the class code given to the constructor
            // is stored instead.
            curData.itemClassCode = cmbXMLB.SelectedValue == null ? ItemClassCode : cmbXMLB.SelectedValue.ToString();
            curData.guiGe = txt规格.Text;
            curData.price = txt价格.BaseDecimal;
            // Only the date part is stored, so a picked time of day is dropped.
            curData.billDate = txtBillDate.Value.Date;
            curData.remark = txt备注.Text;
            return true;
        }

        public override void LoadData(iData data)
        {
            if (this._currentData == null) this._currentData = new Data();
            Data curData = this._currentData as Data;
            // New entries default the purchase date to today. This runs before the null check, so
            // it applies even when no record is passed in.
            if(Edit==false)
            {
                this.txtBillDate.Value = DateTime.Now.Date;
            }
            if (data == null)
            {
                // With no record, the other controls keep their designer defaults and only the
                // name text is selected for typing.
                this.tbXMMXMC.SelectAll();
                return;
            }

            // The passed record stays in _lastData, while the controls show and later edit the
            // copy held in _currentData.
            this._lastData = data;

            // The incoming record must be a Data instance: any other iData becomes null here, and
            // the CopyTo call then throws.
            Data newData = data as Data;

            newData.CopyTo(curData);
            txtCode.Text = curData.itemCode;
            // In add mode this stays empty, so the duplicate check in Commit compares the name
            // against every row of the class.
            txtCodeOld.Text = Edit ? curData.itemCode : "";
            tbXMMXMC.Text = curData.itemName;
            txt规格.Text = curData.guiGe;
            // Trailing zeros are dropped, so 12.50 shows as "12.5" and 3 shows as "3".
            txt价格.Text = curData.price.ToString("0.##");
            // In add mode the date keeps the value of today that was set above.
            if (Edit) txtBillDate.Value = curData.billDate;
            txt备注.Text = curData.remark;
        }

        protected override Pub.Core.Interfaces.iData GetData()
        {
            // This returns the object that LoadData and Commit fill, so it reflects the controls
            // only after Commit has run.
            return this._currentData as Data;
        }

        private void frm固定资产明细窗体_Load(object sender, EventArgs e)
        {
            // Skipped in the designer because it queries class items through the business layer.
            // The combo box is filled from the first table of the result, using ItemCode as the
            // value and ItemName as the text.
            if (!this.DesignMode)
            {
                BRITEZA.BLL.itemClassLogic logic = new BRITEZA.BLL.itemClassLogic();
                // The first table of the result becomes the list source.
                this.cmbXMLB.DataSource = logic.GetCombItems(this.ItemClassCode).Tables[0];
                this.cmbXMLB.ValueMember = "ItemCode";
                this.cmbXMLB.DisplayMember = "ItemName";
            }
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.btnGB = new System.Windows.Forms.Button();
            this.btnQD = new System.Windows.Forms.Button();
            this.tbXMMXMC = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt规格 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt价格 = new Pub.Controls.TextBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbXMLB = new System.Windows.Forms.ComboBox();
            this.txtCodeOld = new System.Windows.Forms.TextBox();
            this.txtBillDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txt备注 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "名称:";
            // 
            // tbXMMXMC
            // 
            this.tbXMMXMC.Location = new System.Drawing.Point(100, 20);
            this.tbXMMXMC.Name = "tbXMMXMC";
            this.tbXMMXMC.Size = new System.Drawing.Size(200, 21);
            this.tbXMMXMC.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "类别:";
            // 
            // cmbXMLB
            // 
            this.cmbXMLB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXMLB.FormattingEnabled = true;
            this.cmbXMLB.Location = new System.Drawing.Point(100, 50);
            this.cmbXMLB.Name = "cmbXMLB";
            this.cmbXMLB.Size = new System.Drawing.Size(200, 20);
            this.cmbXMLB.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "规格:";
            // 
            // txt规格
            // 
            this.txt规格.Location = new System.Drawing.Point(100, 80);
            this.txt规格.Name = "txt规格";
            this.txt规格.Size = new System.Drawing.Size(200, 21);
            this.txt规格.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "价格:";
            // 
            // txt价格
            // 
            this.txt价格.Location = new System.Drawing.Point(100, 110);
            this.txt价格.Name = "txt价格";
            this.txt价格.Size = new System.Drawing.Size(200, 21);
            this.txt价格.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "购置日期:";
            // 
            // txtBillDate
            // 
            this.txtBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtBillDate.Location = new System.Drawing.Point(100, 140);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Size = new System.Drawing.Size(200, 21);
            this.txtBillDate.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(30, 173);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 10;
            this.label7.Text = "备注:";
            // 
            // txt备注
            // 
            this.txt备注.Location = new System.Drawing.Point(100, 170);
            this.txt备注.Multiline = true;
            this.txt备注.Name = "txt备注";
            this.txt备注.Size = new System.Drawing.Size(200, 50);
            this.txt备注.TabIndex = 11;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(30, 235);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(30, 21);
            this.txtCode.TabIndex = 12;
            this.txtCode.Visible = false;
            // 
            // txtCodeOld
            // 
            this.txtCodeOld.Location = new System.Drawing.Point(65, 235);
            this.txtCodeOld.Name = "txtCodeOld";
            this.txtCodeOld.Size = new System.Drawing.Size(30, 21);
            this.txtCodeOld.TabIndex = 13;
            this.txtCodeOld.Visible = false;
            // 
            // btnQD
            // 
            this.btnQD.Location = new System.Drawing.Point(130, 235);
            this.btnQD.Name = "btnQD";
            this.btnQD.Size = new System.Drawing.Size(75, 23);
            this.btnQD.TabIndex = 14;
            this.btnQD.Text = "确定";
            this.btnQD.UseVisualStyleBackColor = true;
            this.btnQD.Click += new System.EventHandler(this.btnQD_Click);
            // 
            // btnGB
            // 
            this.btnGB.Location = new System.Drawing.Point(225, 235);
            this.btnGB.Name = "btnGB";
            this.btnGB.Size = new System.Drawing.Size(75, 23);
            this.btnGB.TabIndex = 15;
            this.btnGB.Text = "关闭";
            this.btnGB.UseVisualStyleBackColor = true;
            this.btnGB.Click += new System.EventHandler(this.btnGB_Click);
            // 
            // frm固定资产明细窗体
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 275);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbXMMXMC);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmbXMLB);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt规格);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt价格);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtBillDate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt备注);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.txtCodeOld);
            this.Controls.Add(this.btnQD);
            this.Controls.Add(this.btnGB);
            this.Name = "frm固定资产明细窗体";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "固定资产信息";
            this.Load += new System.EventHandler(this.frm固定资产明细窗体_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnGB;
        private System.Windows.Forms.Button btnQD;
        private System.Windows.Forms.TextBox tbXMMXMC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt规格;
        private System.Windows.Forms.Label label5;
        private Pub.Controls.TextBoxEx txt价格;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbXMLB;
        private System.Windows.Forms.TextBox txtCodeOld;
        private System.Windows.Forms.DateTimePicker txtBillDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt备注;
        private System.Windows.Forms.Label label7;

        /// <summary>
        /// 固定资产的记录: 一个 zd_item (类别为 ItemClassCode)
        /// </summary>
        public class Data : BRITEZA.Model.zd_item
        {
            /// <summary>固定资产所在的表</summary>
            public static string DefaultTableName
            {
                get { return "zd_item"; }
            }

            /// <summary>把本记录的各项复制到 data</summary>
            public void CopyTo(Data data)
            {
                // Only readable, writable, non-indexed properties declared through zd_item are
                // copied, so the static DefaultTableName is never part of the copy.
                foreach (System.Reflection.PropertyInfo p in typeof(BRITEZA.Model.zd_item).GetProperties())
                    if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                        p.SetValue(data, p.GetValue(this, null), null);
            }
        }
    }
}
