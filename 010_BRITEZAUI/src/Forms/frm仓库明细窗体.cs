using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRITEZA.BLL;
using BRITEZA.Common;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Detail form for a warehouse entry: Commit requires a code and a name, LoadData shows the
    /// incoming record.
    /// </summary>
    public class frm仓库明细窗体 : Pub.Controls.BaseFormDetail
    {
        /// <summary>
        /// Default class code; the constructor always overwrites it with the caller's value.
        /// </summary>
        private string _ItemClassCode = "UnitClass";
        public string ItemClassCode
        {
            get { return _ItemClassCode; }
            set { _ItemClassCode = value; }
        }

        private BRITEZA.BLL.zd_item BllItem = null;
        public frm仓库明细窗体(string itemClassCode)
        {
            InitializeComponent();
            this.ItemClassCode = itemClassCode;
        }

        private void btnGB_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnQD_Click(object sender, EventArgs e)
        {
            PerFormName = Pub.Core.Enums.EPerForm.保存;
            ProcessData();
        }

        /// <summary>
        /// 编码与名称必须填写; 填入本窗体的记录
        /// </summary>
        public override bool Commit()
        {
            foreach (TextBox box in new TextBox[] { txtCode, tbXMMXMC })
            {
                if (box.Text.Trim() == "")
                {
                    Pub.Core.BaseClass.UtilityMessageBox.ShowInformationMessageBox("请填写编码和名称！");
                    box.Focus();
                    return false;
                }
            }
            // Commit is what fills the record GetData returns. GetData itself reads nothing from
            // the controls.
            if (this._currentData == null) this._currentData = new Data();
            Data curData = this._currentData as Data;
            curData.itemCode = txtCode.Text.Trim();
            curData.itemName = tbXMMXMC.Text.Trim();
            // With DropDownList style, Text is empty only when nothing is selected. In that case
            // the constructor's class is used.
            curData.itemClassCode = cmbXMLB.Text == "" ? ItemClassCode : cmbXMLB.Text;
            return true;
        }

        /// <summary>
        /// A null argument only selects the name text, leaving _lastData unset. Otherwise the
        /// incoming record is copied into _currentData, so edits to the form's record do not change
        /// the caller's object.
        /// </summary>
        public override void LoadData(Pub.Core.Interfaces.iData data)
        {
            // Created even for a null argument, so later Commit and GetData calls find a Data.
            if (this._currentData == null) this._currentData = new Data();
            Data curData = this._currentData as Data;
            if (data == null)
            {
                this.tbXMMXMC.SelectAll();
                return;
            }

            this._lastData = data;

            // The argument must be a Data. A plain zd_item gives null here and CopyTo then throws.
            Data newData = data as Data;

            newData.CopyTo(curData);
            txtCode.Text = curData.itemCode;
            txtCodeOld.Text = curData.itemCode;
            tbXMMXMC.Text = curData.itemName;
            cmbXMLB.Text = curData.itemClassCode ?? ItemClassCode;
        }

        protected override Pub.Core.Interfaces.iData GetData()
        {
            return this._currentData as Data;
        }

        /// <summary>
        /// 类别: 已有的项目类别 (zd_itemClass) 与本窗体的类别
        /// </summary>
        private void frm仓库明细窗体_Load(object sender, EventArgs e)
        {
            foreach (System.Data.DataRow row in Maticsoft.DBUtility.DbHelperSQL.Query("select code from zd_itemClass order by code").Tables[0].Rows)
                cmbXMLB.Items.Add(row["code"].ToString());
            // A DropDownList combo can only select listed items, so the form's class is added when
            // zd_itemClass lacks it. A null ItemClassCode makes Items.Add throw.
            if (!cmbXMLB.Items.Contains(ItemClassCode))
                cmbXMLB.Items.Add(ItemClassCode);
            cmbXMLB.Text = ItemClassCode;
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.btnGB = new System.Windows.Forms.Button();
            this.btnQD = new System.Windows.Forms.Button();
            this.tbXMMXMC = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbXMLB = new System.Windows.Forms.ComboBox();
            this.txtCodeOld = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "编码:";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(90, 20);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(200, 21);
            this.txtCode.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "名称:";
            // 
            // tbXMMXMC
            // 
            this.tbXMMXMC.Location = new System.Drawing.Point(90, 50);
            this.tbXMMXMC.Name = "tbXMMXMC";
            this.tbXMMXMC.Size = new System.Drawing.Size(200, 21);
            this.tbXMMXMC.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "类别:";
            // 
            // cmbXMLB
            // 
            this.cmbXMLB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXMLB.FormattingEnabled = true;
            this.cmbXMLB.Location = new System.Drawing.Point(90, 80);
            this.cmbXMLB.Name = "cmbXMLB";
            this.cmbXMLB.Size = new System.Drawing.Size(200, 20);
            this.cmbXMLB.TabIndex = 5;
            // 
            // txtCodeOld
            // 
            this.txtCodeOld.Location = new System.Drawing.Point(30, 120);
            this.txtCodeOld.Name = "txtCodeOld";
            this.txtCodeOld.Size = new System.Drawing.Size(40, 21);
            this.txtCodeOld.TabIndex = 6;
            this.txtCodeOld.Visible = false;
            // 
            // btnQD
            // 
            this.btnQD.Location = new System.Drawing.Point(120, 120);
            this.btnQD.Name = "btnQD";
            this.btnQD.Size = new System.Drawing.Size(75, 23);
            this.btnQD.TabIndex = 7;
            this.btnQD.Text = "确定";
            this.btnQD.UseVisualStyleBackColor = true;
            this.btnQD.Click += new System.EventHandler(this.btnQD_Click);
            // 
            // btnGB
            // 
            this.btnGB.Location = new System.Drawing.Point(215, 120);
            this.btnGB.Name = "btnGB";
            this.btnGB.Size = new System.Drawing.Size(75, 23);
            this.btnGB.TabIndex = 8;
            this.btnGB.Text = "关闭";
            this.btnGB.UseVisualStyleBackColor = true;
            this.btnGB.Click += new System.EventHandler(this.btnGB_Click);
            // 
            // frm仓库明细窗体
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 165);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbXMMXMC);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmbXMLB);
            this.Controls.Add(this.txtCodeOld);
            this.Controls.Add(this.btnQD);
            this.Controls.Add(this.btnGB);
            this.Name = "frm仓库明细窗体";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "仓库资料";
            this.Load += new System.EventHandler(this.frm仓库明细窗体_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnGB;
        private System.Windows.Forms.Button btnQD;
        private System.Windows.Forms.TextBox tbXMMXMC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbXMLB;
        private System.Windows.Forms.TextBox txtCodeOld;
    
        /// <summary>
        /// 仓库的记录: 一个 zd_item (类别为仓库)
        /// </summary>
        public class Data : BRITEZA.Model.zd_item
        {
            /// <summary>把本记录的各项复制到 data</summary>
            public void CopyTo(Data data)
            {
                // Only public, read-write, non-indexed properties declared on or inherited by
                // zd_item are copied, so members added on Data itself are skipped. Values are
                // assigned as they are, so reference-type values end up shared between both
                // records.
                foreach (System.Reflection.PropertyInfo p in typeof(BRITEZA.Model.zd_item).GetProperties())
                    if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                        p.SetValue(data, p.GetValue(this, null), null);
            }
        }
    }
}
