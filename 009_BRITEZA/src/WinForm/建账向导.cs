/*
 * Collects the details of a new account set and creates it: its database file, its account rows
 * and, when the login name is not yet taken, its administrator user. On Load the form fills its
 * fields from static values held on t_prov_city_area_street and puts the last ten years into the
 * year box. It then binds the type list before the province list, because every region lookup
 * reads the selected type. The province, city, county and town boxes cascade: a selection change
 * in one rebinds the level below through DataBindChild. Enter in the text fields moves focus along
 * a fixed chain and copies a value into the next field when that field is empty. The finish button
 * checks its inputs in order, then writes everything, and closes with DialogResult.OK only if no
 * step throws, since nothing here catches exceptions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Web;
using BRITEZA.Model;
using Pub.Utility;
using log4net;
using BRITEZA.BLL;
using Pub.Core;
using t_prov_city_area_street = BRITEZA.BLL.t_prov_city_area_street;

namespace WinForm
{
    /// <summary>
    /// Setup form for a new set of books. Pressing Enter in each field moves focus to the next
    /// field and fills some empty fields from the one before.
    /// </summary>
    public class 建账向导 : BaseClass.BaseForm
    {
        public void DoWork(int index, int threadindex) {
        }
        private void sendMessage() {
        }
        private string[] arr;
        /// <summary>
        /// Shared by the province load and by every lower-level rebind in DataBindChild.
        /// </summary>
        private BRITEZA.BLL.t_prov_city_area_street bllprov_city_area_street = new BRITEZA.BLL.t_prov_city_area_street();
        private BRITEZA.BLL.c_DropDownData bllc_DropDownData = new BRITEZA.BLL.c_DropDownData();
        /// <summary>
        /// Used only by GetAllCode to turn a code into the name of a setting.
        /// </summary>
        private BRITEZA.BLL.zd_code bll = new BRITEZA.BLL.zd_code();
        /// <summary>The program's settings: the value stored under a name.</summary>
        private static class BLL1
        {
            /// <summary>
            /// AppSettings gives null for a name that has no entry, so callers get null rather than
            /// an exception.
            /// </summary>
            public static string Read(string name)
            {
                return System.Configuration.ConfigurationManager.AppSettings[name];
            }
        }
        private string strTableName;

        // Create a logger for use in this class
        private static readonly ILog log = LogManager.GetLogger(typeof(建账向导));
        public 建账向导()
        {
            // Must run first, because the controls used on the next line are created here.
            InitializeComponent();
            // The name box gets the shared context menu instead of the default edit menu.
            txtHZName.ContextMenu = TxtContext.TxtContextMenu; 
        }
        [System.Runtime.InteropServices.DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(int Description, int ReservedValue);
        //创建Connection对象（有效检测互联网连接的函数）
        /// <summary>
        /// 判断网络是否正常使用
        /// </summary>
        /// <returns></returns>
        public  bool IsConnectedToInternet()
        {
            // This always reports a connection and never calls InternetGetConnectedState.
            return true;
        }
        /// <summary>
        /// 递归改变控件文本中的若干字符
        /// </summary>
        /// <param name="c">控件</param>
        /// <param name="oldValue">原文本的若干字符</param>
        /// <param name="newValue">新文本中的若干字符</param>
        /// <returns></returns>
        private Control ChangeControlsText(Control c, string oldValue, string newValue)
        {
            // The replacement runs on every control in the tree, containers included, so a match
            // in a group box caption changes as well.
            string temp = c.Text;
            // string.Replace throws when oldValue is empty or null, so callers must pass a
            // non-empty search text.
            temp = temp.Replace(oldValue, newValue);
            c.Text = temp;
            if (c.HasChildren)
            {
                foreach (Control cc in c.Controls)
                {
                    // Recurses depth first. The returned value is ignored, and only the top call's
                    // result is the control that was passed in.
                    ChangeControlsText(cc, oldValue, newValue);
                }
            }
            return c;
        }
        private void panel3_VisibleChanged(object sender, EventArgs e)
        {
        }
        // 得到权限
        private string GetAllCode(string codeCode)
        {
            // Two lookups: the code is first mapped to a setting name, then that name is read from
            // the application settings, so a code with no matching setting yields null.
            return BLL1.Read(bll.Sel_codeJz_CodeName(codeCode));
        }
        // 出版社类型对应取其中的一项
        private void DataBindToCmbType()
        {
            CustemDataSet.c_DropDownDataTable myTable;
            // Type 201 picks which drop-down list is loaded. The first row becomes the default
            // selection.
            myTable = bllc_DropDownData.FillTableType(201);
            cmbType.DataSource = myTable;
            cmbType.ValueMember = myTable.DDDataValueColumn.ColumnName;
            if (myTable.Rows.Count > 0)
            {
                // DDDataValue is parsed as decimal, so a non-numeric value throws here. An empty
                // table leaves the selection untouched.
                cmbType.SelectedValue = decimal.Parse(myTable.Rows[0]["DDDataValue"].ToString());
            }
            // DisplayMember is set after DataSource, so the list briefly shows the items' default
            // text until this line runs.
            cmbType.DisplayMember = myTable.DDDataNameColumn.ColumnName.ToString();
            cmbType.Dock = DockStyle.None;

        }

        protected void getYearAndMonth()
        {
            // The opening year: this year or one of the nine before it; its months follow in cmbYear_SelectedIndexChanged.
            cmbYear.Items.Clear();
            for (int i = DateTime.Now.Year - 9; i <= DateTime.Now.Year; i++)
            {
                cmbYear.Items.Add(i);
            }
            // Selecting the last item, the current year, raises cmbYear_SelectedIndexChanged,
            // which fills the month list before Load continues.
            cmbYear.SelectedIndex = cmbYear.Items.Count - 1;
        }
        private void btDown_Click(object sender, EventArgs e)
        {

        }
        private static bool exepro(string serverip, string dataname)
        {
            // The account set's database: a new SQLite file made from the schema (no server here).
            Maticsoft.DBUtility.DbHelperSQL.Open("Data Source=" + dataname).Dispose();
            // The result is true whenever Open and Dispose return; a failure surfaces as an
            // exception from Open and is not turned into false.
            return true;
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btUp_Click(object sender, EventArgs e)
        {

        }

        private void txtHZName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is the Enter key. An empty login name is copied from the system name, so Enter
            // alone gives a usable default.
            if(e.KeyChar==13)
            {
                if(txtUserName.Text=="")
                {
                    txtUserName.Text = txtHZName.Text;
                }
                // Focus moves on even when the login name was already filled, so existing text is
                // never overwritten.
                txtUserName.Focus();
            }
        }



        private string GetParentCode(string _input)
        {            
            return _input;
           
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbSheng_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataBindChild(cmbSheng, cmbShi);
        }

        private void cmbShi_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataBindChild(cmbShi, cmbXian);
        }

        private void cmbXian_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataBindChild(cmbXian, cmbXiang);
        }

        // The regions under the one chosen in parent (none when nothing is chosen) into child.
        private void DataBindChild(ComboBox parent, ComboBox child)
        {
            System.Data.DataRowView row = parent.SelectedItem as System.Data.DataRowView;
            CustemDataSet.t_prov_city_area_streetDataTable myTable = bllprov_city_area_street.FillTable(Convert.ToString(cmbType.SelectedValue), row == null ? "" : row["code"].ToString());
            // Setting DataSource can raise the child's SelectedIndexChanged, whose handler rebinds
            // the next level down. A new province can therefore flow through city and county down
            // to town.
            child.DataSource = myTable;
            child.DisplayMember = myTable.nameColumn.ColumnName;
            child.ValueMember = myTable.codeColumn.ColumnName;
        }

        private void txtUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Same rule one step on: an empty responsible person is filled from the legal
                // person.
                if (txtZgName.Text == "")
                {
                    txtZgName.Text = txtUserName.Text;
                }
                // Focus jumps to cmbType rather than txtZgName, so the responsible person's Enter
                // handler runs only when that box is reached some other way.
                cmbType.Focus();
            }
        }

        private void txtZgName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Only an empty address is filled. The province comes first, and the city is used
                // only if the address is still empty after that. The check at 175 repeats the
                // first one and never changes the outcome.
                if (txt地址.Text == "")
                {
                    if (cmbSheng.SelectedIndex !=-1)
                    {
                        txt地址.Text = cmbSheng.Text;
                    }
                }
                if (cmbSheng.SelectedIndex != -1)
                {
                    if (txt地址.Text == "")
                    {
                        txt地址.Text = cmbSheng.Text;
                    }
                }
                if (cmbShi.SelectedIndex != -1)
                {
                    if (txt地址.Text == "")
                    {
                        txt地址.Text = cmbShi.Text;
                    }
                }
                txtAcount.Focus();
            }
        }

        private void cmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The month list is rebuilt on every year change, so months from an earlier year never
            // stay in the list.
            cmbMonth.Items.Clear();
            if (cmbYear.Text.ToString().Equals(DateTime.Now.Year.ToString()))
            {
                // For the current year, only months up to today are offered. In May the list is 1
                // to 5.
                for (int i = 1; i <= DateTime.Now.Month; i++)
                {
                    cmbMonth.Items.Add(i);
                }
            }
            // This throws if the year text is not a number. A future year leaves the list empty.
            if (int.Parse(cmbYear.Text.ToString()) < DateTime.Now.Year)
            {
                // Earlier years get all twelve months: i runs from 1 while it is below 13.
                for (int i = 1; i < 13; i++)
                {
                    cmbMonth.Items.Add(i);
                }
            }
            // Selects the latest month offered. With an empty list this sets -1, which clears the
            // selection.
            cmbMonth.SelectedIndex = cmbMonth.Items.Count-1;
        }

        private void cmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtAcount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtPsw.Focus();
            }
        }

        private void txtPsw_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtRePsw.Focus();
            }
        }

        private void txtRePsw_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // This only moves focus; the account is created when button1 is then pressed.
                button1.Focus();
            }
        }

        void PrintLog(OperateResultType 结果, int id, string remark)
        {
            // The remark argument is not written to the log.
            log.Info("设置初始数据：" + 结果 + " " + "设置SessionBllUpdate" + "符合" + id.ToString());
        }

        private string text1;
        public string Text1
        {
            get { return text1; }
            set { text1 = value; }
        }

        private string text2;
        public string Text2
        {
            get { return text2; }
            set { text2 = value; }
        }
        private void DataBindSheng()
        {
            CustemDataSet.t_prov_city_area_streetDataTable myTable;
            // Loads the province list for the type selected in cmbType, so DataBindToCmbType must
            // run first. The "0" argument is passed as is.
            myTable = bllprov_city_area_street.FillTable(cmbType.SelectedValue.ToString(),"0");
            // Binding the province list can raise cmbSheng_SelectedIndexChanged at once, which
            // calls DataBindChild and reads cmbType.SelectedValue again.
            cmbSheng.DataSource = myTable;
            cmbSheng.ValueMember = myTable.codeColumn.ColumnName;
            // Selects the stored province by its code. A change here rebinds the cities under it
            // through the cascade.
            cmbSheng.SelectedValue = t_prov_city_area_street.pType;
            cmbSheng.DisplayMember = myTable.nameColumn.ColumnName.ToString();
            cmbSheng.Dock = DockStyle.None;
        }

        private void 建账向导_Load(object sender, EventArgs e)
        {
            // Replaces the designer's caption, so the access key becomes Alt+D instead of Alt+C.
            btClose.Text = "取消(&Del)";
         
    
            getYearAndMonth();
            txtHZName.Focus();
            // The fields are filled from static values held on t_prov_city_area_street. The fax
            // value goes into the login box.
            txtHZName.Text = t_prov_city_area_street.pName;
            txtZgName.Text = t_prov_city_area_street.pFZRName;
            txt电话.Text =t_prov_city_area_street.pTelephone;
            txt地址.Text = t_prov_city_area_street.pAddress;
            txt机构代码.Text = t_prov_city_area_street.pCode;
            txtAcount.Text = t_prov_city_area_street.pFax;
            dd1.Text = t_prov_city_area_street.pDominantPerson;
            dd2.Text = t_prov_city_area_street.pAccounting;
            dd3.Text = t_prov_city_area_street.pFinaManaPerson;
            dd4.Text = t_prov_city_area_street.pChecker;
            dd5.Text = t_prov_city_area_street.pMemSecPerson;
            dd6.Text = t_prov_city_area_street.pCorruptPerson;

            // Type must be bound before provinces, because DataBindSheng reads
            // cmbType.SelectedValue.
            DataBindToCmbType();
            // By the time this returns, the province cascade has rebound the city, county and town
            // lists for whichever province ended up selected.
            DataBindSheng();

        }
        private void CheckCountNumber()
        {
        }

        private string GetUrlEncode(string input) {
            return null;
        }
       
        public string Login(string URL, string postData) {
            return null;
        }

        private void button1_Click(object sender, EventArgs e) {
            // The checks run in a fixed order, and only the first failure is reported, with focus
            // moved to the field at fault.
            if (txtHZName.Text.Trim() == "")
            {
                BRITEZA.MessageBoxEx.Show("请输入系统名");
                txtHZName.Focus();
                return;
            }
            if (txtAcount.Text.Trim() == "")
            {
                BRITEZA.MessageBoxEx.Show("请输入登录名");
                txtAcount.Focus();
                return;
            }
            // Compared untrimmed and exactly, so two empty passwords pass and a trailing space on
            // one side fails.
            if (txtPsw.Text != txtRePsw.Text)
            {
                BRITEZA.MessageBoxEx.Show("两次输入的密码不一致");
                txtRePsw.Focus();
                return;
            }
            if (cmbYear.Text == "" || cmbMonth.Text == "")
            {
                BRITEZA.MessageBoxEx.Show("请选择启用年月");
                cmbYear.Focus();
                return;
            }
            // The account set: its own database, named ZD_<code>_<year>, and its row in the system database and in its own.
            BRITEZA.DAL.sys_account dalAccount = new BRITEZA.DAL.sys_account();
            BRITEZA.Model.sys_account model = new BRITEZA.Model.sys_account();
            // Three-digit zero padding: a GetMaxId of 7 gives "007", and 1234 keeps all four
            // digits as "1234".
            model.accInfoCode = dalAccount.GetMaxId().ToString("000");
            model.accInfoName = txtHZName.Text.Trim();
            model.companyName = txtHZName.Text.Trim();
            model.ceo = txtUserName.Text;
            model.s_danweilianxiren = txtZgName.Text;
            // Stored trimmed, matching the trimmed check above, so the same string is used for the
            // user lookup below.
            model.accAdminName = txtAcount.Text.Trim();
            model.tel = txt电话.Text;
            model.regAddress = txt地址.Text;
            model.regCode = txt机构代码.Text;
            model.years = cmbYear.Text;
            model.months = cmbMonth.Text;
            // With no type selected the trade id is 0, not an exception.
            model.tradeId = cmbType.SelectedValue == null ? 0 : Convert.ToInt32(cmbType.SelectedValue);
            // Convert.ToString of a null selection gives an empty string, so an unchosen region
            // level is saved as "".
            model.provinceId = Convert.ToString(cmbSheng.SelectedValue);
            model.cityId = Convert.ToString(cmbShi.SelectedValue);
            model.areaId = Convert.ToString(cmbXian.SelectedValue);
            model.v_xiang = Convert.ToString(cmbXiang.SelectedValue);
            // For code "007" the file name is ZD_007_ followed by the year and ".db". The same
            // text is stored as the data table.
            model.dataPath = "ZD_" + model.accInfoCode + "_" + model.years + ".db";
            model.dataTable = model.dataPath;
            // Year and month come from the combo text. Typed non-numeric text throws
            // FormatException here; a month of 5 gives the first day of May of that year.
            model.startTime = new DateTime(int.Parse(model.years), int.Parse(model.months), 1);
            model.isPass = 1;
            model.addTime = DateTime.Now;
            // The database file is opened before any row is written, so a failure here leaves no
            // account row behind.
            exepro(server, model.dataPath);
            // Only the id from this first Add is kept. It becomes the new user's accId below.
            int id = dalAccount.Add(model);
            dalAccount.Add(model, model.dataPath);
            // The account set's administrator logs in with the login name and password given here.
            BRITEZA.DAL.zd_user dalUser = new BRITEZA.DAL.zd_user();
            // An existing user with this login name is left as it is. No user is created, and that
            // user's accId is not changed.
            if (dalUser.GetModel(model.accAdminName) == null)
            {
                BRITEZA.Model.zd_user user = new BRITEZA.Model.zd_user();
                user.userName = model.accAdminName;
                user.realName = txtUserName.Text;
                // The password is stored as typed in the password box.
                user.userPassword = txtPsw.Text;
                user.accId = id;
                user.isPass = 1;
                user.addTime = DateTime.Now;
                dalUser.Add(user);
            }
            PrintLog(OperateResultType.Success, id, model.dataPath);
            // Lets the caller that showed this form as a dialog tell a completed setup from a
            // cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private string server;
        private string name;
        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip created with it; disposing it here releases that
            // tooltip along with the form.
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dd1 = new System.Windows.Forms.DomainUpDown();
            this.dd6 = new System.Windows.Forms.DomainUpDown();
            this.dd5 = new System.Windows.Forms.DomainUpDown();
            this.dd4 = new System.Windows.Forms.DomainUpDown();
            this.dd3 = new System.Windows.Forms.DomainUpDown();
            this.dd2 = new System.Windows.Forms.DomainUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.txt地址 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txt机构代码 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txt电话 = new Pub.Controls.TextBoxEx();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbXiang = new System.Windows.Forms.ComboBox();
            this.cmbXian = new System.Windows.Forms.ComboBox();
            this.cmbShi = new System.Windows.Forms.ComboBox();
            this.cmbSheng = new System.Windows.Forms.ComboBox();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.cmbMonth = new System.Windows.Forms.ComboBox();
            this.cmbYear = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtAcount = new System.Windows.Forms.TextBox();
            this.txtRePsw = new System.Windows.Forms.TextBox();
            this.txtPsw = new System.Windows.Forms.TextBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.txtZgName = new System.Windows.Forms.TextBox();
            this.btClose = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btUp = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btDown = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlButtonBright3d = new System.Windows.Forms.Panel();
            this.txtHZName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlButtonBright3d.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dd1);
            this.groupBox1.Controls.Add(this.dd6);
            this.groupBox1.Controls.Add(this.dd5);
            this.groupBox1.Controls.Add(this.dd4);
            this.groupBox1.Controls.Add(this.dd3);
            this.groupBox1.Controls.Add(this.dd2);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txt地址);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txt机构代码);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(8, 165);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(560, 146);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "领导及单位信息";
            // 
            // dd1
            // 
            this.dd1.Items.Add("");
            this.dd1.Items.Add("赵甲");
            this.dd1.Items.Add("钱乙");
            this.dd1.Items.Add("孙丙");
            this.dd1.Items.Add("周丁");
            this.dd1.Items.Add("吴戊");
            this.dd1.Items.Add("郑己");
            this.dd1.Items.Add("冯庚");
            this.dd1.Items.Add("陈辛");
            this.dd1.Items.Add("褚壬");
            this.dd1.Items.Add("卫癸");
            this.dd1.Items.Add("沈子");
            this.dd1.Items.Add("韩丑");
            this.dd1.Items.Add("杨寅");
            this.dd1.Items.Add("朱卯");
            this.dd1.Items.Add("秦辰");
            this.dd1.Items.Add("尤巳");
            this.dd1.Location = new System.Drawing.Point(104, 16);
            this.dd1.Name = "dd1";
            this.dd1.Size = new System.Drawing.Size(98, 21);
            this.dd1.TabIndex = 10;
            // 
            // dd6
            // 
            this.dd6.Items.Add("");
            this.dd6.Items.Add("赵甲");
            this.dd6.Items.Add("钱乙");
            this.dd6.Items.Add("孙丙");
            this.dd6.Items.Add("周丁");
            this.dd6.Items.Add("吴戊");
            this.dd6.Items.Add("郑己");
            this.dd6.Items.Add("冯庚");
            this.dd6.Items.Add("陈辛");
            this.dd6.Items.Add("褚壬");
            this.dd6.Items.Add("卫癸");
            this.dd6.Items.Add("沈子");
            this.dd6.Items.Add("韩丑");
            this.dd6.Items.Add("杨寅");
            this.dd6.Items.Add("朱卯");
            this.dd6.Items.Add("秦辰");
            this.dd6.Items.Add("尤巳");
            this.dd6.Location = new System.Drawing.Point(306, 114);
            this.dd6.Name = "dd6";
            this.dd6.Size = new System.Drawing.Size(98, 21);
            this.dd6.TabIndex = 15;
            // 
            // dd5
            // 
            this.dd5.Items.Add("");
            this.dd5.Items.Add("赵甲");
            this.dd5.Items.Add("钱乙");
            this.dd5.Items.Add("孙丙");
            this.dd5.Items.Add("周丁");
            this.dd5.Items.Add("吴戊");
            this.dd5.Items.Add("郑己");
            this.dd5.Items.Add("冯庚");
            this.dd5.Items.Add("陈辛");
            this.dd5.Items.Add("褚壬");
            this.dd5.Items.Add("卫癸");
            this.dd5.Items.Add("沈子");
            this.dd5.Items.Add("韩丑");
            this.dd5.Items.Add("杨寅");
            this.dd5.Items.Add("朱卯");
            this.dd5.Items.Add("秦辰");
            this.dd5.Items.Add("尤巳");
            this.dd5.Location = new System.Drawing.Point(104, 114);
            this.dd5.Name = "dd5";
            this.dd5.Size = new System.Drawing.Size(98, 21);
            this.dd5.TabIndex = 14;
            // 
            // dd4
            // 
            this.dd4.Items.Add("");
            this.dd4.Items.Add("赵甲");
            this.dd4.Items.Add("钱乙");
            this.dd4.Items.Add("孙丙");
            this.dd4.Items.Add("周丁");
            this.dd4.Items.Add("吴戊");
            this.dd4.Items.Add("郑己");
            this.dd4.Items.Add("冯庚");
            this.dd4.Items.Add("陈辛");
            this.dd4.Items.Add("褚壬");
            this.dd4.Items.Add("卫癸");
            this.dd4.Items.Add("沈子");
            this.dd4.Items.Add("韩丑");
            this.dd4.Items.Add("杨寅");
            this.dd4.Items.Add("朱卯");
            this.dd4.Items.Add("秦辰");
            this.dd4.Items.Add("尤巳");
            this.dd4.Location = new System.Drawing.Point(410, 64);
            this.dd4.Name = "dd4";
            this.dd4.Size = new System.Drawing.Size(98, 21);
            this.dd4.TabIndex = 13;
            // 
            // dd3
            // 
            this.dd3.Items.Add("");
            this.dd3.Items.Add("赵甲");
            this.dd3.Items.Add("钱乙");
            this.dd3.Items.Add("孙丙");
            this.dd3.Items.Add("周丁");
            this.dd3.Items.Add("吴戊");
            this.dd3.Items.Add("郑己");
            this.dd3.Items.Add("冯庚");
            this.dd3.Items.Add("陈辛");
            this.dd3.Items.Add("褚壬");
            this.dd3.Items.Add("卫癸");
            this.dd3.Items.Add("沈子");
            this.dd3.Items.Add("韩丑");
            this.dd3.Items.Add("杨寅");
            this.dd3.Items.Add("朱卯");
            this.dd3.Items.Add("秦辰");
            this.dd3.Items.Add("尤巳");
            this.dd3.Location = new System.Drawing.Point(306, 64);
            this.dd3.Name = "dd3";
            this.dd3.Size = new System.Drawing.Size(98, 21);
            this.dd3.TabIndex = 12;
            // 
            // dd2
            // 
            this.dd2.Items.Add("");
            this.dd2.Items.Add("赵甲");
            this.dd2.Items.Add("钱乙");
            this.dd2.Items.Add("孙丙");
            this.dd2.Items.Add("周丁");
            this.dd2.Items.Add("吴戊");
            this.dd2.Items.Add("郑己");
            this.dd2.Items.Add("冯庚");
            this.dd2.Items.Add("陈辛");
            this.dd2.Items.Add("褚壬");
            this.dd2.Items.Add("卫癸");
            this.dd2.Items.Add("沈子");
            this.dd2.Items.Add("韩丑");
            this.dd2.Items.Add("杨寅");
            this.dd2.Items.Add("朱卯");
            this.dd2.Items.Add("秦辰");
            this.dd2.Items.Add("尤巳");
            this.dd2.Location = new System.Drawing.Point(104, 64);
            this.dd2.Name = "dd2";
            this.dd2.Size = new System.Drawing.Size(98, 21);
            this.dd2.TabIndex = 11;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(410, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 12);
            this.label16.TabIndex = 6;
            this.label16.Text = "财务负责人：";
            // 
            // txt地址
            // 
            this.txt地址.Location = new System.Drawing.Point(392, 31);
            this.txt地址.Name = "txt地址";
            this.txt地址.Size = new System.Drawing.Size(146, 21);
            this.txt地址.TabIndex = 5;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(341, 31);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 4;
            this.label20.Text = "地    址";
            // 
            // txt机构代码
            // 
            this.txt机构代码.Location = new System.Drawing.Point(104, 31);
            this.txt机构代码.Name = "txt机构代码";
            this.txt机构代码.Size = new System.Drawing.Size(229, 21);
            this.txt机构代码.TabIndex = 3;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 118);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "审核人：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "法定代表人：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(209, 68);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "内部审计负责人：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "主管领导：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "中纪委监察负责人：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(209, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "会计负责人：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(495, 349);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 13);
            this.label7.TabIndex = 0;
            this.label7.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(495, 372);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0, 13);
            this.label10.TabIndex = 0;
            this.label10.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(331, 149);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(89, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "再次输入密码：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(93, 149);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "密码：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(93, 123);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "登录名：";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txt电话);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.cmbXiang);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.cmbXian);
            this.panel3.Controls.Add(this.cmbShi);
            this.panel3.Controls.Add(this.cmbSheng);
            this.panel3.Controls.Add(this.cmbType);
            this.panel3.Controls.Add(this.cmbMonth);
            this.panel3.Controls.Add(this.cmbYear);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Location = new System.Drawing.Point(574, 8);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(277, 200);
            this.panel3.TabIndex = 0;
            this.panel3.VisibleChanged += new System.EventHandler(this.panel3_VisibleChanged);
            // 
            // txt电话
            // 
            this.txt电话.CharRgx = null;
            this.txt电话.Location = new System.Drawing.Point(96, 140);
            this.txt电话.Name = "txt电话";
            this.txt电话.Size = new System.Drawing.Size(180, 21);
            this.txt电话.TabIndex = 30;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(41, 143);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 29;
            this.label17.Text = "电话：";
            // 
            // cmbXiang
            // 
            this.cmbXiang.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbXiang.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbXiang.FormattingEnabled = true;
            this.cmbXiang.Location = new System.Drawing.Point(96, 114);
            this.cmbXiang.Name = "cmbXiang";
            this.cmbXiang.Size = new System.Drawing.Size(180, 20);
            this.cmbXiang.TabIndex = 27;
            // 
            // cmbXian
            // 
            this.cmbXian.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbXian.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbXian.FormattingEnabled = true;
            this.cmbXian.Location = new System.Drawing.Point(96, 88);
            this.cmbXian.Name = "cmbXian";
            this.cmbXian.Size = new System.Drawing.Size(180, 20);
            this.cmbXian.TabIndex = 20;
            this.cmbXian.SelectedIndexChanged += new System.EventHandler(this.cmbXian_SelectedIndexChanged);
            // 
            // cmbShi
            // 
            this.cmbShi.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbShi.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbShi.FormattingEnabled = true;
            this.cmbShi.Location = new System.Drawing.Point(96, 62);
            this.cmbShi.Name = "cmbShi";
            this.cmbShi.Size = new System.Drawing.Size(180, 20);
            this.cmbShi.TabIndex = 12;
            this.cmbShi.SelectedIndexChanged += new System.EventHandler(this.cmbShi_SelectedIndexChanged);
            // 
            // cmbSheng
            // 
            this.cmbSheng.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSheng.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSheng.FormattingEnabled = true;
            this.cmbSheng.Location = new System.Drawing.Point(96, 36);
            this.cmbSheng.Name = "cmbSheng";
            this.cmbSheng.Size = new System.Drawing.Size(180, 20);
            this.cmbSheng.TabIndex = 11;
            this.cmbSheng.SelectedIndexChanged += new System.EventHandler(this.cmbSheng_SelectedIndexChanged);
            // 
            // cmbType
            // 
            this.cmbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(96, 10);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(179, 20);
            this.cmbType.TabIndex = 10;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // cmbMonth
            // 
            this.cmbMonth.Location = new System.Drawing.Point(160, 166);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(57, 20);
            this.cmbMonth.TabIndex = 24;
            this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.cmbMonth_SelectedIndexChanged);
            // 
            // cmbYear
            // 
            this.cmbYear.Location = new System.Drawing.Point(96, 166);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(57, 20);
            this.cmbYear.TabIndex = 23;
            this.cmbYear.SelectedIndexChanged += new System.EventHandler(this.cmbYear_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(41, 117);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 15;
            this.label19.Text = "乡镇：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(41, 91);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 12);
            this.label18.TabIndex = 16;
            this.label18.Text = "区县：";
            // 
            // txtAcount
            // 
            this.txtAcount.Location = new System.Drawing.Point(145, 119);
            this.txtAcount.Name = "txtAcount";
            this.txtAcount.Size = new System.Drawing.Size(125, 21);
            this.txtAcount.TabIndex = 7;
            this.txtAcount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAcount_KeyPress);
            // 
            // txtRePsw
            // 
            this.txtRePsw.Location = new System.Drawing.Point(424, 146);
            this.txtRePsw.Name = "txtRePsw";
            this.txtRePsw.PasswordChar = '*';
            this.txtRePsw.Size = new System.Drawing.Size(125, 21);
            this.txtRePsw.TabIndex = 9;
            this.txtRePsw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRePsw_KeyPress);
            // 
            // txtPsw
            // 
            this.txtPsw.Location = new System.Drawing.Point(144, 146);
            this.txtPsw.Name = "txtPsw";
            this.txtPsw.PasswordChar = '*';
            this.txtPsw.Size = new System.Drawing.Size(125, 21);
            this.txtPsw.TabIndex = 8;
            this.txtPsw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPsw_KeyPress);
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(145, 46);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(411, 21);
            this.txtUserName.TabIndex = 3;
            this.txtUserName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUserName_KeyPress);
            // 
            // txtZgName
            // 
            this.txtZgName.Location = new System.Drawing.Point(145, 82);
            this.txtZgName.Name = "txtZgName";
            this.txtZgName.Size = new System.Drawing.Size(225, 21);
            this.txtZgName.TabIndex = 5;
            this.txtZgName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZgName_KeyPress);
            // 
            // btClose
            // 
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Location = new System.Drawing.Point(395, 3);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(80, 25);
            this.btClose.TabIndex = 22;
            this.btClose.Text = "取消(&C)";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btUp);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.btClose);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Location = new System.Drawing.Point(7, 316);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(564, 33);
            this.panel2.TabIndex = 6;
            // 
            // btUp
            // 
            this.btUp.Enabled = false;
            this.btUp.Location = new System.Drawing.Point(187, 3);
            this.btUp.Name = "btUp";
            this.btUp.Size = new System.Drawing.Size(107, 25);
            this.btUp.TabIndex = 21;
            this.btUp.Text = "导入(&U)";
            this.toolTip1.SetToolTip(this.btUp, "导入账簿数据");
            this.btUp.UseVisualStyleBackColor = true;
            this.btUp.Click += new System.EventHandler(this.btUp_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(300, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 25);
            this.button1.TabIndex = 10;
            this.button1.Text = "完成(&F)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btDown);
            this.panel1.Location = new System.Drawing.Point(-1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(186, 31);
            this.panel1.TabIndex = 21;
            // 
            // btDown
            // 
            this.btDown.Enabled = false;
            this.btDown.Location = new System.Drawing.Point(1, 3);
            this.btDown.Name = "btDown";
            this.btDown.Size = new System.Drawing.Size(179, 25);
            this.btDown.TabIndex = 1;
            this.btDown.Text = "选择库文件(&B)";
            this.toolTip1.SetToolTip(this.btDown, "导出账簿数据");
            this.btDown.UseVisualStyleBackColor = true;
            this.btDown.Click += new System.EventHandler(this.btDown_Click);
            // 
            // pnlButtonBright3d
            // 
            this.pnlButtonBright3d.Controls.Add(this.txtHZName);
            this.pnlButtonBright3d.Controls.Add(this.label4);
            this.pnlButtonBright3d.Controls.Add(this.label3);
            this.pnlButtonBright3d.Controls.Add(this.label2);
            this.pnlButtonBright3d.Controls.Add(this.label1);
            this.pnlButtonBright3d.Controls.Add(this.txtUserName);
            this.pnlButtonBright3d.Controls.Add(this.txtRePsw);
            this.pnlButtonBright3d.Controls.Add(this.txtZgName);
            this.pnlButtonBright3d.Controls.Add(this.label12);
            this.pnlButtonBright3d.Controls.Add(this.label13);
            this.pnlButtonBright3d.Controls.Add(this.label14);
            this.pnlButtonBright3d.Controls.Add(this.txtPsw);
            this.pnlButtonBright3d.Controls.Add(this.groupBox1);
            this.pnlButtonBright3d.Controls.Add(this.panel2);
            this.pnlButtonBright3d.Controls.Add(this.txtAcount);
            this.pnlButtonBright3d.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlButtonBright3d.Location = new System.Drawing.Point(0, 0);
            this.pnlButtonBright3d.Name = "pnlButtonBright3d";
            this.pnlButtonBright3d.Size = new System.Drawing.Size(572, 351);
            this.pnlButtonBright3d.TabIndex = 0;
            // 
            // txtHZName
            // 
            this.txtHZName.Location = new System.Drawing.Point(145, 12);
            this.txtHZName.Name = "txtHZName";
            this.txtHZName.Size = new System.Drawing.Size(411, 21);
            this.txtHZName.TabIndex = 1;
            this.txtHZName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHZName_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(81, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "责任人姓名:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(81, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "法人姓名:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(93, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "系统名:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(117, 123);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "帐:";
            // 
            // 建账向导
            // 
            this.CancelButton = this.btClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 351);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnlButtonBright3d);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Location = new System.Drawing.Point(2, 2);
            this.Name = "建账向导";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "建账向导";
            this.Load += new System.EventHandler(this.建账向导_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlButtonBright3d.ResumeLayout(false);
            this.pnlButtonBright3d.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Created in InitializeComponent as the owner of toolTip1 and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Panel pnlButtonBright3d;
        private TextBox txtHZName;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private TextBox txtZgName;
        private TextBox txtUserName;
        private Button btUp;
        private Button btDown;
        private Button btClose;
        private Button button1;
        private ComboBox cmbShi;
        private ComboBox cmbXian;
        private ComboBox cmbSheng;
        private ComboBox cmbType;
        private Label label7;
        private Label label10;
        private ComboBox cmbMonth;
        private ComboBox cmbYear;
        private Panel panel2;
        /// <summary>
        /// Holds the login name. On Load it is filled with the stored fax value, and the finish
        /// button requires it to be non-empty.
        /// </summary>
        private TextBox txtAcount;
        private Label label12;
        private TextBox txtRePsw;
        private TextBox txtPsw;
        private Label label13;
        private Label label14;
        private ToolTip toolTip1;
        private Panel panel3;
        private GroupBox groupBox1;
        private Label label15;
        private Label label11;
        private Label label9;
        private Label label8;
        private Label label6;
        private Label label5;
        /// <summary>
        /// dd1 to dd6 hold the persons filled on Load. Each one offers the same fixed list of
        /// names, starting with an empty entry.
        /// </summary>
        private DomainUpDown dd1;
        private DomainUpDown dd6;
        private DomainUpDown dd5;
        private DomainUpDown dd4;
        private DomainUpDown dd3;
        private DomainUpDown dd2;
        private Label label16;
        /// <summary>
        /// Filled on Load, then on Enter in txtZgName from the province or city text when it is
        /// still empty.
        /// </summary>
        private TextBox txt地址;
        private Label label20;
        private TextBox txt机构代码;
        private Label label17;
        /// <summary>
        /// The lowest level of the region cascade. Its own selection change rebinds nothing.
        /// </summary>
        private ComboBox cmbXiang;
        private Label label19;
        private Label label18;
        /// <summary>
        /// Filled with the stored telephone value on Load and saved as the account's phone number.
        /// </summary>
        private Pub.Controls.TextBoxEx txt电话;
    }
}
