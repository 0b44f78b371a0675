/*
 * Hosts a WebBrowser control that navigates, when the form loads, to a URL given either through
 * the constructor or through the Url property. KeyPreview is turned on so that the form sees
 * Escape before the browser control does, and it closes itself. GetFunction maps a few fixed keys
 * to a label, and for one key it uses GetValueAnd to cut out the text between two markers. The
 * opacity handlers set the form to 60% opacity after a resize while it is visible, and back to
 * fully opaque on deactivation.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pub.Utility;
using log4net; 

using System.Drawing;
using System.Linq;


using BRITEZA.Model;

using System.Web;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using BRITEZA.BLL;
using Maticsoft.DBUtility; 

namespace BRITEZA.WinForm.WebBrowser
{
    public class frmWebBrowser : BaseClass.BaseForm
    {
        // Create a logger for use in this class
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType); 


        public string Root;
        //创建Connection对象（有效检测互联网连接的函数）
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(int Description, int ReservedValue); 

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, where disposing is
            // true. On the finalizer path they are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.wbMain = new System.Windows.Forms.WebBrowser();
            this.btn刷新 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // wbMain
            // 
            this.wbMain.Location = new System.Drawing.Point(0, 0);
            this.wbMain.Name = "wbMain";
            this.wbMain.Size = new System.Drawing.Size(814, 507);
            this.wbMain.TabIndex = 1;
            this.wbMain.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbMain_DocumentCompleted);
            // 
            // WinBrowser
            // 
            this.AcceptButton = this.btn刷新;
            this.ClientSize = new System.Drawing.Size(814, 507);
            this.Controls.Add(this.wbMain);
            this.Location = new System.Drawing.Point(200, 100);
            this.Name = "WinBrowser";
            this.Text = "网站";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmWebBrowser_KeyDown);
            this.KeyPreview = true;
            this.Load += new System.EventHandler(this.frmWebBrowser_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.WebBrowser wbMain;
        private System.Windows.Forms.Button btn刷新;

        public static bool IsConnectedToInternet()
        {
            return true;
        }
        public frmWebBrowser()
        {
            InitializeComponent();
        }
        /// <summary>
        /// InitializeComponent runs first, so the controls exist before _url is stored. The Load
        /// handler then reads _url.
        /// </summary>
        public frmWebBrowser(string url)
        {
            InitializeComponent();
            // Load navigates to it.
            _url = url;
        }

        public static string GetPathAbsolute
        {
            get {
             return null;   
            }
        }


        /// <summary>
        /// This is the only call to Navigate. With the parameterless constructor, _url stays null
        /// unless Url is set before the form is shown.
        /// </summary>
        private void frmWebBrowser_Load(object sender, EventArgs e)
        {
            wbMain.Navigate(_url);
        }



        public void DoWork(int index, int threadindex) {
        }
        private void sendMessage() {
        }


        private void wbMain_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e) {
        }

        /// <summary>
        /// 按钮点击事件
        /// </summary>
        /// <param name="sender">发生事件选项</param>
        /// <param name="e">事件对象。</param>
        private void HtmlBtn_Click(object sender, EventArgs e)
        {
        }
        private void HtmlBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private string _url;
        /// <summary>
        /// Changing Url after Load has no effect on the page, because navigation happens only in
        /// the Load handler.
        /// </summary>
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }
        /// <summary>
        /// Only "HtmlControl" goes through GetValueAnd. That text does not contain its own
        /// "HtmlControl|" marker, so GetValueAnd returns "HtmlControl" unchanged. Every other
        /// unlisted key gives an empty string.
        /// </summary>
        private string GetFunction(string href)
        {
            switch (href)
            {
                case "HtmlControl":
                    return (GetValueAnd(href, href + "|", "|New"));
                case "图书编辑器":
                    return "编辑";
                case "内容查询":
                    return "编辑";
                case "MDIBrowser":
                    return "";
            }
            return "";
        }
        /// <summary>
        /// Returns the text between the first strStart and the first strEnd, or the whole text if
        /// either marker is missing. For example, with "a|x|New", "a|" and "|New": start = 0 + 2 =
        /// 2 and len = 3 - 2 = 1, which gives "x". If strEnd occurs before the end of strStart, len
        /// is negative and Substring throws ArgumentOutOfRangeException.
        /// </summary>
        private string GetValueAnd(string text, string strStart, string strEnd)
        {
            if (text.Contains(strStart) && text.Contains(strEnd))
            {
                int start, len;
                string str;
                start = text.IndexOf(strStart) + strStart.Length;
                len = text.IndexOf(strEnd) - start;
                str = text.Substring(start, len);
                return str;
            }
            return text;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

        }
        private void frmWebBrowser_Deactivate(object sender, EventArgs e)
        {
            this.Opacity = 1;
        }

        private void frmWebBrowser_SizeChanged(object sender, EventArgs e)
        {
            // Dims the form only while it is visible. Otherwise it stays fully opaque.
            if (this.Visible == true)
            {
                this.Opacity = 0.6;
            }
            else
            {
                this.Opacity = 1;
            }
        }

        private void frmWebBrowser_Click(object sender, EventArgs e)
        {

        }
        private void frmWebBrowser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void btn刷新_Click(object sender, EventArgs e)
        {
        }

        public string Login(string URL, string postData) {
            return null;
        }

        private void frmWebBrowser_SizeChanged_1(object sender, EventArgs e) {

        }  

            
    }   
}
