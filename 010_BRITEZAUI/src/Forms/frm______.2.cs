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
        }

        private void InitializeComponent()
        {
        }

        /// <summary>
        /// InitializeComponent is empty, so every control field here stays null after construction.
        /// </summary>
        public frm支出台账维护()
        {
            InitializeComponent();
        }

        private void frm支出台账维护_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The view, add and edit helpers have empty bodies, so confirming the form changes no
        /// data.
        /// </summary>
        private void fn成员详情()
        {
            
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
        /// Always returns true whatever the fields contain.
        /// </summary>
        public override bool Commit()
        {
                return true;
        }

        public override void LoadData(iData data)
        {
        }
        /// <summary>
        /// Always returns null; a caller of GetData must cope with a null result.
        /// </summary>
        protected override iData GetData()
        {
           
            return null;

        }

        /// <summary>
        /// This keypress handler for the household-size box has an empty body, so every key it
        /// receives is accepted unchanged.
        /// </summary>
        private void txt家庭人口数_KeyPress(object sender, KeyPressEventArgs e)
        {
        } 
    }
}
