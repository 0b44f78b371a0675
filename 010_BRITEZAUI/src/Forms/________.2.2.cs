using System;
using System.Windows.Forms;
using BaseClass;
using Pub.Core.Interfaces;
using BRITEZA.BLL;
using BRITEZA.Common;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Detail form for one traded product within the item class passed to the constructor.
    /// </summary>
    public class frm交易产品明细窗体 : Pub.Controls.BaseFormDetail
    {
        /// <summary>
        /// InitializeComponent is empty, so the code, name, spec, unit and price controls stay
        /// null.
        /// </summary>
        public frm交易产品明细窗体(string itemClassCode)
        {
            InitializeComponent();
            // The ItemClassCode setter ignores its value, so the class code passed in is lost and
            // _ItemClassCode keeps its initial empty string.
            this.ItemClassCode = itemClassCode;
        }

        private string _ItemClassCode = "";

        /// <summary>
        /// Always reads as null, whatever the constructor was given.
        /// </summary>
        public string ItemClassCode
        {
            get { return null; }
            set { }
        }
        
        /// <summary>
        /// The business-layer object is created once with each form and is never used by the empty
        /// handlers.
        /// </summary>
        private BRITEZA.BLL.zd_item BllItem = new zd_item();

        private void btnGB_Click(object sender, EventArgs e)
        {
        }
        private void btnQD_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Always reports success without writing the product.
        /// </summary>
        public override bool Commit()
        {
            return true;
        }
        public override void LoadData(iData data)
        {
        }
        protected override iData GetData()
        {
            return null;
        }

       
        private void frm交易产品明细窗体_Load(object sender, EventArgs e)
        {
        }

        private void InitializeComponent()
        {
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnGB;
        private System.Windows.Forms.Button btnQD;
        private System.Windows.Forms.TextBox tbXMMXMC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt规格;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt单位;
        private System.Windows.Forms.Label label5;
        private Pub.Controls.TextBoxEx txt价格;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbXMLB;
        /// <summary>
        /// Declared beside txtCode with no code here that reads or writes it.
        /// </summary>
        private System.Windows.Forms.TextBox txtCodeOld;
       
    }
}
