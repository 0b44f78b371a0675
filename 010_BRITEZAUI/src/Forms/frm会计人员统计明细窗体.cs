using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRITEZA.BLL;
using BRITEZA.Model;
using Pub.Core.Interfaces;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Detail form that packs thirteen accounting-staff counts and a business date into one record,
    /// storing the counts as a single comma-separated string.
    /// </summary>
    public class frm会计人员统计明细窗体 : Pub.Controls.BaseFormDetail
    {
        /// <summary>
        /// Set only by ValidateControls in this class; Commit shows it in both failure message
        /// boxes.
        /// </summary>
        private string errorMessage;
        private Control errorControl;

        public frm会计人员统计明细窗体() {
            InitializeComponent();
        }
        private void btnGB_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Has no per-control rules: errorMessage and errorControl are cleared and the method
        /// always returns null, so the second check in Commit never blocks.
        /// </summary>
        private Control ValidateControls(Control c)
        {
            errorMessage = "";
            errorControl = null;

            switch (c.Name)
            {
                default:
                    break;
            }

            return null;
        }

        private void btnQD_Click(object sender, EventArgs e) {
            PerFormName = Pub.Core.Enums.EPerForm.保存;
            ProcessData();
        }

        /// <summary>
        /// Required-field check runs first; the per-control check only runs if that passes. The
        /// field string is built only when Edit is false, so in edit mode nothing is written back.
        /// </summary>
        public override bool Commit()
        {
            // Only the form's direct child controls are passed here, whereas ValidateControls
            // below receives the form itself.
            errorControl = ValidateRequiredControls(this.Controls);
            if (errorControl != null)
            {
                MessageBox.Show(errorMessage);
                return false;
            }

            Control c = ValidateControls(this);
            if (c != null)
            {
                MessageBox.Show(errorMessage + Environment.NewLine + c.Text);
                c.Focus();
                return false;
            }

            if (Edit == false)
            {
                // Creates the record on first commit so the fields below always have a target.
                if (_lastData == null)
                {
                    _lastData = new Data();
                }
                // _lastData must be a Data; any other iData type makes this null, and the first
                // field assignment below throws NullReferenceException.
                Data data = _lastData as Data;
                // Blank boxes are set to "0" in place before packing, so each of the thirteen
                // slots holds text and the user sees the zeros afterwards.
                if (this.txt专职会计人数.Text == "")
                {
                    // Only an exactly empty box is replaced; spaces or non-digit text are packed
                    // as typed.
                    this.txt专职会计人数.Text = "0";
                }
                if (this.txt兼职会计人数.Text == "")
                {
                    this.txt兼职会计人数.Text = "0";
                }
                if (this.txt接受培训人数.Text == "")
                {
                    this.txt接受培训人数.Text = "0";
                }
                if (this.txt接受培训人次.Text == "")
                {
                    this.txt接受培训人次.Text = "0";
                }
                if (this.txt30岁以下.Text == "") {
                    this.txt30岁以下.Text = "0";
                }
                if (this.txt31至45岁.Text == "")
                {
                    this.txt31至45岁.Text = "0";
                }
                if (this.txt46岁以上.Text == "")
                {
                    this.txt46岁以上.Text = "0";
                }
                if (this.txt5年以下从业经验.Text=="") {
                    this.txt5年以下从业经验.Text = "0";
                }
                if (this.txt6至15年从业经验.Text=="") {
                    this.txt6至15年从业经验.Text = "0";
                }
                if (this.txt16年以上从业经验.Text=="") {
                    this.txt16年以上从业经验.Text = "0";
                }
                if (this.txt初中及以下学历.Text=="") {
                    this.txt初中及以下学历.Text = "0";
                }
                if (this.txt高中或中专学历.Text=="") {
                    this.txt高中或中专学历.Text = "0";
                }
                if (this.txt中专及以上学历.Text=="") {
                    this.txt中专及以上学历.Text = "0";
                }

                // The order here is the storage format and must match the indexes read in
                // LoadData. Example: counts 3,1,2,5 then zeros give "3,1,2,5,0,0,0,0,0,0,0,0,0",
                // which is thirteen values and twelve commas. A comma typed into a box would shift
                // every later slot.
                data.SZHKJRY = txt专职会计人数.Text+",";
                data.SZHKJRY += txt兼职会计人数.Text+",";
                data.SZHKJRY += txt接受培训人数.Text+",";
                data.SZHKJRY += txt接受培训人次.Text+",";
                data.SZHKJRY += txt30岁以下.Text+",";
                data.SZHKJRY += txt31至45岁.Text+",";
                data.SZHKJRY += txt46岁以上.Text+",";
                data.SZHKJRY += txt5年以下从业经验.Text+",";
                data.SZHKJRY += txt6至15年从业经验.Text+",";
                data.SZHKJRY += txt16年以上从业经验.Text +",";
                data.SZHKJRY += txt初中及以下学历.Text+",";
                data.SZHKJRY += txt高中或中专学历.Text+",";
                data.SZHKJRY += txt中专及以上学历.Text;
                // The date is stored as the picker's display text, so its format follows the Short
                // picker format.
                data.AddDateTime = dtp业务日期.Text;
            }

            // Edit mode also reaches this point and reports success although no field was written.
            return true;
        }

        /// <summary>
        /// A null argument means a new entry: FillEntity runs and the method returns before
        /// _lastData is set, so the date default below is not applied.
        /// </summary>
        public override void LoadData(iData data)
        {
            if (_currentData == null)
            {
                _currentData = new Data();
            }
            Data curData = _currentData as Data;
            if (data == null)
            {
                this.FillEntity();
                return;
            }
            // The caller's object becomes _lastData, so a later non-edit Commit writes into that
            // same instance rather than a copy.
            _lastData = data;
            // A non-Data argument yields null here, and reading SZHKJRY on the next line then
            // throws NullReferenceException.
            Data newData = data as Data;

            // Split must yield at least thirteen parts; a shorter stored string throws
            // IndexOutOfRangeException on the first missing index.
            if (newData.SZHKJRY != "" && newData.SZHKJRY != null) {
                // Empty slots survive the split: "3,,2,..." puts an empty string in the second
                // box. Parts past index 12 are ignored.
                string[] ArrayModel = newData.SZHKJRY.Split(new char[] { ',' });
                txt专职会计人数.Text = ArrayModel[0].ToString();
                txt兼职会计人数.Text = ArrayModel[1].ToString();
                txt接受培训人数.Text = ArrayModel[2].ToString();
                txt接受培训人次.Text = ArrayModel[3].ToString();
                txt30岁以下.Text = ArrayModel[4].ToString();
                txt31至45岁.Text = ArrayModel[5].ToString();
                txt46岁以上.Text = ArrayModel[6].ToString();
                txt5年以下从业经验.Text = ArrayModel[7].ToString();
                txt6至15年从业经验.Text = ArrayModel[8].ToString();
                txt16年以上从业经验.Text = ArrayModel[9].ToString();
                txt初中及以下学历.Text = ArrayModel[10].ToString();
                txt高中或中专学历.Text = ArrayModel[11].ToString();
                txt中专及以上学历.Text = ArrayModel[12].ToString();
                // An empty or null AddDateTime resets the picker; other text is parsed with the
                // current culture, and text it cannot parse throws FormatException.
                dtp业务日期.Text = newData.AddDateTime;
            }
            else {
                // An empty or null string is treated as a new entry and gets today's date. Since
                // this path returns early, a stored date is only shown when the counts string is
                // present.
                dtp业务日期.Text = DateTime.Now.ToString("yyyy/MM/dd");
            }
        }

        protected override iData GetData()
        {
            // Null for a new entry until a non-edit Commit creates the record; it stays null if
            // Edit is true.
            return this._lastData as Data;
        }

        private void frm会计人员统计明细窗体_Load(object sender, EventArgs e)
        {

        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.btnGB = new System.Windows.Forms.Button();
            this.btnQD = new System.Windows.Forms.Button();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txt专职会计人数 = new Pub.Controls.TextBoxEx();
            this.txt兼职会计人数 = new Pub.Controls.TextBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.txt接受培训人数 = new Pub.Controls.TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.txt接受培训人次 = new Pub.Controls.TextBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.txt30岁以下 = new Pub.Controls.TextBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.txt31至45岁 = new Pub.Controls.TextBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.txt46岁以上 = new Pub.Controls.TextBoxEx();
            this.label8 = new System.Windows.Forms.Label();
            this.txt5年以下从业经验 = new Pub.Controls.TextBoxEx();
            this.label9 = new System.Windows.Forms.Label();
            this.txt6至15年从业经验 = new Pub.Controls.TextBoxEx();
            this.label10 = new System.Windows.Forms.Label();
            this.txt16年以上从业经验 = new Pub.Controls.TextBoxEx();
            this.label11 = new System.Windows.Forms.Label();
            this.dtp业务日期 = new System.Windows.Forms.DateTimePicker();
            this.label25 = new System.Windows.Forms.Label();
            this.txt初中及以下学历 = new Pub.Controls.TextBoxEx();
            this.txt高中或中专学历 = new Pub.Controls.TextBoxEx();
            this.txt中专及以上学历 = new Pub.Controls.TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(20, 23);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(83, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "专职会计人数:";
            // 
            // txt专职会计人数
            // 
            this.txt专职会计人数.Location = new System.Drawing.Point(130, 20);
            this.txt专职会计人数.Name = "txt专职会计人数";
            this.txt专职会计人数.Size = new System.Drawing.Size(110, 21);
            this.txt专职会计人数.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(270, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "兼职会计人数:";
            // 
            // txt兼职会计人数
            // 
            this.txt兼职会计人数.Location = new System.Drawing.Point(380, 20);
            this.txt兼职会计人数.Name = "txt兼职会计人数";
            this.txt兼职会计人数.Size = new System.Drawing.Size(110, 21);
            this.txt兼职会计人数.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "接受培训人数:";
            // 
            // txt接受培训人数
            // 
            this.txt接受培训人数.Location = new System.Drawing.Point(130, 50);
            this.txt接受培训人数.Name = "txt接受培训人数";
            this.txt接受培训人数.Size = new System.Drawing.Size(110, 21);
            this.txt接受培训人数.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(270, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "接受培训人次:";
            // 
            // txt接受培训人次
            // 
            this.txt接受培训人次.Location = new System.Drawing.Point(380, 50);
            this.txt接受培训人次.Name = "txt接受培训人次";
            this.txt接受培训人次.Size = new System.Drawing.Size(110, 21);
            this.txt接受培训人次.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 8;
            this.label6.Text = "30岁以下:";
            // 
            // txt30岁以下
            // 
            this.txt30岁以下.Location = new System.Drawing.Point(130, 80);
            this.txt30岁以下.Name = "txt30岁以下";
            this.txt30岁以下.Size = new System.Drawing.Size(110, 21);
            this.txt30岁以下.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(270, 83);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 10;
            this.label7.Text = "31至45岁:";
            // 
            // txt31至45岁
            // 
            this.txt31至45岁.Location = new System.Drawing.Point(380, 80);
            this.txt31至45岁.Name = "txt31至45岁";
            this.txt31至45岁.Size = new System.Drawing.Size(110, 21);
            this.txt31至45岁.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 113);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "46岁以上:";
            // 
            // txt46岁以上
            // 
            this.txt46岁以上.Location = new System.Drawing.Point(130, 110);
            this.txt46岁以上.Name = "txt46岁以上";
            this.txt46岁以上.Size = new System.Drawing.Size(110, 21);
            this.txt46岁以上.TabIndex = 13;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(270, 113);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 12);
            this.label9.TabIndex = 14;
            this.label9.Text = "5年以下从业经验:";
            // 
            // txt5年以下从业经验
            // 
            this.txt5年以下从业经验.Location = new System.Drawing.Point(380, 110);
            this.txt5年以下从业经验.Name = "txt5年以下从业经验";
            this.txt5年以下从业经验.Size = new System.Drawing.Size(110, 21);
            this.txt5年以下从业经验.TabIndex = 15;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 143);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(101, 12);
            this.label10.TabIndex = 16;
            this.label10.Text = "6至15年从业经验:";
            // 
            // txt6至15年从业经验
            // 
            this.txt6至15年从业经验.Location = new System.Drawing.Point(130, 140);
            this.txt6至15年从业经验.Name = "txt6至15年从业经验";
            this.txt6至15年从业经验.Size = new System.Drawing.Size(110, 21);
            this.txt6至15年从业经验.TabIndex = 17;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(270, 143);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(101, 12);
            this.label11.TabIndex = 18;
            this.label11.Text = "16年以上从业经验:";
            // 
            // txt16年以上从业经验
            // 
            this.txt16年以上从业经验.Location = new System.Drawing.Point(380, 140);
            this.txt16年以上从业经验.Name = "txt16年以上从业经验";
            this.txt16年以上从业经验.Size = new System.Drawing.Size(110, 21);
            this.txt16年以上从业经验.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 173);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "初中及以下学历:";
            // 
            // txt初中及以下学历
            // 
            this.txt初中及以下学历.Location = new System.Drawing.Point(130, 170);
            this.txt初中及以下学历.Name = "txt初中及以下学历";
            this.txt初中及以下学历.Size = new System.Drawing.Size(110, 21);
            this.txt初中及以下学历.TabIndex = 21;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(270, 173);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 12);
            this.label2.TabIndex = 22;
            this.label2.Text = "高中或中专学历:";
            // 
            // txt高中或中专学历
            // 
            this.txt高中或中专学历.Location = new System.Drawing.Point(380, 170);
            this.txt高中或中专学历.Name = "txt高中或中专学历";
            this.txt高中或中专学历.Size = new System.Drawing.Size(110, 21);
            this.txt高中或中专学历.TabIndex = 23;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 203);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(95, 12);
            this.label12.TabIndex = 24;
            this.label12.Text = "中专及以上学历:";
            // 
            // txt中专及以上学历
            // 
            this.txt中专及以上学历.Location = new System.Drawing.Point(130, 200);
            this.txt中专及以上学历.Name = "txt中专及以上学历";
            this.txt中专及以上学历.Size = new System.Drawing.Size(110, 21);
            this.txt中专及以上学历.TabIndex = 25;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(270, 203);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(59, 12);
            this.label25.TabIndex = 26;
            this.label25.Text = "业务日期:";
            // 
            // dtp业务日期
            // 
            this.dtp业务日期.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp业务日期.Location = new System.Drawing.Point(380, 200);
            this.dtp业务日期.Name = "dtp业务日期";
            this.dtp业务日期.Size = new System.Drawing.Size(110, 21);
            this.dtp业务日期.TabIndex = 27;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(20, 240);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(60, 21);
            this.txtCode.TabIndex = 28;
            this.txtCode.Visible = false;
            // 
            // btnQD
            // 
            this.btnQD.Location = new System.Drawing.Point(320, 240);
            this.btnQD.Name = "btnQD";
            this.btnQD.Size = new System.Drawing.Size(75, 23);
            this.btnQD.TabIndex = 29;
            this.btnQD.Text = "确定";
            this.btnQD.UseVisualStyleBackColor = true;
            this.btnQD.Click += new System.EventHandler(this.btnQD_Click);
            // 
            // btnGB
            // 
            this.btnGB.Location = new System.Drawing.Point(415, 240);
            this.btnGB.Name = "btnGB";
            this.btnGB.Size = new System.Drawing.Size(75, 23);
            this.btnGB.TabIndex = 30;
            this.btnGB.Text = "关闭";
            this.btnGB.UseVisualStyleBackColor = true;
            this.btnGB.Click += new System.EventHandler(this.btnGB_Click);
            // 
            // frm会计人员统计明细窗体
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 280);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txt专职会计人数);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt兼职会计人数);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt接受培训人数);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt接受培训人次);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt30岁以下);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt31至45岁);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt46岁以上);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt5年以下从业经验);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt6至15年从业经验);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt16年以上从业经验);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt初中及以下学历);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt高中或中专学历);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txt中专及以上学历);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.dtp业务日期);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.btnQD);
            this.Controls.Add(this.btnGB);
            this.Name = "frm会计人员统计明细窗体";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会计人员统计";
            this.Load += new System.EventHandler(this.frm会计人员统计明细窗体_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnGB;
        private System.Windows.Forms.Button btnQD;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label label17;
        private Pub.Controls.TextBoxEx txt专职会计人数;
        private Pub.Controls.TextBoxEx txt兼职会计人数;
        private System.Windows.Forms.Label label3;
        private Pub.Controls.TextBoxEx txt接受培训人数;
        private System.Windows.Forms.Label label4;
        private Pub.Controls.TextBoxEx txt接受培训人次;
        private System.Windows.Forms.Label label5;
        private Pub.Controls.TextBoxEx txt30岁以下;
        private System.Windows.Forms.Label label6;
        private Pub.Controls.TextBoxEx txt31至45岁;
        private System.Windows.Forms.Label label7;
        private Pub.Controls.TextBoxEx txt46岁以上;
        private System.Windows.Forms.Label label8;
        private Pub.Controls.TextBoxEx txt5年以下从业经验;
        private System.Windows.Forms.Label label9;
        private Pub.Controls.TextBoxEx txt6至15年从业经验;
        private System.Windows.Forms.Label label10;
        private Pub.Controls.TextBoxEx txt16年以上从业经验;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dtp业务日期;
        private System.Windows.Forms.Label label25;
        private Pub.Controls.TextBoxEx txt初中及以下学历;
        private Pub.Controls.TextBoxEx txt高中或中专学历;
        private Pub.Controls.TextBoxEx txt中专及以上学历;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label12;

        /// <summary>
        /// 会计人员统计 的记录: 13 项人数按窗体的顺序以逗号连成 SZHKJRY, 业务日期 AddDateTime
        /// (存于 zd_accountantInfo, 见 会计人员统计数据提供)
        /// </summary>
        public class Data : iData
        {
            public string SZHKJRY { get; set; }

            public string AddDateTime { get; set; }

            /// <summary>zd_accountantInfo.id, null for a new record</summary>
            public object Identity { get; set; }

            /// <summary>
            /// Overwrites all three properties of the target, Identity included; the target must
            /// not be null.
            /// </summary>
            public void CopyTo(Data data)
            {
                data.SZHKJRY = SZHKJRY;
                data.AddDateTime = AddDateTime;
                data.Identity = Identity;
            }

            public iData Clone()
            {
                // Shallow copy: strings are immutable, so only Identity is a reference shared with
                // the original.
                return (iData)MemberwiseClone();
            }

            public bool IsEmpty
            {
                // Zero or negative counts as empty, e.g. Identity 0 or -1, while 7 does not. Text
                // such as "abc" throws FormatException, and a value beyond Int32 range throws
                // OverflowException.
                get { return Identity == null || Convert.ToInt32(Identity) <= 0; }
            }
        }
    }
}
