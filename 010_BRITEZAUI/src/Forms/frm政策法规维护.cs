/*
 * Edits the title and add time of a zd_article on a form derived from frm窗体基类. LoadData keeps the
 * record in _currentData and copies it into the controls, and Commit rejects a blank title.
 * GetData lays the control values over a clone of _currentData, or over a new zd_article when
 * nothing was loaded, so fields the form doesn't show are carried through.
 */
using System.Windows.Forms;
using BRITEZA.BLL;
using BRITEZA.Model;
using System;
using Pub.Core.Interfaces;
using Pub.Core;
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
            // components is disposed only on an explicit Dispose call, not when the call comes
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label6 = new System.Windows.Forms.Label();
            this.txt标题 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txt添加时间2 = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.Text = "标题";
            // 
            // txt标题
            // 
            this.txt标题.Location = new System.Drawing.Point(71, 21);
            this.txt标题.Name = "txt标题";
            this.txt标题.Size = new System.Drawing.Size(280, 21);
            this.txt标题.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(355, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 12);
            this.label1.Text = "(*)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.Text = "添加时间";
            // 
            // txt添加时间2
            // 
            this.txt添加时间2.Location = new System.Drawing.Point(71, 56);
            this.txt添加时间2.Name = "txt添加时间2";
            this.txt添加时间2.Size = new System.Drawing.Size(150, 21);
            this.txt添加时间2.TabIndex = 3;
            // 
            // frm政策法规维护
            // 
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt标题);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt添加时间2);
            this.Name = "frm政策法规维护";
            this.Text = "政策法规维护";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public frm政策法规维护()
        {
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
            // Trim makes a title of only spaces count as missing.
            if (txt标题.Text.Trim() == "")
            {
                Pub.Core.BaseClass.UtilityMessageBox.ShowInformationMessageBox("请填写标题！");
                txt标题.Focus();
                return false;
            }
            return true;
        }
   
        public override void LoadData(iData data)
        {
            _currentData = data;
            setValues();
        }
    
        protected override iData GetData()
        {
            zd_article model = _currentData == null ? new zd_article() : (zd_article)_currentData.Clone();
            model.title = txt标题.Text.Trim();
            model.addTime = txt添加时间2.Value;
            return model;
        }

        private void setValues()
        {
            zd_article model = _currentData as zd_article;
            if (model == null)
                return;
            txt标题.Text = model.title;
            // Only a date later than MinDate is put into the picker, because a DateTimePicker
            // throws when its Value is set below MinDate. An unset addTime such as
            // DateTime.MinValue, or one exactly equal to MinDate, is shown as the current time
            // instead.
            txt添加时间2.Value = model.addTime > txt添加时间2.MinDate ? model.addTime : DateTime.Now;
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
