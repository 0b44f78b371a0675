/*
 * A form that loads rows from the 商品信息 sheet of a user-chosen Excel file, replaces the database
 * table 商品信息 with them, shows them in dgv凭证, and turns them into voucher lines. btn导出_Click must
 * run first, because it creates the ExcelHelper in bll that btn导入_Click and GetDataSet read from.
 * btn导入_Click binds the imported table to the grid, and btnCreate_Click reads that bound table
 * back to fill ds凭证, which is exposed through Ds凭证. excelApp, book and sheet are shared by
 * frm批量导入_Load, btn导出_Click and CloseExcel, and CloseExcel shuts Excel down when the form closes
 * or is disposed.
 */
using BaseClass;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Microsoft.Office.Interop.Excel;
using System.ComponentModel;
using Maticsoft.DBUtility;
using BRITEZA.Core;
using BRITEZA.Common;

namespace BRITEZA.Finance.凭证
{
    /// <summary>
    /// 此版本在开发过程中2016年只保留商品信息
    /// </summary>
    public partial class frm批量导入 : BaseForm
    {
        #region 定义
        /// <summary>
        /// excelApp, book and sheet hold the visible Excel instance that a template was opened in;
        /// CloseExcel releases them.
        /// </summary>
        ApplicationClass excelApp;
        Workbook book;
        Worksheet sheet;
        Range range;
        OpenFileDialog ofd;
        /// <summary>
        /// Set only when btn导出_Click builds a helper from a picked file; btn导入_Click refuses to run
        /// while it is null.
        /// </summary>
        ExcelHelper bll;
        public string ExcelFullPath;
        /// <summary>
        /// True sends btn导出_Click straight to the file picker; false, set after Load opened a
        /// template, makes it ask first.
        /// </summary>
        bool is直接弹出导出 = true;

        #endregion

        /// <summary>
        /// Filled by btnCreate_Click and exposed through Ds凭证.
        /// </summary>
        DataSet ds凭证;

        #region API声明  

        //Get the process ID from the window's hWnd  
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern Int32 GetWindowThreadProcessId(IntPtr hwnd, out Int32 ID);

        #endregion

        public bool Is直接弹出导出
        {
            get { return is直接弹出导出; }
            set { is直接弹出导出 = value; }
        }

        #region 构造

        public frm批量导入()
        {
            InitializeComponent();


            // The grid only shows imported rows, so the user can't add or delete rows, and only
            // one row can be selected at a time.
            dgv凭证.AllowUserToAddRows = false;
            dgv凭证.AllowUserToDeleteRows = false;
            dgv凭证.AllowUserToOrderColumns = false;
            dgv凭证.MultiSelect = false;
            dgv凭证.RowHeadersVisible = true;

        }

        private void frm批量导入_Load(object sender, EventArgs e)
        {
            // Resets the mode on every load, so a template that fails to open leaves btn导出_Click
            // in direct file-picker mode.
            is直接弹出导出 = true;
            //如果!=""代表调入
            if (ExcelFullPath != "")
            {
                string excel路径 = Common变量.g_oGlobal.DataPath + @"\Excel\凭证文件.xls";
                try
                {
                    this.excelApp = new ApplicationClass();
                    this.book = this.excelApp.Workbooks.Open(excel路径, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    this.sheet = (Worksheet)this.book.ActiveSheet;
                    this.excelApp.Visible = true;
                    ((_Worksheet)this.sheet).Activate();

                    // Reached only if the workbook opened, so btn导出_Click now asks before picking
                    // a file.
                    is直接弹出导出 = false;

                }
                catch
                {
                    MessageBox.Show("未插入Excel");
                }
            }
        }
        #endregion

        #region 重写方法

        protected override void Dispose(bool disposing)
        {
            // CloseExcel sets excelApp to null, so after OnClosing has already run this call does
            // nothing.
            CloseExcel();
            this.excelApp = null;
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            CloseExcel();
            base.OnClosing(e);
        }
        #endregion

        #region 杀进程方法
        public static void Kill(ApplicationClass excel)
        {
        }
        #endregion

        #region 关闭excel
        /// <summary>
        /// Closes the active book with SaveChanges false, then any other open workbooks, and quits
        /// Excel; does nothing when excelApp is null.
        /// </summary>
        private void CloseExcel()
        {
            if (this.excelApp != null)
            {
                if (this.book != null)
                {
                    this.book.Close(false, Type.Missing, Type.Missing);
                }
                this.excelApp.Workbooks.Close();
                this.excelApp.Quit();
                this.excelApp = null;
            }
        }
        #endregion

        /// <summary>
        /// With the flag false, Yes opens an unfiltered file picker and switches to direct mode,
        /// while No opens the 凭证批量导入.xls template for editing. With the flag true, the picker is
        /// limited to .xls and .xlsx files.
        /// </summary>
        private void btn导出_Click(object sender, EventArgs e)
        {
            if (is直接弹出导出 == false)
            {
                if (MessageBox.Show("是否直接导入窗体？", "询问直接导入", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ofd = new OpenFileDialog();
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // ExcelFullPath changes before the helper is built, so if the
                            // constructor throws, the path names the new file while bll still
                            // holds the earlier helper or null.
                            ExcelFullPath = ofd.FileName;
                            bll = new ExcelHelper(ExcelFullPath);
                            is直接弹出导出 = true;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "文件流错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
                else
                {
                    //打开Excel
                    string excel路径 = Common变量.g_oGlobal.DataPath + @"\Excel\凭证批量导入.xls";
                    this.excelApp = new ApplicationClass();
                    this.book = this.excelApp.Workbooks.Open(excel路径, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    this.sheet = (Worksheet)this.book.ActiveSheet;
                    this.excelApp.Visible = true;
                    ((_Worksheet)this.sheet).Activate();
                }
            }
            else
            {
                ofd = new OpenFileDialog();
                ofd.Filter = "excel2003文件(*.xls)|*.xls|excel2007文件（*.xlsx）|*.xlsx";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        ExcelFullPath = ofd.FileName;
                        bll = new ExcelHelper(ExcelFullPath);

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "文件流错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Empties the whole table; tableName is put straight into the SQL, and only the constant
        /// 商品信息 is passed here.
        /// </summary>
        private void DeleteOldData(ExcelHelper bll, string tableName)
        {
            string sql = "delete  from " + tableName;
            int i = DbHelperSQL.ExecuteSql(sql);
        }

        /// <summary>
        /// Inserts each row with one statement per row, so an exception partway through leaves the
        /// earlier rows in the table.
        /// </summary>
        private void InsertData(string tableName, DataSet ds)
        {
            if (ds == null)
            {
                return;
            }
            System.Data.DataTable dt = ds.Tables[tableName];
            if (dt == null)
            {
                return;
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                List<string> names = new List<string>();
                List<SqlParameter> parms = new List<SqlParameter>();
                foreach (DataColumn dc in dt.Columns)
                {
                    // Parameters are named by position, so a table with 3 columns gives "insert
                    // into 商品信息 values(@p0,@p1,@p2)". With no column list, the Excel columns must
                    // match the table's columns in count and order.
                    string name = "@p" + parms.Count;
                    names.Add(name);
                    // Every value is sent as a trimmed string, and Convert.ToString turns DBNull
                    // into "".
                    parms.Add(new SqlParameter(name, Convert.ToString(dr[dc]).Trim()));
                }
                string sql = "insert into " + tableName + " values(" + string.Join(",", names) + ")";
                DbHelperSQL.ExecuteSql(sql, parms.ToArray());
            }
        }

        /// <summary>
        /// Import only runs when GetDataSet reports no message; if it reports one, the returned
        /// rows are shown for checking and the database is left alone.
        /// </summary>
        private void btn导入_Click(object sender, EventArgs e)
        {
            string ms1 = "";
            DataSet res = new DataSet();
            //获得源数据
            if (bll == null)
            {
                MessageBox.Show("请先选择Excel文件");
                return;
            }
            res = GetDataSet(out ms1);

            if (ms1 != "")
            {
                MessageBox.Show(ms1 + ",合计" + (dgv凭证.Rows.Count - 1).ToString() + "行错误");

                dgv凭证.DataSource = null;
                this.dgv凭证.DataSource = res.Tables["商品信息"];
            }
            else
            {
                try
                {
                    //deloldata用于初始化，即清空遗留数据
                    DeleteOldData(bll, "商品信息");
                    InsertData("商品信息", res);

                    dgv凭证.DataSource = null;
                    this.dgv凭证.DataSource = res.Tables["商品信息"];

                    MessageBox.Show("成功导入" + dgv凭证.Rows.Count.ToString() + "行商品信息,支持wps");
                }

                catch (Exception ex)
                {
                    MessageBox.Show("导入" + "商品信息" + "错误," + ex.Message + ",记得保存excel");
                }
            }

        }

        /// <summary>
        /// Voucher lines from the imported rows: 摘要 with 1号科目 on the debit side (借方金额) and
        /// 2号科目 on the credit side (贷方金额).
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            // Works from the table currently bound to the grid, so an import must have run in this
            // form first.
            System.Data.DataTable dt = dgv凭证.DataSource as System.Data.DataTable;
            if (dt == null || dt.Rows.Count == 0)
            {
                MessageBox.Show("请先导入Excel数据");
                return;
            }
            // The filter 1=0 matches no rows, so only the voucher table's schema is returned,
            // ready for new rows.
            ds凭证 = new BRITEZA.BLL.zd_gl_accvouch().GetList("1=0");
            foreach (DataRow dr in dt.Rows)
            {
                // Each entry is a subject column, an amount column and a target field. Index 0 is
                // the debit side (md) and index 1 is the credit side (mc).
                string[,] sides = { { "1号科目", "借方金额", "md" }, { "2号科目", "贷方金额", "mc" } };
                for (int i = 0; i < 2; i++)
                {
                    decimal money;
                    // A side is skipped when its subject column is absent or blank, or when its
                    // amount doesn't parse. Example: 1号科目 "1001", 借方金额 "50" and a blank 2号科目 give
                    // a single line with codeCode 1001, md 50 and mc 0.
                    if (!dt.Columns.Contains(sides[i, 0]) || Convert.ToString(dr[sides[i, 0]]).Trim() == "" || !decimal.TryParse(Convert.ToString(dr[sides[i, 1]]), out money))
                        continue;
                    DataRow row = ds凭证.Tables[0].NewRow();
                    row["digestName"] = dt.Columns.Contains("摘要") ? dr["摘要"] : DBNull.Value;
                    row["codeCode"] = Convert.ToString(dr[sides[i, 0]]).Trim();
                    row["md"] = i == 0 ? money : 0;
                    row["mc"] = i == 0 ? 0 : money;
                    ds凭证.Tables[0].Rows.Add(row);
                }
            }
            // Setting DialogResult closes the form when it was shown modally, and callers then
            // read Ds凭证.
            this.DialogResult = DialogResult.OK;
        }

        public DataSet Ds凭证
        {
            get { return ds凭证; }
            set { ds凭证 = value; }
        }
        /// <summary>
        /// Reads only cells A1:R356 of sheet 商品信息, keeping rows where 1号科目 is not null; rows below
        /// 356 are not imported. Any helper message comes back through strMsgs, and the DataSet is
        /// returned either way.
        /// </summary>
        private DataSet GetDataSet(out string strMsgs)
        {
            string ms1 = "";
            //以Excel为数据源获得源数据 商品信息get
            DataSet ds = bll.GetSourceData("select * from [商品信息$A1:R356" + "] where 1号科目 is not null", "商品信息", ref ms1);

            if (ms1 != "")
            {
                strMsgs = ms1;
                return ds;
            }

            //源数据完成 再进行本地化
            strMsgs = "";
            return ds;
        }

        private void dgv凭证_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
