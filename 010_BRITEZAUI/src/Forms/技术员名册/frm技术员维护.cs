/*
 * Add-or-edit dialog for a technician. LoadData fills the fields from the first row of the
 * DataTable held in data. The confirm button adds a new record when data is null and updates the
 * loaded one otherwise, both through Tt_TechnicianService. Both paths build a Tt_TechnicianVModel
 * from the fields, the logged-in user, the zone and the org constant, then set the dialog result
 * and dispose the form themselves. Adding shows a message and keeps the form open on failure,
 * while editing reports the outcome only through ComConstant.isEdit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pub.Core.Comm;
using Pub.Core.Interfaces;
using BRITEZA.Common;
using BRITEZA.Common.ViewModel;
using BRITEZA.BLL.技术员信息;
using BRITEZA.Model.技术员信息;

namespace BRITEZA.UI.Forms.技术员名册
{
    /// <summary>
    /// 技术员维护窗体类
    /// </summary>
    public class frm技术员维护 : frm窗体基类
    {
        #region Designer创建代码
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt技术员名称 = new System.Windows.Forms.TextBox();
            this.txt联系电话 = new System.Windows.Forms.TextBox();
            this.dtp出生日期 = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.txt专业职称 = new System.Windows.Forms.TextBox();
            this.drp性别 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtPersonCode = new System.Windows.Forms.TextBox();
            this.txt工作单位 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chk是否冻结 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btn重置
            // 
            this.btn重置.Location = new System.Drawing.Point(583, 301);
            this.btn重置.Size = new System.Drawing.Size(39, 31);
            this.btn重置.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 140);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 14);
            this.label1.TabIndex = 53;
            this.label1.Text = "联系电话";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 52;
            this.label2.Text = "身份证";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 14);
            this.label4.TabIndex = 51;
            this.label4.Text = "技术员名称";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(243, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 14);
            this.label5.TabIndex = 50;
            this.label5.Text = "性别";
            // 
            // txt技术员名称
            // 
            this.txt技术员名称.Location = new System.Drawing.Point(94, 67);
            this.txt技术员名称.Margin = new System.Windows.Forms.Padding(0);
            this.txt技术员名称.MaxLength = 10;
            this.txt技术员名称.Name = "txt技术员名称";
            this.txt技术员名称.Size = new System.Drawing.Size(143, 23);
            this.txt技术员名称.TabIndex = 0;
            // 
            // txt联系电话
            // 
            this.txt联系电话.Location = new System.Drawing.Point(94, 137);
            this.txt联系电话.Margin = new System.Windows.Forms.Padding(0);
            this.txt联系电话.MaxLength = 11;
            this.txt联系电话.Name = "txt联系电话";
            this.txt联系电话.Size = new System.Drawing.Size(143, 23);
            this.txt联系电话.TabIndex = 3;
            // 
            // dtp出生日期
            // 
            this.dtp出生日期.CustomFormat = "yyyy-MM-dd";
            this.dtp出生日期.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp出生日期.Location = new System.Drawing.Point(327, 103);
            this.dtp出生日期.Margin = new System.Windows.Forms.Padding(0);
            this.dtp出生日期.Name = "dtp出生日期";
            this.dtp出生日期.Size = new System.Drawing.Size(115, 23);
            this.dtp出生日期.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(243, 106);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 14);
            this.label12.TabIndex = 62;
            this.label12.Text = "出生日期";
            // 
            // txt专业职称
            // 
            this.txt专业职称.Location = new System.Drawing.Point(94, 171);
            this.txt专业职称.Margin = new System.Windows.Forms.Padding(0);
            this.txt专业职称.MaxLength = 45;
            this.txt专业职称.Name = "txt专业职称";
            this.txt专业职称.Size = new System.Drawing.Size(143, 23);
            this.txt专业职称.TabIndex = 4;
            // 
            // drp性别
            // 
            this.drp性别.FormattingEnabled = true;
            this.drp性别.Items.AddRange(new object[] {
            "男",
            "女"});
            this.drp性别.Location = new System.Drawing.Point(327, 67);
            this.drp性别.Margin = new System.Windows.Forms.Padding(0);
            this.drp性别.Name = "drp性别";
            this.drp性别.Size = new System.Drawing.Size(115, 23);
            this.drp性别.TabIndex = 6;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 174);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 14);
            this.label13.TabIndex = 65;
            this.label13.Text = "专业职称";
            // 
            // txtPersonCode
            // 
            this.txtPersonCode.Location = new System.Drawing.Point(94, 30);
            this.txtPersonCode.Margin = new System.Windows.Forms.Padding(0);
            this.txtPersonCode.MaxLength = 30;
            this.txtPersonCode.Name = "txtPersonCode";
            this.txtPersonCode.Size = new System.Drawing.Size(143, 23);
            this.txtPersonCode.TabIndex = 1;
            // 
            // txt工作单位
            // 
            this.txt工作单位.Location = new System.Drawing.Point(94, 104);
            this.txt工作单位.Margin = new System.Windows.Forms.Padding(0);
            this.txt工作单位.MaxLength = 15;
            this.txt工作单位.Name = "txt工作单位";
            this.txt工作单位.Size = new System.Drawing.Size(143, 23);
            this.txt工作单位.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 14);
            this.label3.TabIndex = 67;
            this.label3.Text = "工作单位";
            // 
            // chk是否冻结
            // 
            this.chk是否冻结.AutoSize = true;
            this.chk是否冻结.Location = new System.Drawing.Point(457, 33);
            this.chk是否冻结.Name = "chk是否冻结";
            this.chk是否冻结.Size = new System.Drawing.Size(60, 18);
            this.chk是否冻结.TabIndex = 68;
            this.chk是否冻结.Text = "是否冻结";
            this.chk是否冻结.UseVisualStyleBackColor = true;
            // 
            // frm技术员维护
            // 
            this.ClientSize = new System.Drawing.Size(481, 340);
            this.Controls.Add(this.chk是否冻结);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt工作单位);
            this.Controls.Add(this.txtPersonCode);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.drp性别);
            this.Controls.Add(this.txt专业职称);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.dtp出生日期);
            this.Controls.Add(this.txt联系电话);
            this.Controls.Add(this.txt技术员名称);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "frm技术员维护";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "技术员";
            this.Load += new System.EventHandler(this.frm技术员维护_Load);
            this.btn确认.Click += new System.EventHandler(this.btn确认_Click);
            this.btn关闭窗口.Click += new System.EventHandler(this.btn关闭窗口_Click);
            this.Controls.SetChildIndex(this.btn重置, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txt技术员名称, 0);
            this.Controls.SetChildIndex(this.txt联系电话, 0);
            this.Controls.SetChildIndex(this.dtp出生日期, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.txt专业职称, 0);
            this.Controls.SetChildIndex(this.drp性别, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.txtPersonCode, 0);
            this.Controls.SetChildIndex(this.txt工作单位, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.chk是否冻结, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt技术员名称;
        private System.Windows.Forms.TextBox txt联系电话;
        private System.Windows.Forms.DateTimePicker dtp出生日期;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt专业职称;
        /// <summary>
        /// The designer items are text only; Load rebinds the list to objects with values 1 男 and 2
        /// 女, which the save code reads through SelectedValue.
        /// </summary>
        private System.Windows.Forms.ComboBox drp性别;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Entered under the 身份证 label and saved as personCode.
        /// </summary>
        private System.Windows.Forms.TextBox txtPersonCode;
        private System.Windows.Forms.TextBox txt工作单位;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Saved as isFrezz 1 when ticked and 0 when clear.
        /// </summary>
        private System.Windows.Forms.CheckBox chk是否冻结;
        #endregion
        #endregion

        #region 构造
        /// <summary>
        /// 构造
        /// </summary>
        public frm技术员维护()
        {
            // Creates the fields and hooks Load and the Click handlers of the inherited confirm
            // and close buttons.
            InitializeComponent();
        }
        #endregion

        #region 窗体事件

        private void frm技术员维护_Load(object sender, EventArgs e)
        {
            // 性别 by value: 1 男, 2 女 (persionSex).
            this.drp性别.DisplayMember = "Text";
            this.drp性别.ValueMember = "Value";
            // The anonymous objects expose Text and Value, matching the members set just above, so
            // SelectedValue yields the int 1 or 2.
            this.drp性别.DataSource = new[] { new { Text = "男", Value = 1 }, new { Text = "女", Value = 2 } };
        }

        #endregion

        #region 获取表数据
        private void fn技术员详情()
        {
            // When data is set it must be a DataTable; any other iData makes this cast throw
            // InvalidCastException.
            DataTable dt技术员详情 = (DataTable)this.data;
            // With no rows the fields keep their designer defaults; only the first row is ever
            // read.
            if (dt技术员详情.Rows.Count > 0)
            {
                // Each column name must exist in the table; a missing one makes the DataRow
                // indexer throw ArgumentException.
                this.txt技术员名称.Text = dt技术员详情.Rows[0]["technicianName"].ToString();
                this.txtPersonCode.Text = dt技术员详情.Rows[0]["personCode"].ToString();
                this.txt工作单位.Text = dt技术员详情.Rows[0]["workUnit"].ToString();
                // A sex value that does not parse falls back to 1.
                this.drp性别.SelectedValue = Common.Extension.StrToInt(dt技术员详情.Rows[0]["persionSex"].ToString(), 1);
                // dtBirthday is read as text and converted by StrTodate before it reaches the
                // picker.
                this.dtp出生日期.Value = dt技术员详情.Rows[0]["dtBirthday"].ToString().StrTodate();
                // Post and phone are trimmed; name, code and unit are shown as stored.
                this.txt专业职称.Text = dt技术员详情.Rows[0]["technicianPost"].ToString().Trim();
                this.txt联系电话.Text = dt技术员详情.Rows[0]["mobilePhone"].ToString().Trim();
                // Any nonzero isFrezz ticks the box; a value that does not parse counts as 0 and
                // leaves it clear.
                this.chk是否冻结.Checked = dt技术员详情.Rows[0]["isFrezz"].ToString().StrToInt(0) == 0 ? false : true;
            }
        }
        #endregion

        #region 保存信息
        #region 新增技术员信息Tt_TechnicianVModel
        /// <summary>
        /// Runs when no data is loaded; it builds a new model with a blank technicianUid and leaves
        /// technicianOid unset.
        /// </summary>
        private void fn添加技术员()
        {
            Tt_TechnicianService oblltechnician = new Tt_TechnicianService();
            Tt_TechnicianVModel oTt_TechnicianVModel = new Tt_TechnicianVModel();

            // A new record takes its zone from the logged-in user and its org from the shared
            // constant, and starts as not deleted and not uploaded.
            oTt_TechnicianVModel.Theme_OId = Program.CurrentUser.ZoneInformationSetting_Oid;
            oTt_TechnicianVModel.technicianUid = "";
            oTt_TechnicianVModel.orgOId = ComConstant.g_strOrgcode;
            oTt_TechnicianVModel.technicianName = this.txt技术员名称.Text;
            oTt_TechnicianVModel.personCode = this.txtPersonCode.Text;
            oTt_TechnicianVModel.workUnit = this.txt工作单位.Text;
            // Needs a selected sex; SelectedValue is read with ToString, so an empty selection
            // throws here.
            oTt_TechnicianVModel.persionSex = Common.Extension.StrToInt(this.drp性别.SelectedValue.ToString());
            oTt_TechnicianVModel.dtBirthday = this.dtp出生日期.Value;
            oTt_TechnicianVModel.technicianPost = this.txt专业职称.Text;
            oTt_TechnicianVModel.mobilePhone = this.txt联系电话.Text;
            oTt_TechnicianVModel.isDelete = 0;
            oTt_TechnicianVModel.isFrezz = this.chk是否冻结.Checked ? 1 : 0;
            oTt_TechnicianVModel.isUploaded = 0;
            // Created, modified and last-sync times are all set to the same moment of the add.
            oTt_TechnicianVModel.dateCreated = DateTime.Now;
            oTt_TechnicianVModel.personCreated = Program.CurrentUser.PersonName;
            oTt_TechnicianVModel.dateModified = DateTime.Now;
            oTt_TechnicianVModel.personModified = Program.CurrentUser.PersonName;
            oTt_TechnicianVModel.lastSynchronizeTime = DateTime.Now;
            oTt_TechnicianVModel.ResultTechnicianType = "0";

            // Success means the service returned more than 0; only then does the form close with
            // OK.
            if (oblltechnician.AddTt_Technician(oTt_TechnicianVModel) > 0)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                // The form disposes itself after a successful add, so it cannot be reused
                // afterwards.
                this.Dispose();
            }
            else
            {
                // On failure the form stays open and the confirm button is enabled again so the
                // user can retry.
                MessageBox.Show("保存失败！");
                this.btn确认.Enabled = true;
                return;

            }
        }
        #endregion

        #region 修改技术员信息Tt_TechnicianVModel
        /// <summary>
        /// Runs when data was loaded. Like the add path, but the key comes from MyData, and only
        /// the modified fields are stamped; the created fields and lastSynchronizeTime are left
        /// unset.
        /// </summary>
        private void fn修改技术员()
        {
            Tt_TechnicianService oblltechnician = new Tt_TechnicianService();
            Tt_TechnicianVModel oTt_TechnicianVModel = new Tt_TechnicianVModel();
            oTt_TechnicianVModel.Theme_OId = Program.CurrentUser.ZoneInformationSetting_Oid;
            oTt_TechnicianVModel.technicianUid = "";
            oTt_TechnicianVModel.orgOId = ComConstant.g_strOrgcode;

            // The key of the record being edited comes from MyData, not from the displayed table.
            oTt_TechnicianVModel.technicianOid = MyData.EntityPrimaryKey.ExecuteDataRowGetString();
            oTt_TechnicianVModel.technicianName = this.txt技术员名称.Text;
            oTt_TechnicianVModel.personCode = this.txtPersonCode.Text;
            oTt_TechnicianVModel.workUnit = this.txt工作单位.Text;
            // Same as in the add path: an empty sex selection throws here.
            oTt_TechnicianVModel.persionSex = Common.Extension.StrToInt(this.drp性别.SelectedValue.ToString());
            oTt_TechnicianVModel.dtBirthday = this.dtp出生日期.Value;
            oTt_TechnicianVModel.technicianPost = this.txt专业职称.Text;
            oTt_TechnicianVModel.mobilePhone = this.txt联系电话.Text;
            oTt_TechnicianVModel.isDelete = 0;
            oTt_TechnicianVModel.isFrezz = this.chk是否冻结.Checked ? 1 : 0;
            oTt_TechnicianVModel.isUploaded = 0;
            oTt_TechnicianVModel.dateModified = DateTime.Now;
            oTt_TechnicianVModel.personModified = Program.CurrentUser.PersonName;
            // ComConstant.isEdit records whether the update took effect, because the form closes
            // with OK in both cases; callers must read isEdit, not DialogResult.
            if (oblltechnician.UpdateTt_Technician(oTt_TechnicianVModel) > 0)
                ComConstant.isEdit = 1;
            else
                ComConstant.isEdit = 0;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            // The form disposes itself after either outcome, so a failed update cannot be retried
            // in this form.
            this.Dispose();
        }
        #endregion

        #region 保存信息
        private void btn确认_Click(object sender, EventArgs e)
        {
            // Only the name is required; a name of spaces passes because IsNullOrEmpty does not
            // trim.
            if (string.IsNullOrEmpty(this.txt技术员名称.Text))
            {
                MessageBox.Show("技术员名称不能为空");
                return;
            }
            // No loaded data means a new technician; otherwise the record is updated.
            if (this.data == null)
                this.fn添加技术员();
            else
                this.fn修改技术员();
        }
        #endregion
        #endregion

        #region 回退
        /// <summary>
        /// Closes by disposing without setting a DialogResult here; nothing is saved.
        /// </summary>
        private void btn关闭窗口_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        #endregion

        #region 提交数据前判断
        /// <summary>
        /// Always allows the commit; the only input check is the name test in the confirm handler.
        /// </summary>
        public override bool Commit()
        {
            return true;
        }
        #endregion

        #region 加载页面显示数据
        public override void LoadData(iData data)
        {
            if (data != null)
            {
                // The detail fill reads this.data, not the data parameter, so this.data must
                // already be set when LoadData runs.
                fn技术员详情();
            }
        }

        /// <summary>
        /// Returns the loaded data unchanged; edits in the fields reach the database only through
        /// the confirm handler.
        /// </summary>
        protected override iData GetData()
        {
            return this.data;
        }
        #endregion

        #region 其它
        private void txt家庭人口数_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        #endregion
    }
}
