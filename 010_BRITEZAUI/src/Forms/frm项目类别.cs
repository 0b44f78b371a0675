/*
 * Edits the code and name of a zd_itemClass. The confirm button marks the operation as a save and
 * hands off to ProcessData, and Commit requires both boxes to be filled. GetData overlays the
 * trimmed box values on a clone of the loaded record, or on a new zd_itemClass when nothing was
 * loaded.
 */
using System.Windows.Forms;
using BRITEZA.BLL;
using BRITEZA.Model;

using Pub.Core.Interfaces;
using BRITEZA.UI.Forms;
using Pub.Controls;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// 项目类别 的数据编辑界面（增加、编辑）
    /// </summary>
    public class frm项目类别 : BaseFormDetail
    {
        private System.ComponentModel.IContainer components;
        private Button btnGB;
        private Button btnQD;
        private TextBox tbXMLBMC;
        private Label label1;
        private Label label2;
        private TextBox txtItemClassCode;

        public frm项目类别()
        {
            
            InitializeComponent();
        }
        private void btnQD_Click(object sender, System.EventArgs e)
        {
            PerFormName = Pub.Core.Enums.EPerForm.保存;
            ProcessData();
        }
        private void btnGB_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 类别编码与名称必须填写
        /// </summary>
        public override bool Commit()
        {
            // Boxes are checked in array order. When both are empty, only one message shows and
            // focus goes to the code box.
            foreach (TextBox box in new TextBox[] { txtItemClassCode, tbXMLBMC })
            {
                if (box.Text.Trim() == "")
                {
                    Pub.Core.BaseClass.UtilityMessageBox.ShowInformationMessageBox("请填写类别编码和名称！");
                    box.Focus();
                    return false;
                }
            }
            return true;
        }
        public override void LoadData(iData data)
        {
            // _currentData is stored before the type test. It is kept even when the data isn't a
            // zd_itemClass, and in that case the boxes are left as they were.
            _currentData = data;
            zd_itemClass model = data as zd_itemClass;
            if (model == null)
                return;
            txtItemClassCode.Text = model.code;
            tbXMLBMC.Text = model.name;
        }
        protected override iData GetData()
        {
            zd_itemClass model = _currentData == null ? new zd_itemClass() : (zd_itemClass)_currentData.Clone();
            model.code = txtItemClassCode.Text.Trim();
            model.name = tbXMLBMC.Text.Trim();
            return model;
        }
        private void frm项目类别_Load(object sender, System.EventArgs e)
        {
          
        }
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.txtItemClassCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbXMLBMC = new System.Windows.Forms.TextBox();
            this.btnQD = new System.Windows.Forms.Button();
            this.btnGB = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 23);
            this.label2.Name = "label2";
            this.label2.Text = "类别编码:";
            this.txtItemClassCode.Location = new System.Drawing.Point(100, 20);
            this.txtItemClassCode.Name = "txtItemClassCode";
            this.txtItemClassCode.Size = new System.Drawing.Size(200, 21);
            this.txtItemClassCode.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 53);
            this.label1.Name = "label1";
            this.label1.Text = "类别名称:";
            this.tbXMLBMC.Location = new System.Drawing.Point(100, 50);
            this.tbXMLBMC.Name = "tbXMLBMC";
            this.tbXMLBMC.Size = new System.Drawing.Size(200, 21);
            this.tbXMLBMC.TabIndex = 2;
            this.btnQD.Location = new System.Drawing.Point(144, 90);
            this.btnQD.Name = "btnQD";
            this.btnQD.Size = new System.Drawing.Size(75, 23);
            this.btnQD.TabIndex = 3;
            this.btnQD.Text = "确定";
            this.btnQD.Click += new System.EventHandler(this.btnQD_Click);
            this.btnGB.Location = new System.Drawing.Point(225, 90);
            this.btnGB.Name = "btnGB";
            this.btnGB.Size = new System.Drawing.Size(75, 23);
            this.btnGB.TabIndex = 4;
            this.btnGB.Text = "关闭";
            this.btnGB.Click += new System.EventHandler(this.btnGB_Click);
            // 
            // frm项目类别
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 130);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtItemClassCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbXMLBMC);
            this.Controls.Add(this.btnQD);
            this.Controls.Add(this.btnGB);
            this.Name = "frm项目类别";
            this.Text = "项目类别";
            this.Load += new System.EventHandler(this.frm项目类别_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
