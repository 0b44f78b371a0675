/*
 * A base dialog with a confirm button and a close button. Confirm marks the action as save in
 * PerFormName and then calls ProcessData, while close only closes the form. Str窗体主键 exposes a key
 * string that starts empty.
 */
using System;
using System.Windows.Forms;
using Pub.Controls;

namespace BRITEZA.UI.Forms
{
    public class frm窗体基类 : BaseFormDetail
    {
        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.Button btn确认;
        public System.Windows.Forms.Button btn关闭窗口;

        /// <summary>
        /// Starts as an empty string rather than null, so callers can compare it without a null
        /// check.
        /// </summary>
        private string _str窗体主键="";

        public string Str窗体主键
        {
            get { return _str窗体主键; }
            set { _str窗体主键 = value; }
        }

        /// <summary>
        /// This property is write-only. It stores into bl是否保存, which comes from the base class.
        /// </summary>
        public bool BL是否保存
        {
            set
            {
                bl是否保存 = value;
            }
        }

        public frm窗体基类()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only disposes the components container when one was created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both buttons are anchored bottom and right, so they keep their place at the lower right
        /// corner when the form is resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn确认 = new System.Windows.Forms.Button();
            this.btn关闭窗口 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn确认
            // 
            this.btn确认.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn确认.Location = new System.Drawing.Point(216, 226);
            this.btn确认.Name = "btn确认";
            this.btn确认.Size = new System.Drawing.Size(75, 23);
            this.btn确认.TabIndex = 0;
            this.btn确认.Text = "确认";
            this.btn确认.UseVisualStyleBackColor = true;
            this.btn确认.Click += new System.EventHandler(this.btn确认_Click);
            // 
            // btn关闭窗口
            // 
            this.btn关闭窗口.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn关闭窗口.Location = new System.Drawing.Point(297, 226);
            this.btn关闭窗口.Name = "btn关闭窗口";
            this.btn关闭窗口.Size = new System.Drawing.Size(75, 23);
            this.btn关闭窗口.TabIndex = 1;
            this.btn关闭窗口.Text = "关闭窗口";
            this.btn关闭窗口.UseVisualStyleBackColor = true;
            this.btn关闭窗口.Click += new System.EventHandler(this.btn关闭窗口_Click);
            // 
            // frm窗体基类
            // 
            this.ClientSize = new System.Drawing.Size(384, 261);
            this.Controls.Add(this.btn确认);
            this.Controls.Add(this.btn关闭窗口);
            this.Name = "frm窗体基类";
            this.ResumeLayout(false);
        }

        private void btn确认_Click(object sender, EventArgs e)
        {
            // PerFormName is set first, so ProcessData runs with the save action already chosen.
            PerFormName = Pub.Core.Enums.EPerForm.保存;
            ProcessData();
        }

        private void btn关闭窗口_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
