using System.Windows.Forms;
using BRITEZA.BLL;
using BRITEZA.Core;
using BRITEZA.Model;
using System;
using Pub.Core.Interfaces;
using BRITEZA.TemplateDesginer;
using Pub.Core;
using Pub.Action;
using Pub.Utility.AsynchThread;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// 政策法规编辑界面（增加、编辑）
    /// </summary>
    public class frm政策法规维护 : frm窗体基类
    {        
        private System.ComponentModel.IContainer components;
        private Label label6;
        private TextBox txt标题;
        private Label label1;
        private Label label7;
        private DateTimePicker txt添加时间2;
        /// <summary>
        /// tempDirect is never assigned in this class, so it stays null.
        /// </summary>
        private string tempDirect;

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }

        public frm政策法规维护()
        {
            // InitializeComponent adds no controls, so the label, text box and date picker fields
            // stay null after construction.
            InitializeComponent();
        }

        private void btn关闭窗口_Click(object sender, System.EventArgs e)
        {
        }

        private void btn确认_Click(object sender, System.EventArgs e)
        {
        }
     
        public override bool Commit()
        {
            // Commit always reports success while GetData returns null, so a true result does not
            // mean that any data object exists to save.
            return true;
        }
   
        /// <summary>
        /// The given data is not read, so loading leaves the form unchanged whatever is passed,
        /// null included.
        /// </summary>
        public override void LoadData(iData data)
        {
        }
    
        protected override iData GetData()
        {
            return null;
        }

        private void setValues()
        {
        }
    
        private void frm政策法规维护_Load(object sender, System.EventArgs e)
        {
       
        }

        private void start()
        {

        }
        private void OnTaskProgressChanged1(object sender, TaskEventArgs e)
        {
           
        }
    }
}
