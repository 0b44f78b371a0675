using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Pub.Class;
using Pub.Core;
using Pub.Core.Interfaces;
using BaseClass;
using BRITEZA.BLL;
using BRITEZA.Common;
using BRITEZA.Model;

namespace BRITEZA.Finance.凭证
{
    /// <summary>
    /// Month-end carry-over screen; only GetMoeny has a body, and the other members are empty or
    /// return null or default.
    /// </summary>
    public class frm月末转账 : BaseForm
    {
        BRITEZA.BLL.zd_gl_accvouch bllAccvouch = new BRITEZA.BLL.zd_gl_accvouch();
        BRITEZA.BLL.zd_code bllCode = new BRITEZA.BLL.zd_code();
        System.Data.DataTable Dt会计科目2;
        public frm月末转账()
        {
            InitializeComponent();
        }

        private void btn取消_Click(object sender, EventArgs e)
        {
        }

        private void frm月末转账_Load(object sender, EventArgs e)
        {
        }

        private void chk全部_Click(object sender, EventArgs e)
        {
        }
        private void btn确定_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Always returns null; any caller of CreatJieZhuan must handle a missing table.
        /// </summary>
        private System.Data.DataTable CreatJieZhuan(int years, int period, string carryOverCode)
        {
            System.Data.DataTable dt = null;
            return dt;
        }
        private System.Data.DataTable fnInsertAccvuch(System.Data.DataRow drCarryOver, System.Data.DataTable dtAccvouch, string codeCode, int bd, int years, int period, string carryOverCode)
        {
            System.Data.DataTable dt = null;
            return dt;
        }

        private void fn统一处理(System.Data.DataTable inputDataTable, System.Data.DataRow drCarryOver, string carryOverCode)
        {
        }

        private DataTable fn合并表格(DataTable inputDataTable1, DataTable inputDataTable2)
        {
            return null;
        }

        private DataTable fn合并凭证(DataTable dtAccvouch, string mdCode, string mcCode)
        {
            return null;
        }
        /// <summary>
        /// Returns DateTime.MinValue, the default, rather than a month end.
        /// </summary>
        public DateTime GetLastDay(int year, int month)
        {
            return default(DateTime);
        }
        /// <summary>
        /// 通过余额获取当月实际金额
        /// </summary>
        private decimal GetMoeny(DataRow drCarryOver, DataRow drCode, int years, int period, out int bd)
        {
            bd = 1;
            decimal money = 0;
            // Orientation "1" forces the debit side and "-1" forces the credit side; any other
            // value picks the side from the sign of MdBalance.
            string orientation = drCarryOver["Orientation"].ToString();
            if (orientation == "1")
            {
                bd = 1;
                orientation = "MdOccurs";
                // LeftRule "1" takes the month's debit occurrences; any other value takes the
                // debit balance.
                if (drCarryOver["LeftRule"].ToString() == "1")
                {
                    money = Convert.ToDecimal(drCode[orientation]);
                }
                else
                {
                    money = Convert.ToDecimal(drCode["MdBalance"]);
                }
            }
            else if (orientation == "-1")
            {
                bd = -1;
                orientation = "McOccurs";
                // RightRule "-1" takes the credit occurrences; any other value takes the credit
                // balance.
                if (drCarryOver["RightRule"].ToString() == "-1")
                {
                    money = Convert.ToDecimal(drCode[orientation]);
                }
                else
                {
                    money = Convert.ToDecimal(drCode["McBalance"]);
                }
            }
            else
            {
                // A debit balance of zero or below falls through to the credit side, so a zero
                // balance gives bd = -1.
                if (Convert.ToDecimal(drCode["MdBalance"]) > 0)
                {
                    bd = 1;
                    orientation = "MdOccurs";
                    if (drCarryOver["LeftRule"].ToString() == "1")
                    {
                        money = Convert.ToDecimal(drCode[orientation]);
                    }
                    else
                    {
                        money = Convert.ToDecimal(drCode["MdBalance"]);
                    }
                }
                else
                {
                    bd = -1;
                    orientation = "McOccurs";
                    if (drCarryOver["RightRule"].ToString() == "-1")
                    {
                        money = Convert.ToDecimal(drCode[orientation]);
                    }
                    else
                    {
                        money = Convert.ToDecimal(drCode["McBalance"]);
                    }

                }
            }
            decimal mOccurs = Convert.ToDecimal(drCode["MdOccurs"]);
            decimal mcOccurs = Convert.ToDecimal(drCode["McOccurs"]);
            // Reading the first character throws IndexOutOfRangeException if LeftRule or RightRule
            // is an empty string.
            if (drCarryOver["LeftRule"].ToString()[0] == '-')
            {
                mOccurs = mOccurs * (-1);
            }
            if (drCarryOver["RightRule"].ToString()[0] == '-')
            {
                mcOccurs = mcOccurs * (-1);
            }
            // Removes the net occurrences after the rule signs are applied. Example: money 500,
            // MdOccurs 200 with LeftRule "1", McOccurs 50 with RightRule "1" gives 500 - (200 -
            // 50) = 350.
            money -= (mOccurs - mcOccurs);
            return money;


        }
        private void btn生成结转凭证_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Always returns null.
        /// </summary>
        public static string GetMenuTitle(string title)
        {
            return null;
        }

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox cmb年;
        private System.Windows.Forms.ComboBox cmb期间;
        private System.Windows.Forms.ComboBox cmb结转类型;
        private System.Windows.Forms.Label lbl年;
        private System.Windows.Forms.Label lbl期间;
        private System.Windows.Forms.Label lbl结转类型;
        private System.Windows.Forms.Button btn确定;
        private System.Windows.Forms.Button btn取消;
        private System.Windows.Forms.CheckBox chk全部;
        private System.Windows.Forms.Button btn生成结转凭证;
        private System.Windows.Forms.CheckBox chb自动审核并记账;
    }
}
