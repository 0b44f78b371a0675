/*
 * Edits one production work record (zd_jtnc_production) in a fixed dialog. LoadData copies the
 * record into the controls, showing today when the date is unset. The OK button sets the action to
 * 保存 and passes control to the base class's ProcessData. Commit holds back the save until the two
 * starred fields are filled, using the errorMessage and errorControl fields that ValidateControls
 * sets. GetData builds the record from the controls. The Load event fills the input-item combo
 * box.
 */
using System;
using System.Windows.Forms;
using Pub.Controls;
using Pub.Core.Interfaces;
using BRITEZA.BLL;
using BRITEZA.Model;
using ZdClass;


namespace BRITEZA.UI.Forms.家庭农场.生产作业记录
{
    /// <summary>
    /// 生产作业记录详细窗体类
    /// </summary>
	public class frm生产作业记录详细窗体 : Pub.Controls.BaseFormDetail
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button btn确定;
        private System.Windows.Forms.Button btn取消;

        public System.Windows.Forms.Panel pnl底部;
        private System.Windows.Forms.Panel pnl分割线1;
        public System.Windows.Forms.Panel pnl中间;
        
        private System.Windows.Forms.Label lbl生产作业内容;
        private Pub.Controls.TextBoxEx txt生产作业数量;
        private System.Windows.Forms.Label lbl生产作业数量;
        private Pub.Controls.TextBoxEx txt作业单位或个人;
        private System.Windows.Forms.Label lbl作业单位或个人;
        private System.Windows.Forms.DateTimePicker txt制单日期;
        private System.Windows.Forms.Label lbl出入库时间;
        private Pub.Controls.MultiColumnComboBox cmb使用投入品名称;
        
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label lbl备注;
        private Pub.Controls.TextBoxEx txt备注;
        private Pub.Controls.TextBoxEx txt生产作业内容;
        private System.Windows.Forms.Label lbl使用投入品名称;
        private Pub.Controls.TextBoxEx txt使用投入品数量;
        private System.Windows.Forms.Label lbl使用投入品数量;

        /// <summary>
        /// Starts empty; nothing in this form assigns it.
        /// </summary>
        string TableName = "";

        public frm生产作业记录详细窗体()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Holds the message for the control stored in errorControl; the two are meant to be set
        /// together.
        /// </summary>
        string errorMessage;

        /// <summary>
        /// Null after ValidateControls means every required field passed; otherwise Commit moves
        /// focus here.
        /// </summary>
        Control errorControl;


        #region 按钮事件


        /// <summary>
        /// 确定按钮单击事件
        /// </summary>
        private void btn确定_Click(object sender, System.EventArgs e)
		{
            // The action is set before ProcessData runs, so that call sees the save mode.
            this.PerFormName = Pub.Core.Enums.EPerForm.保存;
            this.ProcessData();
		}

        /// <summary>
        /// The first required control (带 *) left empty, with errorMessage set; null when all are filled.
        /// </summary>
        private Control ValidateControls(Control c)
        {
            // Reset on every pass so a check that follows an earlier failure can return null;
            // errorMessage is only overwritten, never cleared.
            errorControl = null;
            // Trimmed, so a value of only spaces counts as empty. The checks run in order and the
            // first failure wins: if both fields are empty, the message is about 生产作业内容.
            if (txt生产作业内容.Text.Trim() == "") { errorMessage = "生产作业内容不能为空！"; errorControl = txt生产作业内容; }
            else if (cmb使用投入品名称.SelectedValue == null || cmb使用投入品名称.SelectedValue.ToString() == "全部") { errorMessage = "请选择使用投入品名称！"; errorControl = cmb使用投入品名称; }
            return errorControl;
        }

        #endregion

        private void frm生产作业记录详细窗体_Load(object sender, System.EventArgs e)
		{
            // The " 1=1 " filter selects all items, sorted by displayorder. The spec string names
            // displaytitle for display and id for the value, so itemCode later holds the id.
            this.cmb使用投入品名称.DataSource = new BRITEZA.BLL.家庭农场.生产记录.ZC_ItemBLL().GetComboboxSource(" 1=1 ", "显示:displaytitle;值:id", "displayorder");
        }

        private void cmb产品往来_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void tbGB_Click(object sender, System.EventArgs e)
        {

        }


        /// <summary>
        /// Refuses the save (with a message) while a required field is empty.
        /// </summary>
        public override bool Commit()
        {
            // On success nothing is shown and the save may proceed.
            if (ValidateControls(this) == null)
                return true;
            MessageBox.Show(errorMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // Focus goes to the first failing field so the user can correct it at once.
            errorControl.Focus();
            return false;
        }

        /// <summary>
        /// Shows the record in the controls.
        /// </summary>
        public override void LoadData(Pub.Core.Interfaces.iData data)
        {
            // The base class gets the data first. An object that is not a zd_jtnc_production
            // leaves the controls as they were.
            base.LoadData(data);
            zd_jtnc_production model = data as zd_jtnc_production;
            if (model == null)
                return;
            txtID.Text = model.id.ToString();
            // DateTime.MinValue marks a date that was never set, so a new record opens on today.
            txt制单日期.Value = model.billTime == System.DateTime.MinValue ? System.DateTime.Today : model.billTime;
            txt生产作业内容.Text = model.productName;
            txt生产作业数量.Text = model.num.ToString();
            txt作业单位或个人.Text = model.shengChanDanWei;
            // An empty code leaves the combo's current selection untouched.
            if (!string.IsNullOrEmpty(model.itemCode))
                cmb使用投入品名称.SelectedValue = model.itemCode;
            // The input-item quantity is kept as free text in sBeiYong1.
            txt使用投入品数量.Text = model.sBeiYong1;
            txt备注.Text = model.remark;
        }

        /// <summary>
        /// The record as the controls hold it.
        /// </summary>
        protected override iData GetData()
        {
            // Edits are made on the Clone of the loaded record, or on a new record when none is
            // loaded.
            zd_jtnc_production model = (zd_jtnc_production)(_currentData ?? new zd_jtnc_production()).Clone();
            decimal num;
            // .Date drops the time of day.
            model.billTime = txt制单日期.Value.Date;
            model.productName = txt生产作业内容.Text.Trim();
            // Text that does not parse becomes 0, so "abc" or "" is stored as 0.
            model.num = decimal.TryParse(txt生产作业数量.Text, out num) ? num : 0m;
            model.shengChanDanWei = txt作业单位或个人.Text.Trim();
            // The selected id goes into itemCode, and the visible text goes into itemName.
            model.itemCode = cmb使用投入品名称.SelectedValue.ToString();
            model.itemName = cmb使用投入品名称.Text;
            model.sBeiYong1 = txt使用投入品数量.Text.Trim();
            model.remark = txt备注.Text.Trim();
            // addTime is stamped only on the first save; later edits keep the original value.
            if (model.addTime == System.DateTime.MinValue)
                model.addTime = System.DateTime.Now;
            return model;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl中间 = new System.Windows.Forms.Panel();
            this.pnl底部 = new System.Windows.Forms.Panel();
            this.pnl分割线1 = new System.Windows.Forms.Panel();
            this.btn确定 = new System.Windows.Forms.Button();
            this.btn取消 = new System.Windows.Forms.Button();
            this.lbl出入库时间 = new System.Windows.Forms.Label();
            this.txt制单日期 = new System.Windows.Forms.DateTimePicker();
            this.lbl生产作业内容 = new System.Windows.Forms.Label();
            this.txt生产作业内容 = new Pub.Controls.TextBoxEx();
            this.lbl生产作业数量 = new System.Windows.Forms.Label();
            this.txt生产作业数量 = new Pub.Controls.TextBoxEx();
            this.lbl作业单位或个人 = new System.Windows.Forms.Label();
            this.txt作业单位或个人 = new Pub.Controls.TextBoxEx();
            this.lbl使用投入品名称 = new System.Windows.Forms.Label();
            this.cmb使用投入品名称 = new Pub.Controls.MultiColumnComboBox();
            this.lbl使用投入品数量 = new System.Windows.Forms.Label();
            this.txt使用投入品数量 = new Pub.Controls.TextBoxEx();
            this.lbl备注 = new System.Windows.Forms.Label();
            this.txt备注 = new Pub.Controls.TextBoxEx();
            this.txtID = new System.Windows.Forms.TextBox();
            this.pnl中间.SuspendLayout();
            this.pnl底部.SuspendLayout();
            this.SuspendLayout();
            // 
            // rows of the middle panel: label at x 20, entry at x 140
            // 
            System.Windows.Forms.Control[][] rows = {
                new System.Windows.Forms.Control[] { this.lbl出入库时间, this.txt制单日期 },
                new System.Windows.Forms.Control[] { this.lbl生产作业内容, this.txt生产作业内容 },
                new System.Windows.Forms.Control[] { this.lbl生产作业数量, this.txt生产作业数量 },
                new System.Windows.Forms.Control[] { this.lbl作业单位或个人, this.txt作业单位或个人 },
                new System.Windows.Forms.Control[] { this.lbl使用投入品名称, this.cmb使用投入品名称 },
                new System.Windows.Forms.Control[] { this.lbl使用投入品数量, this.txt使用投入品数量 },
                new System.Windows.Forms.Control[] { this.lbl备注, this.txt备注 } };
            string[] texts = { "日期：", "生产作业内容(*)：", "生产作业数量：", "作业单位或个人：", "使用投入品名称(*)：", "使用投入品数量：", "备注：" };
            for (int i = 0; i < rows.Length; i++)
            {
                rows[i][0].Text = texts[i];
                rows[i][0].AutoSize = true;
                rows[i][0].Location = new System.Drawing.Point(20, 23 + i * 32);
                rows[i][1].Location = new System.Drawing.Point(140, 20 + i * 32);
                rows[i][1].Size = new System.Drawing.Size(220, 21);
                rows[i][1].TabIndex = i;
                this.pnl中间.Controls.Add(rows[i][0]);
                this.pnl中间.Controls.Add(rows[i][1]);
            }
            this.lbl出入库时间.Name = "lbl出入库时间";
            this.txt制单日期.Name = "txt制单日期";
            this.lbl生产作业内容.Name = "lbl生产作业内容";
            this.txt生产作业内容.Name = "txt生产作业内容";
            this.lbl生产作业数量.Name = "lbl生产作业数量";
            this.txt生产作业数量.Name = "txt生产作业数量";
            this.lbl作业单位或个人.Name = "lbl作业单位或个人";
            this.txt作业单位或个人.Name = "txt作业单位或个人";
            this.lbl使用投入品名称.Name = "lbl使用投入品名称";
            this.cmb使用投入品名称.Name = "cmb使用投入品名称";
            this.cmb使用投入品名称.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lbl使用投入品数量.Name = "lbl使用投入品数量";
            this.txt使用投入品数量.Name = "txt使用投入品数量";
            this.lbl备注.Name = "lbl备注";
            this.txt备注.Name = "txt备注";
            this.txtID.Name = "txtID";
            this.txtID.Visible = false;
            // 
            // pnl中间
            // 
            this.pnl中间.Controls.Add(this.txtID);
            this.pnl中间.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl中间.Name = "pnl中间";
            // 
            // pnl分割线1
            // 
            this.pnl分割线1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl分割线1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl分割线1.Height = 1;
            this.pnl分割线1.Name = "pnl分割线1";
            // 
            // btn确定
            // 
            this.btn确定.Location = new System.Drawing.Point(200, 10);
            this.btn确定.Name = "btn确定";
            this.btn确定.Size = new System.Drawing.Size(75, 23);
            this.btn确定.Text = "确定";
            this.btn确定.Click += new System.EventHandler(this.btn确定_Click);
            // 
            // btn取消
            // 
            this.btn取消.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn取消.Location = new System.Drawing.Point(285, 10);
            this.btn取消.Name = "btn取消";
            this.btn取消.Size = new System.Drawing.Size(75, 23);
            this.btn取消.Text = "取消";
            // 
            // pnl底部
            // 
            this.pnl底部.Controls.Add(this.pnl分割线1);
            this.pnl底部.Controls.Add(this.btn确定);
            this.pnl底部.Controls.Add(this.btn取消);
            this.pnl底部.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl底部.Height = 45;
            this.pnl底部.Name = "pnl底部";
            // 
            // frm生产作业记录详细窗体
            // 
            this.AcceptButton = this.btn确定;
            this.CancelButton = this.btn取消;
            this.ClientSize = new System.Drawing.Size(390, 300);
            this.Controls.Add(this.pnl中间);
            this.Controls.Add(this.pnl底部);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm生产作业记录详细窗体";
            this.Text = "生产作业记录";
            this.Load += new System.EventHandler(this.frm生产作业记录详细窗体_Load);
            this.pnl中间.ResumeLayout(false);
            this.pnl中间.PerformLayout();
            this.pnl底部.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion
	}
}
