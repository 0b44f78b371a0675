/*
 * Edits one department record on a BaseFormDetail. LoadData copies a zd_department into six text
 * boxes, and GetData builds a zd_department back from the trimmed box texts. Commit returns false
 * until four required boxes have text. The confirm button sets the action to 保存 and calls the base
 * ProcessData. The close button only closes the form. When the form loads, the disabled code box
 * takes Operation.Code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRITEZA.BLL;
using BRITEZA.Model;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// frm部门明细窗体
    /// </summary>
    public partial class frm部门明细窗体 : Pub.Controls.BaseFormDetail
    {
        public frm部门明细窗体()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnGB = new System.Windows.Forms.Button();
            this.btnQD = new System.Windows.Forms.Button();
            this.txt部门名称 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.txt助记码 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt负责人 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt电话 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt地址 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnGB
            // 
            this.btnGB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(184)))), ((int)(((byte)(232)))));
            this.btnGB.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnGB.ForeColor = System.Drawing.Color.White;
            this.btnGB.Location = new System.Drawing.Point(360, 678);
            this.btnGB.Name = "btnGB";
            this.btnGB.Size = new System.Drawing.Size(75, 23);
            this.btnGB.TabIndex = 38;
            this.btnGB.TabStop = false;
            this.btnGB.Text = "关闭";
            this.btnGB.UseVisualStyleBackColor = false;
            this.btnGB.Click += new System.EventHandler(this.btnGB_Click);
            // 
            // btnQD
            // 
            this.btnQD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(184)))), ((int)(((byte)(232)))));
            this.btnQD.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnQD.ForeColor = System.Drawing.Color.White;
            this.btnQD.Location = new System.Drawing.Point(263, 678);
            this.btnQD.Name = "btnQD";
            this.btnQD.Size = new System.Drawing.Size(75, 23);
            this.btnQD.TabIndex = 37;
            this.btnQD.TabStop = false;
            this.btnQD.Text = "确定";
            this.btnQD.UseVisualStyleBackColor = false;
            this.btnQD.Click += new System.EventHandler(this.btnQD_Click);
            // 
            // txt部门名称
            // 
            this.txt部门名称.Location = new System.Drawing.Point(217, 83);
            this.txt部门名称.Name = "txt部门名称";
            this.txt部门名称.Size = new System.Drawing.Size(150, 21);
            this.txt部门名称.TabIndex = 45;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(119, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 16);
            this.label1.TabIndex = 44;
            this.label1.Text = "部门名称(*):";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(119, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 16);
            this.label2.TabIndex = 108;
            this.label2.Text = "编码(*):";
            // 
            // txtCode
            // 
            this.txtCode.Enabled = false;
            this.txtCode.Location = new System.Drawing.Point(217, 44);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(150, 21);
            this.txtCode.TabIndex = 111;
            // 
            // txt助记码
            // 
            this.txt助记码.Location = new System.Drawing.Point(217, 122);
            this.txt助记码.Name = "txt助记码";
            this.txt助记码.Size = new System.Drawing.Size(150, 21);
            this.txt助记码.TabIndex = 109;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(119, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 16);
            this.label3.TabIndex = 110;
            this.label3.Text = "助记码(*):";
            // 
            // txt负责人
            // 
            this.txt负责人.Location = new System.Drawing.Point(217, 161);
            this.txt负责人.Name = "txt负责人";
            this.txt负责人.Size = new System.Drawing.Size(150, 21);
            this.txt负责人.TabIndex = 113;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(119, 162);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 16);
            this.label4.TabIndex = 112;
            this.label4.Text = "负责人(*):";
            // 
            // txt电话
            // 
            this.txt电话.Location = new System.Drawing.Point(217, 201);
            this.txt电话.Name = "txt电话";
            this.txt电话.Size = new System.Drawing.Size(150, 21);
            this.txt电话.TabIndex = 115;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(119, 203);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 16);
            this.label5.TabIndex = 114;
            this.label5.Text = "电话(*):";
            // 
            // txt地址
            // 
            this.txt地址.Location = new System.Drawing.Point(217, 241);
            this.txt地址.Name = "txt地址";
            this.txt地址.Size = new System.Drawing.Size(150, 21);
            this.txt地址.TabIndex = 116;
            // 
            // frm部门明细窗体
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 731);
            this.Controls.Add(this.txt地址);
            this.Controls.Add(this.txt电话);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt负责人);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.txt助记码);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt部门名称);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnGB);
            this.Controls.Add(this.btnQD);
            this.Name = "frm部门明细窗体";
            this.Text = "部门明细窗体";
            this.Load += new System.EventHandler(this.frm部门明细窗体_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnGB;
        private System.Windows.Forms.Button btnQD;
        private System.Windows.Forms.TextBox txt部门名称;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.TextBox txt助记码;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt负责人;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt电话;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt地址;

        /// <summary>
        /// Closes the form without calling ProcessData, so nothing from the boxes is passed on.
        /// </summary>
        private void btnGB_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnQD_Click(object sender, EventArgs e)
        {
            // Setting the action to 保存 before ProcessData sends this click through the base form's
            // save path.
            this.PerFormName = Pub.Core.Enums.EPerForm.保存;
            this.ProcessData();
        }

        /// <summary>
        /// Checks the name, memory code, manager and phone boxes in that order and stops at the
        /// first one that is blank after Trim, so only that box gets focus. For example, if the
        /// name is filled and the memory code is "  ", Trim gives "", so the message shows, focus
        /// moves to the memory code box and the result is false. The address box and the disabled
        /// code box are never checked.
        /// </summary>
        public override bool Commit()
        {
            // 带 (*) 的项目必须填写
            foreach (TextBox box in new TextBox[] { txt部门名称, txt助记码, txt负责人, txt电话 })
            {
                if (box.Text.Trim() == "")
                {
                    Pub.Core.BaseClass.UtilityMessageBox.ShowInformationMessageBox("请填写带(*)的项目！");
                    box.Focus();
                    return false;
                }
            }
            return true;
        }

        public override void LoadData(Pub.Core.Interfaces.iData data)
        {
            // data must be a zd_department; any other iData type makes this cast throw.
            zd_department model = (zd_department)data;
            // A null field in the model shows as an empty box, because TextBox.Text treats null as
            // "".
            txt地址.Text = model.address;
            txt电话.Text = model.tel;
            txt负责人.Text = model.manager;
            txt部门名称.Text = model.departmentName;
            txt助记码.Text = model.memoryCode;
            txtCode.Text = model.code;
        }

        protected override Pub.Core.Interfaces.iData GetData()
        {
            // With no current record a new zd_department is filled. Otherwise the model comes from
            // _currentData.Clone(), and only the six fields below are set on it; any other field
            // keeps whatever the clone holds.
            zd_department model = _currentData == null ? new zd_department() : (zd_department)_currentData.Clone();
            model.code = txtCode.Text.Trim();
            // Every value is trimmed, so a name typed as " Finance " is stored in the model as
            // "Finance".
            model.departmentName = txt部门名称.Text.Trim();
            model.memoryCode = txt助记码.Text.Trim();
            model.manager = txt负责人.Text.Trim();
            model.tel = txt电话.Text.Trim();
            model.address = txt地址.Text.Trim();
            return model;
        }

        private void frm部门明细窗体_Load(object sender, EventArgs e)
        {
            // The code box is disabled and is filled from the Operation passed in, so the user
            // cannot type a code; LoadData overwrites it when a record is loaded.
            this.txtCode.Text = this.Operation.Code;
        }
    }
}
