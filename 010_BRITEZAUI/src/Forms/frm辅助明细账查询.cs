/*
 * Collects the parameters of an auxiliary ledger query in a fixed dialog: a month range as list
 * positions, an all-periods flag, two inverted display flags, a query type and one or two codes.
 * Callers either pass only the type or preset every value, then read the results through read-only
 * properties after OK or Cancel sets DialogResult. On Load, periods still unselected become
 * January to December, and the code combos are filled from database queries by Fill, which keeps
 * any text already typed. The object radio buttons refill the object combo from the customer, item
 * or person table. The second class lists log rows page by page and deletes them, refusing inserts
 * and updates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Pub.Controls;
using BRITEZA.BLL;
using BaseClass;
using Pub.Controls.DataGridViewHelper;

namespace BRITEZA.UI.Forms
{
    public partial class frm辅助明细账查询 : BaseClass.BaseForm
    {
        /// <summary>
        /// Sets only the query type. The period range, check boxes and codes keep the values
        /// InitializeComponent gives them.
        /// </summary>
        public frm辅助明细账查询(int _查询类型)
        {           
            InitializeComponent();
            this._查询类型 = _查询类型;
        }
        /// <summary>
        /// Presets every option before the form is shown; the Load handler later keeps these values
        /// instead of overwriting them.
        /// </summary>
        public frm辅助明细账查询(int _查询类型, string _codeCode,string _codeCode2, int _periodFrom, int _periodTo,bool _isAll,bool _isShowMdc,bool _isShowMe,bool _isAutoLoad)
        {           
            // The assignments below use the controls, so InitializeComponent has to run first or
            // they hit null fields.
            InitializeComponent();
            this._查询类型 = _查询类型;
            // Periods are list positions in cbFrom and cbTo, not period numbers. A value outside
            // -1 to Items.Count - 1 throws ArgumentOutOfRangeException.
            this.cbFrom.SelectedIndex = _periodFrom;
            this.cbTo.SelectedIndex = _periodTo;
            this.chkAll.Checked = _isAll;
            // These boxes say "do not show", so the flags are inverted: _isShowMdc = true leaves
            // chk不显示余额 unchecked.
            this.chk不显示余额.Checked = !_isShowMdc;
            this.chk不显示发生额.Checked = !_isShowMe;

            // Type 1 puts the code in the customer combo, and types 2 to 4 share cbCodeCode. Any
            // other type leaves both combos unchanged.
            if (_查询类型 == 1)
                this.cbCustomerCode.Text = _codeCode;
            else if (this._查询类型 == 2)
                this.cbCodeCode.Text = _codeCode;
            else if (this._查询类型 == 3)
                this.cbCodeCode.Text = _codeCode;
            else if (this._查询类型 == 4)
                this.cbCodeCode.Text = _codeCode;

            // Only type 4 uses a second code. For every other type _codeCode2 is ignored.
            if (this._查询类型== 4)
            {
                this.cbCodeCode2.Text = _codeCode2;
            }
            this.IsAutoLoad = _isAutoLoad;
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
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbFrom = new System.Windows.Forms.ComboBox();
            this.cbCodeCode = new Pub.Controls.MultiColumnComboBox();
            this.cbCodeCode2 = new Pub.Controls.MultiColumnComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbTo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbCustomerCode = new Pub.Controls.MultiColumnComboBox();
            this.rbt客户 = new System.Windows.Forms.RadioButton();
            this.rbt产品 = new System.Windows.Forms.RadioButton();
            this.rbt供应商 = new System.Windows.Forms.RadioButton();
            this.rbt成员 = new System.Windows.Forms.RadioButton();
            this.chk不显示发生额 = new System.Windows.Forms.CheckBox();
            this.chk不显示余额 = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 21);
            this.label1.Text = "期间从:";
            this.cbFrom.Location = new System.Drawing.Point(90, 20);
            this.cbFrom.Name = "cbFrom";
            this.cbFrom.Size = new System.Drawing.Size(80, 21);
            this.label2.Location = new System.Drawing.Point(180, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 21);
            this.label2.Text = "至";
            this.cbTo.Location = new System.Drawing.Point(205, 20);
            this.cbTo.Name = "cbTo";
            this.cbTo.Size = new System.Drawing.Size(80, 21);
            this.chkAll.Location = new System.Drawing.Point(300, 20);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(90, 21);
            this.chkAll.Text = "全部期间";
            this.rbt客户.Location = new System.Drawing.Point(10, 20);
            this.rbt客户.Name = "rbt客户";
            this.rbt客户.Size = new System.Drawing.Size(60, 21);
            this.rbt客户.Text = "客户";
            this.rbt供应商.Location = new System.Drawing.Point(75, 20);
            this.rbt供应商.Name = "rbt供应商";
            this.rbt供应商.Size = new System.Drawing.Size(70, 21);
            this.rbt供应商.Text = "供应商";
            this.rbt产品.Location = new System.Drawing.Point(150, 20);
            this.rbt产品.Name = "rbt产品";
            this.rbt产品.Size = new System.Drawing.Size(60, 21);
            this.rbt产品.Text = "产品";
            this.rbt成员.Location = new System.Drawing.Point(215, 20);
            this.rbt成员.Name = "rbt成员";
            this.rbt成员.Size = new System.Drawing.Size(60, 21);
            this.rbt成员.Text = "成员";
            this.groupBox1.Location = new System.Drawing.Point(20, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(380, 55);
            this.groupBox1.Text = "辅助对象";
            this.label4.Location = new System.Drawing.Point(20, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 21);
            this.label4.Text = "对象:";
            this.cbCustomerCode.Location = new System.Drawing.Point(90, 120);
            this.cbCustomerCode.Name = "cbCustomerCode";
            this.cbCustomerCode.Size = new System.Drawing.Size(200, 21);
            this.label3.Location = new System.Drawing.Point(20, 153);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 21);
            this.label3.Text = "科目:";
            this.cbCodeCode.Location = new System.Drawing.Point(90, 150);
            this.cbCodeCode.Name = "cbCodeCode";
            this.cbCodeCode.Size = new System.Drawing.Size(140, 21);
            this.cbCodeCode2.Location = new System.Drawing.Point(240, 150);
            this.cbCodeCode2.Name = "cbCodeCode2";
            this.cbCodeCode2.Size = new System.Drawing.Size(140, 21);
            this.chk不显示余额.Location = new System.Drawing.Point(90, 185);
            this.chk不显示余额.Name = "chk不显示余额";
            this.chk不显示余额.Size = new System.Drawing.Size(110, 21);
            this.chk不显示余额.Text = "不显示余额";
            this.chk不显示发生额.Location = new System.Drawing.Point(210, 185);
            this.chk不显示发生额.Name = "chk不显示发生额";
            this.chk不显示发生额.Size = new System.Drawing.Size(120, 21);
            this.chk不显示发生额.Text = "不显示发生额";
            this.btnOK.Location = new System.Drawing.Point(220, 225);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "确定";
            this.btnCancel.Location = new System.Drawing.Point(305, 225);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.rbt客户.Checked = true;
            this.groupBox1.Controls.Add(this.rbt客户);
            this.groupBox1.Controls.Add(this.rbt供应商);
            this.groupBox1.Controls.Add(this.rbt产品);
            this.groupBox1.Controls.Add(this.rbt成员);
            this.cbFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            for (int i = 1; i <= 12; i++)
            {
                this.cbFrom.Items.Add(i + "月");
                this.cbTo.Items.Add(i + "月");
            }
            this.rbt客户.CheckedChanged += new System.EventHandler(this.rbt客户_CheckedChanged);
            this.rbt供应商.CheckedChanged += new System.EventHandler(this.rbt供应商_CheckedChanged);
            this.rbt产品.CheckedChanged += new System.EventHandler(this.rbt产品_CheckedChanged);
            this.rbt成员.CheckedChanged += new System.EventHandler(this.rbt成员_CheckedChanged);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frm辅助明细账查询
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 265);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbFrom);
            this.Controls.Add(this.cbCodeCode);
            this.Controls.Add(this.cbCodeCode2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbTo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbCustomerCode);
            this.Controls.Add(this.chk不显示发生额);
            this.Controls.Add(this.chk不显示余额);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frm辅助明细账查询";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "辅助明细账查询";
            this.Load += new System.EventHandler(this.frm辅助明细账查询_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// On a form shown with ShowDialog, setting DialogResult closes it; AcceptButton and
        /// CancelButton route Enter and Esc to these handlers.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        public int 查询类型
        {
            get
            {
                return _查询类型;
            }
        }
        public bool IsAutoLoad
        {
            get
            {
                return _IsAutoLoad;
            }
            set
            {
                _IsAutoLoad = value;
            }
        }

        public string CodeCode
        {
            get
            {
                // Mirrors the constructor: type 1 reads the object combo, every other type reads
                // cbCodeCode.
                return _查询类型 == 1 ? cbCustomerCode.Text : cbCodeCode.Text;
            }
        }
        public string CodeCode2
        {
            get
            {
                // Returned for every query type, even though only type 4 fills it.
                return cbCodeCode2.Text;
            }
        }

        public int PeriodFrom
        {
            get
            {
                // Zero-based list position, e.g. 3月 gives 2; -1 when nothing is selected.
                return cbFrom.SelectedIndex;
            }
        }

        public int PeriodTo
        {
            get
            {
                return cbTo.SelectedIndex;
            }
        }


        public bool IsAll
        {
            get
            {
                return chkAll.Checked;
            }
        }

        public bool IsShowMdc
        {
            get
            {
                // Inverts the box again, so a value passed to the constructor as _isShowMdc reads
                // back unchanged.
                return !chk不显示余额.Checked;
            }
        }
        public bool IsShowMe
        {
            get
            {
                return !chk不显示发生额.Checked;
            }
        }

        public string CodeCodeSqlSearch
        {
            get
            {
                return _CodeCodeSqlSearch;
            }
        }

        private void rbt客户_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button losing the check as well as the one gaining it;
            // the Checked test lets only the newly chosen button refill the combo.
            if (rbt客户.Checked)
                Fill(cbCustomerCode, "select customerCode from zd_customer order by customerCode");
        }

        private void rbt供应商_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbt产品_CheckedChanged(object sender, EventArgs e)
        {
            if (rbt产品.Checked)
                Fill(cbCustomerCode, "select itemCode from zd_item order by itemCode");
        }

        private void rbt成员_CheckedChanged(object sender, EventArgs e)
        {
            if (rbt成员.Checked)
                Fill(cbCustomerCode, "select personCode from zd_person order by personCode");
        }

        /// <summary>
        /// 期间默认全年, 科目取自科目表 (zd_code), 对象取自客户
        /// </summary>
        private void frm辅助明细账查询_Load(object sender, EventArgs e)
        {
            // Runs after either constructor, so a period the caller set survives; only a combo
            // still at -1 gets index 0 (1月) or Items.Count - 1, which is 11 (12月) for the twelve
            // months added in InitializeComponent.
            if (cbFrom.SelectedIndex < 0)
                cbFrom.SelectedIndex = 0;
            if (cbTo.SelectedIndex < 0)
                cbTo.SelectedIndex = cbTo.Items.Count - 1;
            // Fill restores the text, so a code preset by the constructor stays visible after the
            // list loads.
            Fill(cbCodeCode, "select codeCode from zd_code order by codeCode");
            Fill(cbCodeCode2, "select codeCode from zd_code order by codeCode");
            // rbt客户 is checked in InitializeComponent before its CheckedChanged handler is
            // attached, so that handler never ran and the customer list has to be filled here.
            if (rbt客户.Checked)
                Fill(cbCustomerCode, "select customerCode from zd_customer order by customerCode");
        }

        /// <summary>
        /// 下拉框的编码列表 (保留已填的文字)
        /// </summary>
        private static void Fill(ComboBox box, string strSql)
        {
            // Text is saved before Items.Clear and written back after loading, so a code typed or
            // preset earlier is not lost when the list changes.
            string text = box.Text;
            box.Items.Clear();
            // Each row of the first result table adds its first column as a string item; an empty
            // result leaves the list empty.
            foreach (DataRow row in Maticsoft.DBUtility.DbHelperSQL.Query(strSql).Tables[0].Rows)
                box.Items.Add(row[0].ToString());
            box.Text = text;
        }

        private System.ComponentModel.IContainer components;
        private Button btnOK;
        private Button btnCancel;
        private Label label1;
        private ComboBox cbFrom;
        private Pub.Controls.MultiColumnComboBox cbCodeCode;
        private Pub.Controls.MultiColumnComboBox cbCodeCode2;
        private Label label2;
        private ComboBox cbTo;
        private Label label3;
        private CheckBox chkAll;
        private GroupBox groupBox1;
        private Label label4;
        private Pub.Controls.MultiColumnComboBox cbCustomerCode;
        private RadioButton rbt客户;
        private RadioButton rbt产品;
        private RadioButton rbt供应商;
        private RadioButton rbt成员;
        private CheckBox chk不显示发生额;
        private CheckBox chk不显示余额;

        /// <summary>
        /// Changed only by the second constructor or the setter.
        /// </summary>
        private bool _IsAutoLoad = false;

        /// <summary>
        /// Set only in the constructors; the 查询类型 property exposes it read-only.
        /// </summary>
        private int _查询类型;

        private string _CodeCodeSqlSearch;
    }

    /// <summary>
    /// Data provider of the user log (zd_sysLog): listed and deleted.
    /// </summary>
    internal class 用户日志数据提供 : Pub.Core.Interfaces.IDataManage
    {
        private readonly BRITEZA.BLL.zd_sysLog bll = new BRITEZA.BLL.zd_sysLog();

        /// <summary>
        /// 日志不能新增、修改: 没有空记录、缺省记录
        /// </summary>
        public Pub.Core.Interfaces.iData EmptyData
        {
            get { return null; }
        }

        public Pub.Core.Interfaces.iData DefaultValue
        {
            get { return null; }
        }

        /// <summary>
        /// Updates and inserts are refused by returning false, with no database call.
        /// </summary>
        public bool UpdateData(Pub.Core.Interfaces.iData data)
        {
            return false;
        }
        public bool InsertData(Pub.Core.Interfaces.iData data)
        {
            return false;
        }
        public bool DeleteData(object identity)
        {
            // Log identities are converted as Int64; null becomes 0 and a non-numeric string
            // throws FormatException.
            bll.Delete(Convert.ToInt64(identity));
            return true;
        }
        public Pub.Core.Interfaces.iData GetFromDataRow(DataRow data)
        {
            // Clone copies only the schema, and ImportRow adds a copy of this one row, so the
            // returned object wraps a one-row table of its own.
            DataTable row = data.Table.Clone();
            row.ImportRow(data);
            return new Pub.Core.Interfaces.DBTable(row);
        }

        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // Select() with no filter returns every row of the page, so the list holds DataRow
            // objects.
            return new List<object>(GetDataTable(_SearchSql, _OrderByString, page, size, out allcount).Select());
        }
        /// <summary>
        /// 日志在系统库中 (BLL zd_sysLog), 按页取出, 新的在前
        /// </summary>
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            // A null search becomes an empty string and _OrderByString is not used; paging is
            // applied to the table the BLL returns rather than in the query.
            return Pub.Core.CustomData.Page(bll.GetList(_SearchSql ?? "").Tables[0], page, size, out allcount);
        }

        public string DefaultTableName
        {
            get { return "zd_sysLog"; }
        }
    }
}
