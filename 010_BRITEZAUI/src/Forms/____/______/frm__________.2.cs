using System;
using System.Windows.Forms;
using Pub.Controls;
using Pub.Core.Interfaces;
using Pub.Model;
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
		}

        /// <summary>
        /// Holds the message for the control stored in errorControl; the two are meant to be set
        /// together.
        /// </summary>
        string errorMessage;

        Control errorControl;


        #region 按钮事件


        /// <summary>
        /// 确定按钮单击事件
        /// </summary>
        private void btn确定_Click(object sender, System.EventArgs e)
		{
		}

        /// <summary>
        /// Always returns null, so every control is treated as valid and no control is reported
        /// back as the first one in error.
        /// </summary>
        private Control ValidateControls(Control c)
        {
            return null;
        }

        #endregion

        private void frm生产作业记录详细窗体_Load(object sender, System.EventArgs e)
		{
        }

        private void cmb产品往来_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void tbGB_Click(object sender, System.EventArgs e)
        {

        }


        /// <summary>
        /// Always returns true, so callers see every commit as accepted whatever the fields hold.
        /// </summary>
        public override bool Commit()
        {
            return true;
        }

        /// <summary>
        /// The record passed in is not read, so the controls keep whatever values they already
        /// show.
        /// </summary>
        public override void LoadData(Pub.Core.Interfaces.iData data)
        {
        }

        /// <summary>
        /// Returns null, so any caller that reads the form's data must handle a null record.
        /// </summary>
        protected override iData GetData()
        {
            return null;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }
		#endregion
	}
}
