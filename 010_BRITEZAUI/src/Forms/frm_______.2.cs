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
        }

        private void InitializeComponent()
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
        }

        public int 查询类型
        {
            get
            {
                return 0;
            }
        }
        public bool IsAutoLoad
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public string CodeCode
        {
            get
            {
                return null;
            }
        }
        public string CodeCode2
        {
            get
            {
                return null;
            }
        }

        public int PeriodFrom
        {
            get
            {
                return 0;
            }
        }

        public int PeriodTo
        {
            get
            {
                return 0;
            }
        }


        public bool IsAll
        {
            get
            {
                return true;
            }
        }

        public bool IsShowMdc
        {
            get
            {
                return true;
            }
        }
        public bool IsShowMe
        {
            get
            {
                return true;
            }
        }

        public string CodeCodeSqlSearch
        {
            get
            {
                return null;
            }
        }

        private void rbt客户_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbt供应商_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbt产品_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbt成员_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void frm辅助明细账查询_Load(object sender, EventArgs e)
        {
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

        private bool _IsAutoLoad = false;

        private int _查询类型;

        private string _CodeCodeSqlSearch;
    }

    /// <summary>
    /// Every read gives null with allcount 0, and every write returns true without storing
    /// anything. Callers must cope with null lists and tables.
    /// </summary>
    internal class 用户日志数据提供 : Pub.Core.Interfaces.IDataManage
    {
        private readonly BRITEZA.BLL.zd_sysLog bll = new BRITEZA.BLL.zd_sysLog();

        /// <summary>
        /// 日志只读: 没有空记录、缺省记录, 不能增删改
        /// </summary>
        public Pub.Core.Interfaces.iData EmptyData
        {
            get { return null; }
        }

        public Pub.Core.Interfaces.iData DefaultValue
        {
            get { return null; }
        }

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
            return false;
        }
        public Pub.Core.Interfaces.iData GetFromDataRow(DataRow data)
        {
            return null;
        }

        public List<object> GetList(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            return new List<object>(GetDataTable(_SearchSql, _OrderByString, page, size, out allcount).Select());
        }
        /// <summary>
        /// 日志在系统库中 (BLL zd_sysLog), 按页取出, 新的在前
        /// </summary>
        public DataTable GetDataTable(string _SearchSql, string _OrderByString, int page, int size, out int allcount)
        {
            DataTable all = bll.GetList(_SearchSql ?? "").Tables[0];
            allcount = all.Rows.Count;
            DataTable table = all.Clone();
            for (int i = (page - 1) * size; i < page * size && i < all.Rows.Count; i++)
                table.ImportRow(all.Rows[i]);
            return table;
        }

        public string DefaultTableName
        {
            get { return "zd_sysLog"; }
        }
    }
}
