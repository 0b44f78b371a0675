/*
 * A scratch form for trying regular expressions. Clicking the button compiles the pattern typed in
 * txtRegex, matches it against the text in txt1, and lists every match in txt2, one per line. An
 * empty pattern or an invalid one stops the click with a message box. GetAllImagesSrc collects
 * image tags of one fixed layout from an HTML string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace BRITEZA.WinForm
{
    public class Test : BaseClass.BaseForm
    {
        public Test()
        {
            InitializeComponent();
        }

        private void btn拼配_Click(object sender, EventArgs e)
        {
            // Clearing txt2 first means that an early return leaves no stale results on screen.
            txt2.Text = "";
            if (txtRegex.Text=="")   
            {
                MessageBoxEx.Show("请输入正则表达式");
                return;
            }
            // The list of image tags is written to txt2 and cleared again before the matches are
            // listed, so only the regex matches are left.
            foreach (string  s in GetAllImagesSrc(txt1.Text) ?? new List<string>())
            {
                txt2.Text += s + "\r\n";
            }
            string 拼配表达式 = txtRegex.Text;
            MatchCollection mc;
            // An invalid pattern throws ArgumentException here; its message is shown and matching stops.
            Regex r;
            try
            {
                r = new Regex(拼配表达式);
            }
            catch (ArgumentException ex)
            {
                MessageBoxEx.Show(ex.Message);
                return;
            }
            txt2.Text = "";
            mc = r.Matches(txt1.Text);
            for (int i = 0; i < mc.Count; i++)
            {
                // Each match value is followed by a CRLF. For example, the pattern \d+ on "a12b3"
                // gives "12\r\n3\r\n".
                txt2.Text +=mc[i].Value +"\r\n";
            }
        }

        /// <summary>
        /// Matches only tags written exactly as &lt;IMG height=N src="..." width=N /&gt;: uppercase
        /// IMG, attributes in that order, and whitespace before the slash. Each entry is the whole
        /// tag, not just the src value. Null or empty input returns null, and no matches returns an
        /// empty list.
        /// </summary>
        public IList<string> GetAllImagesSrc(string strHtml)
        {
            if (!string.IsNullOrEmpty(strHtml))
            {
                string reg = @"<IMG height=\d+ src="".*?"" width=\d+\s+\/>";
                MatchCollection m = Regex.Matches(strHtml, reg);
                IList<string> strs = new List<string>();
                foreach (Match s in m)
                    strs.Add(s.Groups[0].ToString());
                return strs;
            }
            return null;
        }

        private System.ComponentModel.IContainer components;
        private TextBox txtRegex;
        private TextBox txt2;
        private TextBox txt1;
        private Button btn拼配;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Test));
            this.txtRegex = new System.Windows.Forms.TextBox();
            this.txt2 = new System.Windows.Forms.TextBox();
            this.txt1 = new System.Windows.Forms.TextBox();
            this.btn拼配 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtRegex
            // 
            this.txtRegex.Location = new System.Drawing.Point(10, 11);
            this.txtRegex.Name = "txtRegex";
            this.txtRegex.Size = new System.Drawing.Size(195, 21);
            this.txtRegex.TabIndex = 0;
            // 
            // txt2
            // 
            this.txt2.Location = new System.Drawing.Point(221, 227);
            this.txt2.Name = "txt2";
            this.txt2.Size = new System.Drawing.Size(194, 21);
            this.txt2.TabIndex = 1;
            // 
            // txt1
            // 
            this.txt1.Location = new System.Drawing.Point(11, 128);
            this.txt1.Multiline = true;
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(375, 75);
            this.txt1.TabIndex = 2;
            this.txt1.Text = resources.GetString("txt1.Text");
            // 
            // btn拼配
            // 
            this.btn拼配.Location = new System.Drawing.Point(278, 9);
            this.btn拼配.Name = "btn拼配";
            this.btn拼配.Size = new System.Drawing.Size(66, 23);
            this.btn拼配.TabIndex = 3;
            this.btn拼配.Text = "拼配";
            this.btn拼配.UseVisualStyleBackColor = true;
            this.btn拼配.Click += new System.EventHandler(this.btn拼配_Click);
            // 
            // Test
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 557);
            this.Controls.Add(this.btn拼配);
            this.Controls.Add(this.txt1);
            this.Controls.Add(this.txt2);
            this.Controls.Add(this.txtRegex);
            this.Name = "Test";
            this.Text = "Test";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        
        #endregion
    }
}
