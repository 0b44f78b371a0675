/*
 * Edits one member record (zd_person). LoadData stores the record and fn成员详情 copies it into the
 * controls. Commit requires the member code and name, and GetData copies the controls back into a
 * model. The 是否冻结 box only displays: it is ticked when the member's NotReg value in
 * Zd_RCJBGL_RYXX, found by record number, is not 0, and GetData never writes it back. Load
 * supplies the two sex choices and the department list the combos bind to.
 */
using System;
using System.Windows.Forms;
using Pub.Controls;
using BaseClass;
using Pub.Core;
using Pub.Core.Interfaces;
using BRITEZA.BLL;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Maintenance form whose fields hold member details such as name, ID number, phone and
    /// household size, not expense entries.
    /// </summary>
    public class frm支出台账维护 : frm窗体基类
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt成员名称;
        private System.Windows.Forms.TextBox txt联系电话;
        private System.Windows.Forms.TextBox txt经营规模;
        private System.Windows.Forms.TextBox txt政治面貌;
        private System.Windows.Forms.TextBox txt建档立卡号;
        private System.Windows.Forms.TextBox txt身份证号;
        private System.Windows.Forms.CheckBox chk是否贫困;
        private System.Windows.Forms.DateTimePicker dp入社日期;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt成员性质;
        private System.Windows.Forms.TextBox txt成员职务;
        private System.Windows.Forms.ComboBox drp性别;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtPersonCode;
        private System.Windows.Forms.TextBox txt家庭人口数;
        private System.Windows.Forms.Label lbl部门;
        private System.Windows.Forms.ComboBox cmb部门;
        private System.Windows.Forms.CheckBox chk是否冻结;
        private System.Windows.Forms.Label label14;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the fields, disables 是否冻结 so it only displays, and limits 家庭人口数 to digits
        /// through its KeyPress handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.label13 = new System.Windows.Forms.Label();
            this.txtPersonCode = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt成员名称 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.drp性别 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt身份证号 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt联系电话 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt政治面貌 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt家庭人口数 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt经营规模 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt建档立卡号 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dp入社日期 = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.txt成员性质 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt成员职务 = new System.Windows.Forms.TextBox();
            this.lbl部门 = new System.Windows.Forms.Label();
            this.cmb部门 = new System.Windows.Forms.ComboBox();
            this.chk是否贫困 = new System.Windows.Forms.CheckBox();
            this.chk是否冻结 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 22);
            this.label13.Name = "label13";
            this.label13.Text = "成员编码";
            // 
            // txtPersonCode
            // 
            this.txtPersonCode.Location = new System.Drawing.Point(90, 18);
            this.txtPersonCode.Name = "txtPersonCode";
            this.txtPersonCode.Size = new System.Drawing.Size(160, 21);
            this.txtPersonCode.TabIndex = 2;
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(254, 22);
            this.label14.Name = "label14";
            this.label14.Text = "(*)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(292, 22);
            this.label1.Name = "label1";
            this.label1.Text = "成员名称";
            // 
            // txt成员名称
            // 
            this.txt成员名称.Location = new System.Drawing.Point(370, 18);
            this.txt成员名称.Name = "txt成员名称";
            this.txt成员名称.Size = new System.Drawing.Size(160, 21);
            this.txt成员名称.TabIndex = 3;
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(534, 22);
            this.label10.Name = "label10";
            this.label10.Text = "(*)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 52);
            this.label2.Name = "label2";
            this.label2.Text = "性别";
            // 
            // drp性别
            // 
            this.drp性别.Location = new System.Drawing.Point(90, 48);
            this.drp性别.Name = "drp性别";
            this.drp性别.Size = new System.Drawing.Size(160, 21);
            this.drp性别.TabIndex = 4;
            this.drp性别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(292, 52);
            this.label3.Name = "label3";
            this.label3.Text = "身份证号";
            // 
            // txt身份证号
            // 
            this.txt身份证号.Location = new System.Drawing.Point(370, 48);
            this.txt身份证号.Name = "txt身份证号";
            this.txt身份证号.Size = new System.Drawing.Size(160, 21);
            this.txt身份证号.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 82);
            this.label4.Name = "label4";
            this.label4.Text = "联系电话";
            // 
            // txt联系电话
            // 
            this.txt联系电话.Location = new System.Drawing.Point(90, 78);
            this.txt联系电话.Name = "txt联系电话";
            this.txt联系电话.Size = new System.Drawing.Size(160, 21);
            this.txt联系电话.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(292, 82);
            this.label5.Name = "label5";
            this.label5.Text = "政治面貌";
            // 
            // txt政治面貌
            // 
            this.txt政治面貌.Location = new System.Drawing.Point(370, 78);
            this.txt政治面貌.Name = "txt政治面貌";
            this.txt政治面貌.Size = new System.Drawing.Size(160, 21);
            this.txt政治面貌.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 112);
            this.label6.Name = "label6";
            this.label6.Text = "家庭人口数";
            // 
            // txt家庭人口数
            // 
            this.txt家庭人口数.Location = new System.Drawing.Point(90, 108);
            this.txt家庭人口数.Name = "txt家庭人口数";
            this.txt家庭人口数.Size = new System.Drawing.Size(160, 21);
            this.txt家庭人口数.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(292, 112);
            this.label7.Name = "label7";
            this.label7.Text = "经营规模";
            // 
            // txt经营规模
            // 
            this.txt经营规模.Location = new System.Drawing.Point(370, 108);
            this.txt经营规模.Name = "txt经营规模";
            this.txt经营规模.Size = new System.Drawing.Size(160, 21);
            this.txt经营规模.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 142);
            this.label8.Name = "label8";
            this.label8.Text = "建档立卡号";
            // 
            // txt建档立卡号
            // 
            this.txt建档立卡号.Location = new System.Drawing.Point(90, 138);
            this.txt建档立卡号.Name = "txt建档立卡号";
            this.txt建档立卡号.Size = new System.Drawing.Size(160, 21);
            this.txt建档立卡号.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(292, 142);
            this.label9.Name = "label9";
            this.label9.Text = "入社日期";
            // 
            // dp入社日期
            // 
            this.dp入社日期.Location = new System.Drawing.Point(370, 138);
            this.dp入社日期.Name = "dp入社日期";
            this.dp入社日期.Size = new System.Drawing.Size(160, 21);
            this.dp入社日期.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 172);
            this.label11.Name = "label11";
            this.label11.Text = "成员性质";
            // 
            // txt成员性质
            // 
            this.txt成员性质.Location = new System.Drawing.Point(90, 168);
            this.txt成员性质.Name = "txt成员性质";
            this.txt成员性质.Size = new System.Drawing.Size(160, 21);
            this.txt成员性质.TabIndex = 12;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(292, 172);
            this.label12.Name = "label12";
            this.label12.Text = "成员职务";
            // 
            // txt成员职务
            // 
            this.txt成员职务.Location = new System.Drawing.Point(370, 168);
            this.txt成员职务.Name = "txt成员职务";
            this.txt成员职务.Size = new System.Drawing.Size(160, 21);
            this.txt成员职务.TabIndex = 13;
            // 
            // lbl部门
            // 
            this.lbl部门.AutoSize = true;
            this.lbl部门.Location = new System.Drawing.Point(12, 202);
            this.lbl部门.Name = "lbl部门";
            this.lbl部门.Text = "部门";
            // 
            // cmb部门
            // 
            this.cmb部门.Location = new System.Drawing.Point(90, 198);
            this.cmb部门.Name = "cmb部门";
            this.cmb部门.Size = new System.Drawing.Size(160, 21);
            this.cmb部门.TabIndex = 14;
            this.cmb部门.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // chk是否贫困
            // 
            this.chk是否贫困.AutoSize = true;
            this.chk是否贫困.Location = new System.Drawing.Point(292, 200);
            this.chk是否贫困.Name = "chk是否贫困";
            this.chk是否贫困.Text = "是否贫困户";
            this.chk是否贫困.TabIndex = 20;
            // 
            // chk是否冻结
            // 
            this.chk是否冻结.AutoSize = true;
            this.chk是否冻结.Location = new System.Drawing.Point(402, 200);
            this.chk是否冻结.Name = "chk是否冻结";
            this.chk是否冻结.Text = "是否冻结";
            this.chk是否冻结.TabIndex = 21;
            this.dp入社日期.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.chk是否冻结.Enabled = false;
            this.txt家庭人口数.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt家庭人口数_KeyPress);
            // 
            // frm支出台账维护
            // 
            this.ClientSize = new System.Drawing.Size(580, 260);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtPersonCode);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt成员名称);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.drp性别);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt身份证号);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt联系电话);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt政治面貌);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt家庭人口数);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt经营规模);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt建档立卡号);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dp入社日期);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt成员性质);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txt成员职务);
            this.Controls.Add(this.lbl部门);
            this.Controls.Add(this.cmb部门);
            this.Controls.Add(this.chk是否贫困);
            this.Controls.Add(this.chk是否冻结);
            this.Name = "frm支出台账维护";
            this.Text = "成员信息";
            this.Load += new System.EventHandler(this.frm支出台账维护_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public frm支出台账维护()
        {
            InitializeComponent();
        }

        private void frm支出台账维护_Load(object sender, EventArgs e)
        {
            drp性别.Items.AddRange(new object[] { "男", "女" });
            cmb部门.DisplayMember = "departmentName";
            cmb部门.ValueMember = "code";
            // Departments bind by code, so fn成员详情 and GetData can exchange departmentCode through
            // SelectedValue.
            cmb部门.DataSource = Maticsoft.DBUtility.DbHelperSQL.Query("select code, departmentName from zd_department order by code").Tables[0];
        }

        /// <summary>
        /// 显示成员的信息; 是否冻结取自档案 (Zd_RCJBGL_RYXX.NotReg)
        /// </summary>
        private void fn成员详情()
        {
            BRITEZA.Model.zd_person model = _currentData as BRITEZA.Model.zd_person;
            // Anything other than a zd_person, null included, leaves the controls as they are.
            if (model == null)
                return;
            txtPersonCode.Text = model.personCode;
            txt成员名称.Text = model.personName;
            drp性别.SelectedItem = model.sex;
            txt身份证号.Text = model.identityCard;
            txt联系电话.Text = model.tel;
            txt政治面貌.Text = model.politics;
            txt家庭人口数.Text = model.familys.ToString();
            txt经营规模.Text = model.scale;
            txt建档立卡号.Text = model.recordId;
            // A value at or before the picker's MinDate, such as an unset date, shows today
            // instead, since the picker does not take dates below MinDate.
            dp入社日期.Value = model.addTime > dp入社日期.MinDate ? model.addTime : DateTime.Today;
            txt成员性质.Text = model.personProperty;
            txt成员职务.Text = model.personDuty;
            // A null department code is passed on as an empty string.
            cmb部门.SelectedValue = model.departmentCode ?? "";
            chk是否贫困.Checked = model.isPoor == 1;
            // A null record number is queried as empty.
            System.Data.SqlClient.SqlParameter[] parameters = { new System.Data.SqlClient.SqlParameter("@recordId", model.recordId ?? "") };
            object notReg = Maticsoft.DBUtility.DbHelperSQL.GetSingle("select NotReg from Zd_RCJBGL_RYXX where recordId=@recordId", parameters);
            // No matching row leaves the box unticked; any value other than 0 ticks it.
            chk是否冻结.Checked = notReg != null && notReg.ToString() != "0";
        }
        private void fn添加成员()
        {

        }
        private void fn修改成员()
        {

        }

        private void btn确认_Click(object sender, EventArgs e)
        {

        }

        private void btn关闭窗口_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 成员编码与成员名称 (*) 必须填写
        /// </summary>
        public override bool Commit()
        {
            // The code is checked before the name. Text of only spaces counts as empty, and the
            // first empty box takes the focus.
            foreach (TextBox box in new TextBox[] { txtPersonCode, txt成员名称 })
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

        public override void LoadData(iData data)
        {
            // Stored first because fn成员详情 reads _currentData, not the argument.
            _currentData = data;
            fn成员详情();
        }

        protected override iData GetData()
        {
            // Edits a clone when a record is loaded, otherwise a new zd_person.
            BRITEZA.Model.zd_person model = _currentData == null ? new BRITEZA.Model.zd_person() : (BRITEZA.Model.zd_person)_currentData.Clone();
            model.personCode = txtPersonCode.Text.Trim();
            model.personName = txt成员名称.Text.Trim();
            model.sex = drp性别.Text;
            model.identityCard = txt身份证号.Text.Trim();
            model.tel = txt联系电话.Text.Trim();
            model.politics = txt政治面貌.Text.Trim();
            // Empty gives 0; any other text goes through Convert.ToInt32.
            model.familys = txt家庭人口数.Text.Trim() == "" ? 0 : Convert.ToInt32(txt家庭人口数.Text.Trim());
            model.scale = txt经营规模.Text.Trim();
            model.recordId = txt建档立卡号.Text.Trim();
            // The time of day is dropped.
            model.addTime = dp入社日期.Value.Date;
            model.personProperty = txt成员性质.Text.Trim();
            model.personDuty = txt成员职务.Text.Trim();
            // Null when no department is selected.
            model.departmentCode = cmb部门.SelectedValue as string;
            // Stored as 1 or 0, the same test that fn成员详情 reads back with isPoor == 1.
            model.isPoor = chk是否贫困.Checked ? 1 : 0;
            return model;
        }

        /// <summary>
        /// 家庭人口数只接受数字
        /// </summary>
        private void txt家庭人口数_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control keys such as Backspace still pass; every other non-digit key is swallowed.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        } 
    }
}
