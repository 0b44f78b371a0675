using System;
using System.Windows.Forms;
using Pub.Tools;
using Pub.Class;
using BRITEZA.TemplateDesginer;
using BaseClass;
using Pub.Core;
using Pub.Core.Interfaces;
using System.Drawing.Printing;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Detail form for printing a receipt; every member here is an empty body or returns a
    /// constant.
    /// </summary>
    public class frm收据打印明细 : Pub.Controls.BaseFormDetail
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbl单位名称;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl第几册;
        private System.Windows.Forms.Label lbl收款凭证起讫号数;
        private System.Windows.Forms.Button btnQD;
        private System.Windows.Forms.Button btnGB;
        private Pub.Controls.TextBoxEx txt收款单位;
        private Pub.Controls.TextBoxEx txt收款人;
        private System.Windows.Forms.Label lbl至;
        private System.Windows.Forms.Panel pnl分割线1;
        private System.Windows.Forms.Button btn打印;
        private Pub.Controls.TextBoxEx txt收款内容;
        private System.Windows.Forms.DateTimePicker txt收款日期;
        private Pub.Controls.MultiColumnComboBox cmb客户往来;
        private System.Windows.Forms.ComboBox cmb结算方式;
        private System.Windows.Forms.Label label2;
        private Pub.Controls.TextBoxEx txt收款金额;
        private System.Windows.Forms.Label label4;
        private Pub.Controls.TextBoxEx txt收款金额大写;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmb收款行;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label txtTitle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl结算凭证号;
        private Pub.Controls.TextBoxEx txt结算凭证号;
        private Pub.Controls.TextBoxEx txt收款账号;
        private System.Windows.Forms.Label label1;
        private Pub.Controls.TextBoxEx txt单位名称;
        private string TableName;
        private bool isPrint;

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }

        /// <summary>
        /// The getter always returns true and the setter ignores the value, so the isPrint field is
        /// never read or written through this property.
        /// </summary>
        public bool IsPrint
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// InitializeComponent has an empty body, so none of the declared controls are created;
        /// each control field stays null.
        /// </summary>
        public frm收据打印明细()
        {
            InitializeComponent();
        }

        private void btnQD_Click(object sender, EventArgs e)
        {
        }

        private void btnGB_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Always reports success without saving anything.
        /// </summary>
        public override bool Commit()
        {
            return true;
        }

        public override void LoadData(iData data)
        {
        }
        /// <summary>
        /// Always returns null, so a caller of GetData must handle a null result.
        /// </summary>
        protected override iData GetData()
        {
            return null;

        }

        private void btn打印_Click(object sender, EventArgs e)
        {
        }
        private void PrintAccvouch(int id)
        {
            
        }



        /// <summary>
        /// The print template designer (in print mode) that prints the receipt.
        /// </summary>
        private BRITEZA.TemplateDesginer.frm单据打印设计器 GetPrintForm()
        {
            return new BRITEZA.TemplateDesginer.frm单据打印设计器();
        }
        private void frm收据打印明细_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The amount-in-words box sits next to the amount box, but this handler keeps nothing in
        /// step between them.
        /// </summary>
        private void txt收款金额_TextChanged(object sender, EventArgs e)
        {
        }
        private void txt收款金额_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtMsg_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
