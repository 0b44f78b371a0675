/*
 * Dialog for choosing an installed printer and editing page settings: orientation, left and top
 * margins, scale, paper width and height, and a count. The settings are stored through
 * PrinterConfigService. On Load it fills the printer list and then copies the saved PrinterConfig
 * into the controls. Each save button builds a new PrinterConfig from the controls and stores it.
 * Both save buttons close the dialog with OK and every other exit closes it with Cancel, so
 * IsPrint is what tells the caller whether to print. The year, period, document code, where clause
 * and summary flag are only stored here for the caller.
 */
using System;
using System.Management;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseClass;
using BRITEZA.BLL;
using BRITEZA.Model;
using System.Drawing.Printing;
using Pub.Utility;
namespace BRITEZA.Report
{
    /// <summary>
    /// 打印设置
    /// </summary>
    public class PrintSet : BaseForm
    {
        private IContainer components;
        private ComboBox cmbPrint;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private Label lbXh;
        private GroupBox groupBox3;
        private PictureBox pictureBox1;
        private Label lbState;
        private Label label6;
        private GroupBox groupBox4;
        private RadioButton rbzx;
        private RadioButton rbhx;
        private GroupBox groupBox5;
        private Label label7;
        private Label label5;
        private TextBox txtT;
        private TextBox txtL;
        private PictureBox picImg;
        private Button btn保存并打印;
        private Button btn取消;
        private NumericUpDown dNum;
        private Button btn保存配置;
        private Label label3;
        private TextBox txtPageRate;
        private GroupBox gpb纸张大小;
        private TextBox txtHeight;
        private TextBox txtWidth;
        private Label label4;
        private Label label8;
        private CheckBox chk使用凭证纸;
        private CheckBox chk重置;
        private PrintDocument prtdoc;

        /// <summary>
        /// Set on Load from the PrintDocument's default printer name, and left null if reading that
        /// name throws.
        /// </summary>
        private string strDefaultPrinter;

        /// <summary>
        /// Set true by save-and-print and false by save-only. Both close with DialogResult.OK, so
        /// this flag is what separates the two outcomes.
        /// </summary>
        private bool isPrint = false;
        ///是否操作了打印
        public bool IsPrint
        {
            get { return isPrint; }
            set { isPrint = value; }
        }
        private bool isShow = false;

        /// <summary>
        /// 是否是打印预览
        /// </summary>
        public bool IsShow
        {
            get { return isShow; }
            set { isShow = value; }
        }
        private bool isPre = false;

        public bool IsPre
        {
            get { return isPre; }
            set { isPre = value; }
        }
        #region 单据考虑到审核后打特定期间的单据显示

        /// <summary>
        /// 年份
        /// </summary>
        private int yesrs;

        public int Years
        {
            get { return yesrs; }
            set { yesrs = value; }
        }
        /// <summary>
        /// 期间
        /// </summary>
        private int period;

        public int Period
        {
            get { return period; }
            set { period = value; }
        }
        /// <summary>
        /// 单据号
        /// </summary>
        private string codeCode;

        public string CodeCode
        {
            get { return codeCode; }
            set { codeCode = value; }
        }
        #endregion

        #region 发现有的报表要求只打印一条或者多条数据时需要传入where条件达到目的

        private string sqlWhere;

        public string SqlWhere
        {
            get { return sqlWhere; }
            set { sqlWhere = value; }
        }
        #endregion

        #region 会计报表的单独处理

        private bool isSummery;

        public bool IsSummery
        {
            get { return isSummery; }
            set { isSummery = value; }
        }

        #endregion

        /// <summary>
        /// Looks up one printer's status through WMI and reports it as a PrinterStatus value.
        /// </summary>
        public static class PrinterCheck
        {
            /// <summary>
            /// 打印机状态
            /// </summary>
            public enum PrinterStatus
            {
                删除或脱机 = 1,
                未知 = 2,
                空闲 = 3,
                正在打印 = 4,
                预热 = 5,
                停止打印 = 6,
                打印中 = 7,
                离线 = 8,
            }

            /// <summary>
            /// Walks every Win32_Printer entry and keeps the result from the last one whose Name
            /// exactly equals PrinterDevice (ordinal, case-sensitive). WorkOffline takes precedence
            /// over PrinterStatus. If nothing matches, the result stays 未知, and any exception also
            /// yields 未知.
            /// </summary>
            public static PrinterStatus GetPrinterStatus(string PrinterDevice)
            {
                PrinterStatus nRet = PrinterStatus.未知;
                try
                {
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"SELECT * FROM Win32_Printer");
                    ManagementObjectCollection objCol = searcher.Get();
                    foreach (ManagementObject printer in objCol)
                    {
                        if (!printer["Name"].Equals(PrinterDevice)) continue;

                        else if ((bool)printer["WorkOffline"])
                            nRet = PrinterStatus.离线;
                        else
                        {
                            // The WMI value is a uint16 and must be unboxed as ushort before the
                            // switch. Values 1 to 8 map by number to the enum members above.
                            switch ((ushort)(printer.Properties["PrinterStatus"].Value))
                            {
                                case 1: nRet = PrinterStatus.删除或脱机; break;
                                case 2: nRet = PrinterStatus.未知; break;
                                case 3: nRet = PrinterStatus.空闲; break;
                                case 4: nRet = PrinterStatus.正在打印; break;
                                case 5: nRet = PrinterStatus.预热; break;
                                case 6: nRet = PrinterStatus.停止打印; break;
                                case 7: nRet = PrinterStatus.打印中; break;
                                case 8: nRet = PrinterStatus.离线; break;
                                default: nRet = (PrinterStatus)(printer.Properties["PrinterStatus"].Value); break;
                            }
                        }
                    }
                }
                catch
                { nRet = PrinterStatus.未知; }
                return nRet;
            }
        }

        public PrintSet()
        {
            InitializeComponent();

            // InitializeComponent must run first because it creates groupBox1, which gets the same
            // background colour as the form.
            this.BackColor = this.groupBox1.BackColor = UIConfig.UIBgColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every handler. KeyPreview is set so that PrintSet_KeyDown
        /// sees shortcuts before the focused control does. The portrait button starts checked, and
        /// picImg starts hidden; it only serves as the image source for the orientation preview.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.cmbPrint = new ComboBox();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.lbXh = new Label();
            this.lbState = new Label();
            this.label6 = new Label();
            this.groupBox3 = new GroupBox();
            this.groupBox4 = new GroupBox();
            this.pictureBox1 = new PictureBox();
            this.rbzx = new RadioButton();
            this.rbhx = new RadioButton();
            this.groupBox5 = new GroupBox();
            this.label5 = new Label();
            this.txtL = new TextBox();
            this.label7 = new Label();
            this.txtT = new TextBox();
            this.label3 = new Label();
            this.txtPageRate = new TextBox();
            this.gpb纸张大小 = new GroupBox();
            this.label4 = new Label();
            this.txtWidth = new TextBox();
            this.label8 = new Label();
            this.txtHeight = new TextBox();
            this.dNum = new NumericUpDown();
            this.chk使用凭证纸 = new CheckBox();
            this.chk重置 = new CheckBox();
            this.picImg = new PictureBox();
            this.btn保存并打印 = new Button();
            this.btn保存配置 = new Button();
            this.btn取消 = new Button();
            this.prtdoc = new PrintDocument();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.gpb纸张大小.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.picImg)).BeginInit();
            ((ISupportInitialize)(this.dNum)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbPrint);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lbXh);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lbState);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(456, 80);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "打印机";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 25);
            this.label1.Name = "label1";
            this.label1.Text = "名称：";
            // 
            // cmbPrint
            // 
            this.cmbPrint.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPrint.Location = new Point(70, 22);
            this.cmbPrint.Name = "cmbPrint";
            this.cmbPrint.Size = new Size(370, 20);
            this.cmbPrint.TabIndex = 0;
            this.cmbPrint.SelectedIndexChanged += new EventHandler(this.cmbPrint_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(15, 52);
            this.label2.Name = "label2";
            this.label2.Text = "型号：";
            // 
            // lbXh
            // 
            this.lbXh.AutoSize = true;
            this.lbXh.Location = new Point(70, 52);
            this.lbXh.Name = "lbXh";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(230, 52);
            this.label6.Name = "label6";
            this.label6.Text = "状态：";
            // 
            // lbState
            // 
            this.lbState.AutoSize = true;
            this.lbState.Location = new Point(285, 52);
            this.lbState.Name = "lbState";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.gpb纸张大小);
            this.groupBox3.Controls.Add(this.chk使用凭证纸);
            this.groupBox3.Controls.Add(this.chk重置);
            this.groupBox3.Controls.Add(this.picImg);
            this.groupBox3.Location = new Point(12, 98);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(456, 170);
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "页面设置";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.pictureBox1);
            this.groupBox4.Controls.Add(this.rbzx);
            this.groupBox4.Controls.Add(this.rbhx);
            this.groupBox4.Location = new Point(10, 20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(140, 110);
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "方向";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(10, 22);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(50, 70);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            // 
            // rbzx
            // 
            this.rbzx.AutoSize = true;
            this.rbzx.Checked = true;
            this.rbzx.Location = new Point(70, 30);
            this.rbzx.Name = "rbzx";
            this.rbzx.TabStop = true;
            this.rbzx.Text = "纵向";
            this.rbzx.CheckedChanged += new EventHandler(this.rbzx_CheckedChanged);
            // 
            // rbhx
            // 
            this.rbhx.AutoSize = true;
            this.rbhx.Location = new Point(70, 62);
            this.rbhx.Name = "rbhx";
            this.rbhx.Text = "横向";
            this.rbhx.CheckedChanged += new EventHandler(this.rbhx_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.txtL);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.txtT);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.txtPageRate);
            this.groupBox5.Location = new Point(160, 20);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(140, 110);
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "边距";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(10, 25);
            this.label5.Name = "label5";
            this.label5.Text = "左：";
            // 
            // txtL
            // 
            this.txtL.Location = new Point(60, 22);
            this.txtL.Name = "txtL";
            this.txtL.Size = new Size(70, 21);
            this.txtL.KeyPress += new KeyPressEventHandler(this.txtL_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(10, 53);
            this.label7.Name = "label7";
            this.label7.Text = "上：";
            // 
            // txtT
            // 
            this.txtT.Location = new Point(60, 50);
            this.txtT.Name = "txtT";
            this.txtT.Size = new Size(70, 21);
            this.txtT.KeyPress += new KeyPressEventHandler(this.txtT_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(10, 81);
            this.label3.Name = "label3";
            this.label3.Text = "比例：";
            // 
            // txtPageRate
            // 
            this.txtPageRate.Location = new Point(60, 78);
            this.txtPageRate.Name = "txtPageRate";
            this.txtPageRate.Size = new Size(70, 21);
            // 
            // gpb纸张大小
            // 
            this.gpb纸张大小.Controls.Add(this.label4);
            this.gpb纸张大小.Controls.Add(this.txtWidth);
            this.gpb纸张大小.Controls.Add(this.label8);
            this.gpb纸张大小.Controls.Add(this.txtHeight);
            this.gpb纸张大小.Controls.Add(this.dNum);
            this.gpb纸张大小.Location = new Point(310, 20);
            this.gpb纸张大小.Name = "gpb纸张大小";
            this.gpb纸张大小.Size = new Size(136, 110);
            this.gpb纸张大小.TabStop = false;
            this.gpb纸张大小.Text = "纸张大小";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(10, 25);
            this.label4.Name = "label4";
            this.label4.Text = "宽：";
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new Point(50, 22);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new Size(76, 21);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(10, 53);
            this.label8.Name = "label8";
            this.label8.Text = "高：";
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new Point(50, 50);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new Size(76, 21);
            // 
            // dNum
            // 
            this.dNum.Location = new Point(50, 78);
            this.dNum.Name = "dNum";
            this.dNum.Size = new Size(76, 21);
            // 
            // chk使用凭证纸
            // 
            this.chk使用凭证纸.AutoSize = true;
            this.chk使用凭证纸.Location = new Point(10, 140);
            this.chk使用凭证纸.Name = "chk使用凭证纸";
            this.chk使用凭证纸.Text = "使用凭证纸";
            // 
            // chk重置
            // 
            this.chk重置.AutoSize = true;
            this.chk重置.Location = new Point(160, 140);
            this.chk重置.Name = "chk重置";
            this.chk重置.Text = "重置";
            this.chk重置.CheckedChanged += new EventHandler(this.chk重置_CheckedChanged);
            // 
            // picImg
            // 
            this.picImg.Location = new Point(310, 136);
            this.picImg.Name = "picImg";
            this.picImg.Size = new Size(20, 20);
            this.picImg.TabStop = false;
            this.picImg.Visible = false;
            // 
            // btn保存并打印
            // 
            this.btn保存并打印.Location = new Point(200, 280);
            this.btn保存并打印.Name = "btn保存并打印";
            this.btn保存并打印.Size = new Size(84, 26);
            this.btn保存并打印.Text = "保存并打印";
            this.btn保存并打印.Click += new EventHandler(this.btn保存并打印_Click);
            // 
            // btn保存配置
            // 
            this.btn保存配置.Location = new Point(292, 280);
            this.btn保存配置.Name = "btn保存配置";
            this.btn保存配置.Size = new Size(84, 26);
            this.btn保存配置.Text = "保存配置";
            this.btn保存配置.Click += new EventHandler(this.btn保存配置_Click);
            // 
            // btn取消
            // 
            this.btn取消.Location = new Point(384, 280);
            this.btn取消.Name = "btn取消";
            this.btn取消.Size = new Size(84, 26);
            this.btn取消.Text = "取消";
            this.btn取消.Click += new EventHandler(this.btn取消_Click);
            // 
            // PrintSet
            // 
            this.ClientSize = new Size(480, 318);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btn保存并打印);
            this.Controls.Add(this.btn保存配置);
            this.Controls.Add(this.btn取消);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintSet";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "打印设置";
            this.Load += new EventHandler(this.PrintSet_Load);
            this.KeyDown += new KeyEventHandler(this.PrintSet_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.gpb纸张大小.ResumeLayout(false);
            this.gpb纸张大小.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.picImg)).EndInit();
            ((ISupportInitialize)(this.dNum)).EndInit();
            this.ResumeLayout(false);
        }
       
        /// <summary>
        /// Ctrl+F or F2 opens the printer list. Ctrl+D or Esc closes the dialog with Cancel, the
        /// same result as the cancel button.
        /// </summary>
        private void PrintSet_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F && e.Control) || e.KeyCode == Keys.F2)
            {
                cmbPrint.DroppedDown = true;
            }
            if (((e.KeyCode == Keys.D && e.Control) || e.KeyCode == Keys.Escape))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Both orientation handlers copy the same picImg image into the preview box.
        /// </summary>
        private void rbzx_CheckedChanged(object sender, EventArgs e)
        {
            pictureBox1.Image = picImg.Image;
        }
        private void rbhx_CheckedChanged(object sender, EventArgs e)
        {
            pictureBox1.Image = picImg.Image;
        }
        private void cmbPrint_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Worked example for "HP LaserJet 1300 [srv]": the name has no "\s" pair, so
                // LastIndexOf gives -1 and str keeps the whole name. Cutting at '[' leaves "HP
                // LaserJet 1300 ", and cutting at the first space leaves "HP". A name with no '['
                // or no space makes Substring throw, and the catch swallows that.
                string strName = cmbPrint.SelectedItem.ToString().Trim();
                string strState = "";
                //在连接为："/server2/HP LaserJet 1300 Series PCL 5" 钟取得断开符 '/' 后的信息，包括倒数第二'\\' 和倒数第一个 '[server2]'两部分
                string str = strName.Substring(strName.LastIndexOf("\\s") + 1, strName.Length - strName.LastIndexOf("\\s") - 1);
                //在str为"HP LaserJet 1300 Series PCL 5 [server2]" 取得倒数第一个 ']'前的信息为机器名
                str = str.Substring(0, str.IndexOf("["));
                //在str为"HP LaserJet 1300 Series PCL 5 " 取得倒数第一个 ' '前的信息为机器名
                string sqlWhere = str.Substring(0, str.IndexOf(" "));
                // Backslashes and single quotes are escaped so that the term can sit inside the
                // quoted WQL LIKE pattern.
                sqlWhere = sqlWhere.Replace("\\", "\\\\").Replace("'", "\\'");

                // The pattern '%term%' matches any printer whose name contains the term, so more
                // than one printer can match.
                ManagementObjectSearcher objMOS = new ManagementObjectSearcher("Select * from Win32_Printer where Name like'%" + sqlWhere + "%'");
                ManagementObjectCollection objMOC = objMOS.Get();
                foreach (ManagementObject objMO in objMOC)
                {
                    // Each match overwrites strState with its Availability value cast to
                    // PrinterStatus, so the last match wins.
                    strState = "打印机状态：" + ((PrinterCheck.PrinterStatus)objMO["Availability"]).ToString();
                }
            }
            catch
            {
                //ignore
            }
        }
       
        
        /// <summary>
        /// 点击保存并打印按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn保存并打印_Click(object sender, EventArgs e)
        {
            // SaveConfig either returns true or throws. Any exception is swallowed here, so a
            // failed save leaves the dialog open and nothing is printed.
            try
            {
                if (SaveConfig())
                {
                    PrintStart(true);
                }
            }
            catch (Exception )
            {
                //已经处理，不再向上抛出
            }
        }

        /// <summary>
        /// 打印前要准备的数据
        /// </summary>
        private void PrintStart(bool isSave)
        {
            // The caller reads IsPrint, IsShow and DialogResult after Close. IsShow is forced
            // false so this request is not taken as a preview.
            this.IsPrint = true;
            this.IsShow = false;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        /// <param name="sender">btn保存</param>
        /// <param name="e">事件对象</param>
        private void btn保存配置_Click(object sender, EventArgs e)
        {
            // SaveConfig is called without a try block here, so an exception from the save
            // propagates out of this handler.
            if (SaveConfig())
            {
                // IsPrint false together with OK tells the caller that the settings were saved but
                // nothing should print.
                IsPrint = false;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// 点击取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn取消_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 检查输入与保存配置
        /// </summary>
        private bool SaveConfig()
        {
     
                // Stores the controls exactly as they stand and returns true. A failure surfaces
                // as an exception rather than as false.
                SaveValueToConfigXml();
                return true;
          
        }

        /// <summary>
        /// 限制左边距的输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtL_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits (48–57), backspace (8) and '-', and swallows every other key,
            // including '.'. As a result, margins can only be typed as whole numbers. Only
            // keystrokes are filtered, so pasted text is not checked.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8 && e.KeyChar != '-')
            {
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// 限制上边距的输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtT_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same filter as the left margin.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8 && e.KeyChar != '-')
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// 将设置的值放到控件中
        /// </summary>
        private void SetValueToControls()
        {
            // Reads the stored configuration and passes it to the overload. A null result leaves
            // the controls at their designer defaults.
            PrinterConfig mc = PrinterConfigService.GetConfig();
            SetValueToControls(mc);
        }
        private void SetValueToControls(PrinterConfig mc)
        {
            if (mc != null)
            {
                //默认的上下左右的边距是按A4纸的
                txtL.Text = mc.ToplistL;
                txtT.Text = mc.ToplistT;
                chk使用凭证纸.Checked = mc.UsePingZhenZhi == "1";
                // An empty Name selects the last printer in the list. With an empty list, Count -
                // 1 is -1, which simply clears the selection.
                if (mc.Name != "")
                {
                    try
                    {
                        cmbPrint.SelectedItem = mc.Name;
                    }
                    catch
                    {
                        ///存在配置完就删除了打印机的情况
                    }
                }
                else
                {
                    cmbPrint.SelectedIndex = cmbPrint.Items.Count - 1;
                }
                // IsZX packs orientation and the reset flag into one code, matching
                // SaveValueToConfigXml: "0" portrait, "1" landscape, "2" portrait with reset, "3"
                // landscape with reset. Any other value leaves the radio buttons unchanged.
                // Checking chk重置 fires its handler, which disables the size and margin inputs.
                if (!string.IsNullOrEmpty(mc.IsZX))
                {
                    if (mc.IsZX == "0")
                    {
                        rbzx.Checked = true;
                        pictureBox1.Image = picImg.Image;
                    }
                    if (mc.IsZX == "1")
                    {
                        rbhx.Checked = true;
                        pictureBox1.Image = picImg.Image;
                    }
                    if (mc.IsZX == "2")
                    {
                        rbzx.Checked = true;
                        pictureBox1.Image = picImg.Image;
                        chk重置.Checked = true;
                    }
                    if (mc.IsZX == "3")
                    {
                        rbhx.Checked = true;
                        pictureBox1.Image = picImg.Image;
                        chk重置.Checked = true;
                    }
                }
                txtPageRate.Text = mc.PageRate;
                txtWidth.Text = mc.Width;
                txtHeight.Text = mc.Height;
                dNum.Text = mc.Num;
            }
        }
       
        /// <summary>
        /// 保存值到文件
        /// </summary>
        private void SaveValueToConfigXml()
        {
            // A new PrinterConfig is built on every save, so fields not assigned here keep the
            // class defaults. With no printer selected, Name is left unset.
            PrinterConfig config = new PrinterConfig();
            config.Width = txtWidth.Text.Trim();
            config.Height = txtHeight.Text.Trim();
            config.Num = dNum.Value.ToString();
            config.ToplistL = txtL.Text.Trim();
            config.ToplistT = txtT.Text.Trim();
            // Checked saves "1" and unchecked saves "2". The loader only tests for "1", so any
            // other stored value loads as unchecked.
            config.UsePingZhenZhi = chk使用凭证纸.Checked ? "1" : "2";
            if (cmbPrint.SelectedItem != null)
            {
                config.Name = cmbPrint.SelectedItem.ToString();
            }
            // Example: landscape with reset checked gives IsZX "3", which SetValueToControls maps
            // back to rbhx plus chk重置.
            if (rbzx.Checked)
            {
                if (chk重置.Checked)
                    config.IsZX = "2";
                else
                    config.IsZX = "0";
            }
            else if (chk重置.Checked)
                config.IsZX = "3";
            else
                config.IsZX = "1";
            config.PageRate = txtPageRate.Text;
            ///保存打印机配置为XML
            PrinterConfigService.SaveConfig(config);
        }
        /// <summary>
        /// 窗体加载时读取配置
        /// </summary>
        private void PrintSet_Load(object sender, EventArgs e)
        {
            try
            {
                // Sets the shared SqlHelper connection string from Config.Connection. Any failure
                // in this handler is caught by the outer catch, so the form still opens.
                SqlHelper.SqlConnectionString = Config.Connection;
                // The printer list must be filled before SetValueToControls, because selecting the
                // saved printer by name needs the items to be present.
                foreach (string printer in PrinterSettings.InstalledPrinters)
                    cmbPrint.Items.Add(printer);
                try
                {
                    // Reading PrinterName can throw when there is no default printer. The inner
                    // catch stops that from skipping the config load below.
                    strDefaultPrinter = prtdoc.PrinterSettings.PrinterName;
                }
                catch
                {
                    //默认打印机不存在，先忽略，否则无法创建窗体 
                }

                SetValueToControls();
            }
            catch
            { }
        }
        /// <summary>
        /// 取消时用原来的值；
        /// </summary>
        private void SaveOldTextToConfigXml()
        {
        }
        private void chk重置_CheckedChanged(object sender, EventArgs e)
        {
            // Checking reset disables the width, height, count and both margin inputs, while the
            // scale box stays editable.
            CtrolControls(!chk重置.Checked);
        }

        private void CtrolControls(bool enabled)
        {
            txtWidth.Enabled = enabled;
            txtHeight.Enabled = enabled;
            dNum.Enabled = enabled;
            txtL.Enabled = enabled;
            txtT.Enabled = enabled;
        }
    }
}
