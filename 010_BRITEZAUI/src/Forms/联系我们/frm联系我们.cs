/*
 * Shows a web page inside the form: the caller sets Url, for example the GetPathAbsolute template
 * with its {0} placeholder, and Root, and on load the placeholder is filled with Root before the
 * browser navigates.
 */
using BaseClass;
using Pub.Class;
using System;
using BRITEZA.Common;
using BRITEZA.BLL;

namespace BRITEZA.UI.Forms.联系我们
{
    public class frm联系我们 : BaseClass.BaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.WebBrowser wbMain;
        private System.Windows.Forms.Button btn取消;

        public frm联系我们()
        {
            InitializeComponent();
        }

        public string Root;

        private void frm联系我们_Load(object sender, EventArgs e)
        {
            // Url and Root must both be set before Load; a null Root fills {0} with an empty
            // string, and Url keeps the formatted value afterwards.
            Url = string.Format(Url, Root);

            // UriKind.Absolute makes the Uri constructor throw if the formatted Url is relative.
            wbMain.Url = new Uri(Url, UriKind.Absolute);
        }

        private string _url;

        /// <summary>
        /// 页面地址
        /// </summary>
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }

        public static string GetPathAbsolute
        {
            get
            {
                // key={0} is filled with Root in frm联系我们_Load.
                string mypath = @"\Web" + @"\联系我们" + @"\contactus.html?key={0}";

                return FileHelper.GetStringFileAbsolutePath(mypath);
            }
        }
        private void btn取消_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.wbMain = new System.Windows.Forms.WebBrowser();
            this.btn取消 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // wbMain
            // 
            this.wbMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wbMain.Location = new System.Drawing.Point(0, 0);
            this.wbMain.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbMain.Name = "wbMain";
            this.wbMain.Size = new System.Drawing.Size(600, 400);
            this.wbMain.TabIndex = 0;
            // 
            // btn取消
            // 
            this.btn取消.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn取消.Location = new System.Drawing.Point(513, 408);
            this.btn取消.Name = "btn取消";
            this.btn取消.Size = new System.Drawing.Size(75, 23);
            this.btn取消.TabIndex = 1;
            this.btn取消.Text = "关闭";
            this.btn取消.UseVisualStyleBackColor = true;
            this.btn取消.Click += new System.EventHandler(this.btn取消_Click);
            // 
            // frm联系我们
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn取消;
            this.ClientSize = new System.Drawing.Size(600, 440);
            this.Controls.Add(this.btn取消);
            this.Controls.Add(this.wbMain);
            this.Name = "frm联系我们";
            this.Text = "联系我们";
            this.Load += new System.EventHandler(this.frm联系我们_Load);
            this.ResumeLayout(false);
        }

    }
}
