using System;
using System.Data;
using System.Windows.Forms;
using Maticsoft.DBUtility;

namespace BRITEZA.UI.Forms.公用
{
    /// <summary>
    /// The login: the account set (the default database, 默认帐套, or one of zd_account), the user name and
    /// the password, checked against zd_user. On success DialogResult is OK and the account
    /// set's database is the one in use.
    /// </summary>
    public class frmLogin : Form
    {
        public ComboBox cbo帐套;

        public TextBox txt用户名;

        public TextBox txt密码;

        private Button btn登录;

        private Button btn取消;

        /// <summary>The user that logged in.</summary>
        public BRITEZA.Model.zd_user User;

        public frmLogin()
        {
            InitializeComponent();
            DataTable accounts = new BRITEZA.DAL.sys_account().GetList("").Tables[0];
            // the default database (app.config's ConnectionString), which has no zd_account row, comes first
            DataRow main = accounts.NewRow();
            main["accInfoName"] = "默认帐套";
            main["dataPath"] = DbHelperSQL.DataFile(PubConstant.ConnectionString);
            accounts.Rows.InsertAt(main, 0);
            cbo帐套.DisplayMember = "accInfoName";
            cbo帐套.ValueMember = "dataPath";
            cbo帐套.DataSource = accounts;
        }

        /// <summary>The account set chosen: its name (默认帐套 for the default database).</summary>
        public string AccountName
        {
            get { return cbo帐套.Text; }
        }

        /// <summary>
        /// Checks the user name and password; on success switches to the chosen account set's database and
        /// sets the session's year and account set (BaseClass.DBConnection) and logs the login (zd_sysLog).
        /// Returns the message to show when refused, null on success.
        /// </summary>
        public string CheckLogin()
        {
            if (txt用户名.Text.Trim() == "")
                return "请输入用户名";
            BRITEZA.Model.zd_user user = new BRITEZA.DAL.zd_user().GetModel(txt用户名.Text.Trim());
            if (user == null || user.isPass == 0 || (user.userPassword ?? "") != txt密码.Text)
                return "用户名或密码错误";
            if (Convert.ToString(cbo帐套.SelectedValue) != "")
                DbHelperSQL.connectionString = "Data Source=" + cbo帐套.SelectedValue;
            User = user;
            // the session: the set's year (默认帐套, which has no zd_account row: this year) and name
            object years = ((DataRowView)cbo帐套.SelectedItem)["years"];
            BaseClass.DBConnection.NowYear = Convert.ToString(years) == "" ? DateTime.Now.Year : Convert.ToInt32(years);
            BaseClass.DBConnection.NowRegName = AccountName;
            BaseClass.DBConnection.NowUser = new BaseClass.LoginUser { UserCode = user.userCode, UserName = user.userName };
            new BRITEZA.BLL.zd_sysLog().Add(new BRITEZA.Model.LogModel { operateTarget = "登录", operateType = Pub.Core.OperateType.Login, operateDescription = "用户登录", operateResultType = Pub.Core.OperateResultType.Success, addUserId = user.id, remark = AccountName, addTime = DateTime.Now }, AccountName);
            return null;
        }

        private void btn登录_Click(object sender, EventArgs e)
        {
            string message = CheckLogin();
            if (message != null)
            {
                MessageBox.Show(message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.cbo帐套 = new ComboBox();
            this.txt用户名 = new TextBox();
            this.txt密码 = new TextBox();
            this.btn登录 = new Button();
            this.btn取消 = new Button();
            Label label帐套 = new Label { Text = "帐套", Left = 30, Top = 33, Width = 70 };
            Label label用户名 = new Label { Text = "用户名", Left = 30, Top = 73, Width = 70 };
            Label label密码 = new Label { Text = "密码", Left = 30, Top = 113, Width = 70 };
            this.cbo帐套.SetBounds(110, 30, 200, 24);
            this.cbo帐套.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txt用户名.SetBounds(110, 70, 200, 24);
            this.txt密码.SetBounds(110, 110, 200, 24);
            this.txt密码.PasswordChar = '*';
            this.btn登录.SetBounds(110, 160, 90, 30);
            this.btn登录.Text = "登录";
            this.btn登录.Click += new EventHandler(this.btn登录_Click);
            this.btn取消.SetBounds(220, 160, 90, 30);
            this.btn取消.Text = "取消";
            this.btn取消.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.btn登录;
            this.CancelButton = this.btn取消;
            this.Controls.AddRange(new Control[] { label帐套, this.cbo帐套, label用户名, this.txt用户名, label密码, this.txt密码, this.btn登录, this.btn取消 });
            this.ClientSize = new System.Drawing.Size(360, 220);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "用户登录";
        }
    }
}
