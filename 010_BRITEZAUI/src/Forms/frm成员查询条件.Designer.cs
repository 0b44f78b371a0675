using Pub.Controls;
using Pub.Controls.DataGridViewHelper;
namespace BRITEZA.UI.Forms
{
    partial class frm成员查询条件
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm成员查询条件));
            this.dataGridViewEx1 = new Pub.Controls.DataGridViewHelper.DataGridViewEx(this.components);
            this.baseNavigator1 = new Pub.Controls.BaseNavigator();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tst关键词 = new System.Windows.Forms.ToolStripTextBox();
            this.tsb查找 = new System.Windows.Forms.ToolStripButton();
            this.tsb确定 = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewCheckBoxSelectAllColumn1 = new Pub.Controls.DataGridViewHelper.DataGridViewCheckBoxSelectAllColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.personCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.familys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.politics = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.identityCard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recordId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isPoor = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isPass = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.是否冻结 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewEx1
            // 
            this.dataGridViewEx1.AllowUserToAddRows = false;
            this.dataGridViewEx1.AllowUserToDeleteRows = false;
            this.dataGridViewEx1.AllowUserToOrderColumns = true;
            this.dataGridViewEx1.AllowUserToResizeRows = false;
            this.dataGridViewEx1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewEx1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxSelectAllColumn1,
            this.id,
            this.personName,
            this.personCode,
            this.sex,
            this.birthday,
            this.familys,
            this.politics,
            this.identityCard,
            this.tel,
            this.recordId,
            this.scale,
            this.isPoor,
            this.isPass,
            this.是否冻结});
            this.dataGridViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewEx1.Location = new System.Drawing.Point(0, 25);
            this.dataGridViewEx1.Name = "dataGridViewEx1";
            this.dataGridViewEx1.ReadOnly = true;
            this.dataGridViewEx1.RowHeadersVisible = false;
            this.dataGridViewEx1.RowTemplate.Height = 23;
            this.dataGridViewEx1.Size = new System.Drawing.Size(941, 478);
            this.dataGridViewEx1.TabIndex = 0;
            this.dataGridViewEx1.DataSourceChanged += new System.EventHandler(this.GridView_DataSourceChanged);
            // 
            // baseNavigator1
            // 
            this.baseNavigator1.AddVisible = false;
            this.baseNavigator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(190)))), ((int)(((byte)(244)))));
            this.baseNavigator1.CancelVisible = false;
            this.baseNavigator1.DeleteVisible = false;
            this.baseNavigator1.Dock = System.Windows.Forms.DockStyle.Top;
            this.baseNavigator1.EditVisible = false;
            this.baseNavigator1.EnableAutoCount = false;
            this.baseNavigator1.ExportVisible = false;
            this.baseNavigator1.GridControl = null;
            this.baseNavigator1.ImportVisible = false;
            this.baseNavigator1.IsHtml = false;
            this.baseNavigator1.IsShowText = true;
            this.baseNavigator1.Location = new System.Drawing.Point(0, 0);
            this.baseNavigator1.MyCount = 0;
            this.baseNavigator1.Name = "baseNavigator1";
            this.baseNavigator1.NavigatorType = Pub.Controls.BaseNavigatorType.窗体级;
            this.baseNavigator1.OpendetailWindowName = null;
            this.baseNavigator1.OpenWindowModal = false;
            this.baseNavigator1.OptionVisible = false;
            this.baseNavigator1.PrintVisible = false;
            this.baseNavigator1.Querysql = null;
            this.baseNavigator1.RefreshVisible = false;
            this.baseNavigator1.SaveVisible = false;
            this.baseNavigator1.ShowCount = false;
            this.baseNavigator1.Size = new System.Drawing.Size(941, 25);
            this.baseNavigator1.TabIndex = 1;
            this.baseNavigator1.VoidVisible = false;
            this.baseNavigator1.WindowCode = null;
            this.baseNavigator1.WindowsFrameworkType = Pub.Controls.BaseFormFrameworkType.系统导航框架;
            this.baseNavigator1.WindowsKey = "";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(190)))), ((int)(((byte)(244)))));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tst关键词,
            this.tsb查找,
            this.tsb确定});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(941, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(47, 22);
            this.toolStripLabel1.Text = "关键词：";
            // 
            // tst关键词
            // 
            this.tst关键词.Name = "tst关键词";
            this.tst关键词.Size = new System.Drawing.Size(100, 25);
            // 
            // tsb查找
            // 
            this.tsb查找.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb查找.Image = ((System.Drawing.Image)(resources.GetObject("tsb查找.Image")));
            this.tsb查找.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb查找.Name = "tsb查找";
            this.tsb查找.Size = new System.Drawing.Size(36, 22);
            this.tsb查找.Text = "查找";
            this.tsb查找.Click += new System.EventHandler(this.tsb查找_Click);
            // 
            // tsb确定
            // 
            this.tsb确定.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsb确定.Enabled = false;
            this.tsb确定.Image = global::BRITEZA.UI.Properties.Resources.btn确定_Img;
            this.tsb确定.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb确定.Name = "tsb确定";
            this.tsb确定.Size = new System.Drawing.Size(64, 22);
            this.tsb确定.Text = "确定";
            this.tsb确定.Visible = false;
            this.tsb确定.Click += new System.EventHandler(this.tsb确定_Click);
            // 
            // dataGridViewCheckBoxSelectAllColumn1
            // 
            this.dataGridViewCheckBoxSelectAllColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewCheckBoxSelectAllColumn1.HeaderText = "";
            this.dataGridViewCheckBoxSelectAllColumn1.Name = "dataGridViewCheckBoxSelectAllColumn1";
            this.dataGridViewCheckBoxSelectAllColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxSelectAllColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxSelectAllColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "时间戳";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // personName
            // 
            this.personName.DataPropertyName = "personName";
            this.personName.HeaderText = "成员姓名";
            this.personName.Name = "personName";
            this.personName.ReadOnly = true;
            this.personName.Width = 95;
            // 
            // personCode
            // 
            this.personCode.DataPropertyName = "personCode";
            this.personCode.HeaderText = "成员编码";
            this.personCode.Name = "personCode";
            this.personCode.ReadOnly = true;
            this.personCode.Width = 95;
            // 
            // sex
            // 
            this.sex.DataPropertyName = "sex";
            this.sex.HeaderText = "性别";
            this.sex.Name = "sex";
            this.sex.ReadOnly = true;
            this.sex.Width = 80;
            // 
            // birthday
            // 
            this.birthday.DataPropertyName = "birthday";
            this.birthday.HeaderText = "出生日期";
            this.birthday.Name = "birthday";
            this.birthday.ReadOnly = true;
            this.birthday.Width = 95;
            // 
            // familys
            // 
            this.familys.DataPropertyName = "familys";
            this.familys.HeaderText = "家庭成员数";
            this.familys.Name = "familys";
            this.familys.ReadOnly = true;
            this.familys.Width = 75;
            // 
            // politics
            // 
            this.politics.DataPropertyName = "politics";
            this.politics.HeaderText = "政治面貌";
            this.politics.Name = "politics";
            this.politics.ReadOnly = true;
            this.politics.Width = 90;
            // 
            // identityCard
            // 
            this.identityCard.DataPropertyName = "identityCard";
            this.identityCard.HeaderText = "身份证";
            this.identityCard.Name = "identityCard";
            this.identityCard.ReadOnly = true;
            this.identityCard.Width = 90;
            // 
            // tel
            // 
            this.tel.DataPropertyName = "tel";
            this.tel.HeaderText = "电话";
            this.tel.Name = "tel";
            this.tel.ReadOnly = true;
            this.tel.Width = 80;
            // 
            // recordId
            // 
            this.recordId.DataPropertyName = "recordId";
            this.recordId.HeaderText = "档案号";
            this.recordId.Name = "recordId";
            this.recordId.ReadOnly = true;
            // 
            // scale
            // 
            this.scale.DataPropertyName = "scale";
            this.scale.HeaderText = "股权比率";
            this.scale.Name = "scale";
            this.scale.ReadOnly = true;
            // 
            // isPoor
            // 
            this.isPoor.DataPropertyName = "isPoor";
            this.isPoor.FalseValue = "0";
            this.isPoor.HeaderText = "是否贫困户";
            this.isPoor.Name = "isPoor";
            this.isPoor.ReadOnly = true;
            this.isPoor.ThreeState = true;
            this.isPoor.TrueValue = "1";
            // 
            // isPass
            // 
            this.isPass.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.isPass.FalseValue = "0";
            this.isPass.HeaderText = "已提交合作社成员数据";
            this.isPass.Name = "isPass";
            this.isPass.ReadOnly = true;
            this.isPass.TrueValue = "1";
            this.isPass.Width = 156;
            // 
            // 是否冻结
            // 
            this.是否冻结.DataPropertyName = "Exiting";
            this.是否冻结.FalseValue = "0";
            this.是否冻结.HeaderText = "是否冻结";
            this.是否冻结.Name = "是否冻结";
            this.是否冻结.ReadOnly = true;
            this.是否冻结.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.是否冻结.ThreeState = true;
            this.是否冻结.TrueValue = "1";
            // 
            // frm成员查询条件
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(941, 503);
            this.Controls.Add(this.dataGridViewEx1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.baseNavigator1);
            this.Name = "frm成员查询条件";
            this.Text = "填报企业信息";
            this.Load += new System.EventHandler(this.frm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DataGridViewEx dataGridViewEx1;
        private BaseNavigator baseNavigator1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private DataGridViewCheckBoxSelectAllColumn dataGridViewCheckBoxSelectAllColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn personName;
        private System.Windows.Forms.DataGridViewTextBoxColumn personCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn sex;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn familys;
        private System.Windows.Forms.DataGridViewTextBoxColumn politics;
        private System.Windows.Forms.DataGridViewTextBoxColumn identityCard;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel;
        private System.Windows.Forms.DataGridViewTextBoxColumn recordId;
        private System.Windows.Forms.DataGridViewTextBoxColumn scale;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isPoor;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isPass;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 是否冻结;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox tst关键词;
        private System.Windows.Forms.ToolStripButton tsb查找;
        private System.Windows.Forms.ToolStripButton tsb确定;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
    }
}
