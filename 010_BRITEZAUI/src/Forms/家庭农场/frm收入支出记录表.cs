/*
 * Builds a farm income and expense statement and shows it in the grid. A fixed set of income,
 * expense and net lines carries marker strings, and every customer row from zd_customerinfo with a
 * tax number adds two lines whose figure comes from the stored procedure FGFinanceAnalysisM5.
 * UpdateTwoDataTable turns the markers into amounts, numbering the rows so the following sort
 * keeps their built order. UpdateDataTable pads the table with blank rows to the grid's page size,
 * and addSummery appends a total row last. LoadData runs these steps on the year table from bll收支表
 * for the navigator's date, while frm_Load runs them on an empty table. The Excel handler writes
 * the visible grid out as tab-separated text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.IO;
using Pub.Class;
using Pub.Utility;
using System.Windows.Forms;
using BRITEZA.Common;

namespace BRITEZA.UI.Forms.家庭农场
{
    public partial class frm收入支出记录表 : Pub.Controls.BaseFormList
    {
        private BRITEZA.BLL.zd_hf_shouru bll经营收入 = new BRITEZA.BLL.zd_hf_shouru();
        private BRITEZA.BLL.zd_finance bll财政收入 = new BRITEZA.BLL.zd_finance();
        private BRITEZA.BLL.zd_hf_jingyingzhichu bll经营支出 = new BRITEZA.BLL.zd_hf_jingyingzhichu();
        /// <summary>
        /// Supplies the year table that LoadData reads amounts from; the other three business
        /// objects are not called in this class.
        /// </summary>
        private BRITEZA.BLL.zd_gl_accvouch bll收支表 = new BRITEZA.BLL.zd_gl_accvouch();
        private bool _isTaiZhang;
        /// <summary>
        /// Set from the clock on each load; its two-digit form is the month passed to the stored
        /// procedure.
        /// </summary>
        private int iCurrentMonth;
        private bool isTaiZhang
        {
            get 
            {
                return _isTaiZhang = true;
            }

            set { _isTaiZhang = value; }
        }

        public frm收入支出记录表()
        {
            InitializeComponent();

            dgv.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(GridView_DataBindingComplete);
        }

        /// <summary>
        /// Runs after each data binding; the cast throws InvalidCastException if dgv is not a
        /// Pub.Class.UcDataGridView.
        /// </summary>
        private void GridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            Pub.Class.UcDataGridView ucdgv = (Pub.Class.UcDataGridView)dgv;
            ucdgv.RowHeaderAsSelector = true;
        }


        /// <summary>
        /// Passes the grid itself to the page-setup dialog and blocks until that dialog closes.
        /// </summary>
        private void tsi打印_Click(object sender, EventArgs e)
        {
            //设置页眉页脚
            new 产品收获记录.frm页面设置模态(dgv).ShowDialog();
        }

        /// <summary>
        /// 导出Excel报表
        /// </summary>
        private void tsi导出Excel_Click(object sender, EventArgs e)
        {
            #region
            // The file is plain text with an .xls name: one line per grid row, with cells
            // separated by tab characters.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.DefaultExt = "xls";
            dlg.Filter = "Excel table (*.xls)|*.xls";
            dlg.FileName = this.Text;
            dlg.OverwritePrompt = true;
            // Nothing is written if the user cancels; OverwritePrompt asks before an existing file
            // is replaced.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string fileName = dlg.FileName;
                try
                {
                    FileStream objFileStream;
                    StreamWriter objStreamWriter;
                    string strLine = "";
                    objFileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write);
                    // Encoding.Unicode writes UTF-16 little-endian with a byte order mark, which
                    // lets Excel read the Chinese headers.
                    objStreamWriter = new StreamWriter(objFileStream, System.Text.Encoding.Unicode);
                    // Header line: each visible column's header followed by a tab. With the
                    // designer's columns (id and M4 hidden), this gives 项目, 代码, 收入, 支出 and 备注,
                    // each with a trailing tab.
                    for (int i = 0; i < this.dgv.ColumnCount; i++)
                    {
                        if (this.dgv.Columns[i].Visible == true)
                            strLine = strLine + this.dgv.Columns[i].HeaderText.ToString() + Convert.ToChar(9);
                    }
                    objStreamWriter.WriteLine(strLine);
                    strLine = "";
                    for (int i = 0; i < this.dgv.Rows.Count; i++)
                    {
                        // Column 0 is written before the loop over the rest, so the cells keep the
                        // header's column order; the designer's id column is hidden, so normally
                        // nothing is written here.
                        if (this.dgv.Columns[0].Visible == true)
                        {
                            if (this.dgv.Rows[i].Cells[0].Value == null)
                                strLine = strLine + " " + Convert.ToChar(9);
                            else
                                strLine = strLine + this.dgv.Rows[i].Cells[0].Value.ToString() + Convert.ToChar(9);
                        }


                        for (int j = 1; j < this.dgv.ColumnCount; j++)
                        {
                            if (this.dgv.Columns[j].Visible == true)
                            {
                                // Only a true null becomes a single space; the DBNull cells of
                                // padded rows are not null and write as empty text.
                                if (this.dgv.Rows[i].Cells[j].Value == null)
                                    strLine = strLine + " " + Convert.ToChar(9);
                                else
                                    strLine = strLine + this.dgv.Rows[i].Cells[j].Value.ToString() + Convert.ToChar(9);
                            }
                        }
                        objStreamWriter.WriteLine(strLine);
                        strLine = "";
                    }
                    // Closing the writer first flushes its buffered text to the stream before the
                    // stream is closed.
                    objStreamWriter.Close();
                    objFileStream.Close();
                    MessageBox.Show("保存Excel成功", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    // The file is opened only after the success message has been dismissed.
                    Pub.ProcessObj.OpenFileByProcess(fileName);
                }
                catch (Exception ex)
                {
                    // Any failure to create or write the file shows the error instead of the
                    // success message.
                    Pub.Class.PubMsgClass.ShowErrorMessage(ex);
                }
            }
            #endregion
        }

        private List<string> GetListColumns()
        {
            List<string> dnDelegate = new List<string>();
            foreach (DataGridViewColumn column in this.dgv.Columns)
            {
                if (column.HeaderText != "")
                    dnDelegate.Add(column.HeaderText + "_$" + column.DataPropertyName + "$_");
            }
            return dnDelegate;
        }

        private List<DuiXiangList> GetList()
        {
            List<DuiXiangList> lst = new List<DuiXiangList>();
            foreach (DataRow dr in ((DataTable)dgv.DataSource).Rows)
            {
                List<DuiXiang> lst2 = new List<DuiXiang>();
                foreach (DataGridViewColumn column in this.dgv.Columns)
                {
                    DuiXiang model = new DuiXiang();
                    model.KeyName = column.DataPropertyName;
                    model.ValueName = dr[column.DataPropertyName].ToString();
                    model.ValueType = sql_s.getReportType(column.DataPropertyName);
                    model.TextAlign = sql_s.getReportTextAlign(model.ValueType);
                    lst2.Add(model);
                }
                DuiXiangList lstMo = new DuiXiangList();
                lstMo.Id = Convert.ToInt32(dr["id"]);
                lstMo.ContentObject = lst2;
                lst.Add(lstMo);
            }
            return lst;
        }

        private void frm_Load(object sender, EventArgs e)
        {
            // The seven columns are strings and are named as the grid columns' DataPropertyName
            // values; the table name "list" matches the grid's DataMember.
            DataTable dt = new DataTable();
            dt.TableName = "list";
            dt.Columns.Add("id");
            dt.Columns.Add("bill_date");
            dt.Columns.Add("M1");
            dt.Columns.Add("M2");
            dt.Columns.Add("M3");
            dt.Columns.Add("M4");
            dt.Columns.Add("M5");
            // Statement path: frm_Load and LoadData build the same set of lines.
            if (isTaiZhang == true)
            {
                // Copy then Clear gives dt2 the schema of dt with no rows.
                DataTable dt2 = dt.Copy();
                dt2.Clear();
                DataRow dr;              
                dr = dt2.NewRow();
                // By index, column 1 is the label (bill_date), 2 is M1, 3 is M2 (收入) and 4 is M3
                // (支出). "T" marks a heading, "---" a cell with no figure, and sh$line$side a
                // figure that UpdateTwoDataTable fills in.
                dr[1] = "一、税后收入合计";
                dr[3] = "T";
                dt2.Rows.Add(dr);
                dr = dt2.NewRow();
                dr[1] = "1.农业经营收入";
                dr[2] = "---";
                dr[3] = "sh$1$1";
                dr[4] = "---";
                dt2.Rows.Add(dr);
                dr = dt2.NewRow();
                dr[1] = "2.财政收入";
                dr[2] = "---";
                dr[3] = "sh$2$1";
                dr[4] = "---";
                dt2.Rows.Add(dr);
                dr = dt2.NewRow();
                dr[1] = "3.上车收入";
                dr[2] = "---";
                dr[3] = "sh$3$1";
                dr[4] = "---";
                dt2.Rows.Add(dr);                                   
                dr = dt2.NewRow();
                dr[1] = "二、税后支出合计";
                dr[3] = "T";
                dt2.Rows.Add(dr);
                dr = dt2.NewRow();
                dr[1] = "1.农业经营支出";
                dr[2] = "---";
                dr[3] = "---";
                dr[4] = "sh$1$2";
                dt2.Rows.Add(dr);
                dr = dt2.NewRow();
                dr[1] = "2.管理费用";
                dr[2] = "---";
                dr[3] = "---";
                dr[4] = "sh$2$2";
                dt2.Rows.Add(dr);
                dr = dt2.NewRow();
                dr[1] = "3.上车支出";
                dr[2] = "---";
                dr[3] = "---";
                dr[4] = "sh$3$2";
                dt2.Rows.Add(dr);               
                dr = dt2.NewRow();
                dr[1] = "三、税后净收益";
                dr[2] = "---";
                dr[3] = "T";
                dr[4] = "---";
                dt2.Rows.Add(dr);                                
                // Year and month come from the clock, whatever period the navigator shows.
                iCurrentMonth = System.DateTime.Now.Month;
                // Month 5 becomes "05"; month 11 stays "11".
                string p_M1_s = iCurrentMonth.ToString().PadLeft(2, '0');
                string n_1 = DateTime.Now.Year.ToString();
                DataTable dtTemp = sql_s.getlist("a.TaxNo,a.Name", "zd_customerinfo a", "Type!=4 and IsUsed=0");
                for (int i = 0; i < dtTemp.Rows.Count; i++)
                {
                    object TaxNo = dtTemp.Rows[i]["TaxNo"];
                    // Customers with a null, DBNull or empty tax number get no lines at all.
                    if (TaxNo == null || TaxNo == DBNull.Value || string.IsNullOrEmpty(TaxNo.ToString()))
                    {
                        continue;
                    }
                    List<SqlParameter> up = new List<SqlParameter>{ 
                    new SqlParameter("@n_1",n_1),
                    new SqlParameter("@p_M1_s",p_M1_s),
                    new SqlParameter("@ID", TaxNo)};
                    // Convert.ToInt32 turns a null result into 0 but throws on DBNull or on
                    // non-numeric text.
                    int ld_srmonth = Convert.ToInt32(SqlHelper.ExecuteScalar("[dbo].[FGFinanceAnalysisM5]", up));

                    DataRow dr_save;
                    // Each customer gets two rows with the same label: an income row with its
                    // marker in M2 and an expense row with its marker in M3.
                    dr_save = dt2.NewRow();
                    dr_save[1] = "----其中" + dtTemp.Rows[i]["Name"] + "(" + TaxNo + ")";
                    dr_save[2] = "---";
                    // The procedure's value is embedded in the marker; for 500 this gives
                    // "sh$4$1$500".
                    dr_save[3] = "sh$4$1$" + ld_srmonth + "";                   
                    dr_save[4] = "---";
                    dt2.Rows.Add(dr_save);

                    dr_save = dt2.NewRow();
                    dr_save[1] = "----其中" + dtTemp.Rows[i]["Name"] + "(" + TaxNo + ")";
                    dr_save[2] = "---";                   
                    dr_save[3] = "---";
                    dr_save[4] = "sh$4$2$" + ld_srmonth + "";
                    dt2.Rows.Add(dr_save);
                }
                // dt has no rows here, so each sh$1 to sh$3 marker resolves to 0 and only the
                // customer rows carry figures.
                DataTable dtable = UpdateTwoDataTable(dt, dt2, iCurrentMonth.ToString(), "zt");
                // M1_pxid is unique per row, so the rows keep the order they were built in and the
                // two later sort keys never decide.
                dtable.DefaultView.Sort = "M1_pxid,bill_date_f,M1 asc";
                // ToTable returns a new table that also carries M1_pxid and bill_date_f, which
                // makes nine columns.
                DataTable dtb = dtable.DefaultView.ToTable();
                // Padding comes before the total, so the total row ends up below the blank rows.
                DataTable recordTable = UpdateDataTable(dtb);
                dgv.DataSource = addSummery(recordTable);
            }
            else
            {
                DataTable recordTable = UpdateDataTable(dt);
                dgv.DataSource = addSummery(recordTable);
            }
        }

        /// <summary>
        /// Adds a total row to the table passed in and returns that same table; the total row has
        /// id 9999 and the label 合 计.
        /// </summary>
        private DataTable addSummery(DataTable dt2)
        {
            if (isTaiZhang == true)
            {
                DataRow dr = dt2.NewRow();
                dr[0] = 9999;
                dr[1] = "合      计";
                // j runs from M2 to the next-to-last column. With frm_Load's nine columns this
                // covers columns 3 to 7, which includes M1_pxid, so the row numbers are summed as
                // well.
                for (int j = 3; j <= dt2.Columns.Count - 2; j++)
                {
                    // Sums column j over every row, for example income 1200 plus a customer's 500
                    // gives 1700. Headings, "---" cells and blank padded rows are passed over.
                    int temp = 0;
                    int num = 1;
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        object[] fill = new Object[] { "---", "T", DBNull.Value };
                        // Array.IndexOf compares with Equals, so string cells equal to "---" or
                        // "T", and the empty cells of padded rows, match by value.
                        if (Array.IndexOf(fill, dt2.Rows[i][j]) > -1)
                            continue;
                        else
                        {
                            // Any other text, such as a marker string, must parse as an integer or
                            // the conversion throws.
                            temp += Convert.ToInt32(dt2.Rows[i][j]);
                            num++;
                        }
                    }
                    // The sum is written into the total row; in frm_Load's string columns it is
                    // stored as its text.
                    dr[j] = temp;
                }
                dt2.Rows.Add(dr);
            }
            else
            {
                // Other path: the total row is added first, with nulls in M1 and M2 and "---" in
                // M3 to M5.
                dt2.Rows.Add(new Object[] { 9999, "合      计", null, null, "---", "---", "---" });
                // These sums loop over every row, including the total row just added, and skip
                // only "---" and "T" cells.
                for (int j = 2; j <= 5; j++)
                {
                    int temp = 0;
                    int num = 1;
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        object[] fill = new Object[] { "---", "T" };
                        if (Array.IndexOf(fill, dt2.Rows[i][j]) > -1)
                            continue;
                        else
                        {
                            temp += Convert.ToInt32(dt2.Rows[i][j]);
                            num++;
                        }
                    }
                    dt2.Rows[dt2.Rows.Count - 1][j] = temp;
                }
                //计算平均
                for (int j = 4; j <= 5; j++)
                {
                    // Columns 4 and 5 get an average of the counted cells. For example, 10, 20 and
                    // 4 give 34/3, which rounds to 11.33; Math.Round by default rounds midpoints
                    // to even.
                    int temp = 0;
                    int num = 0;
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        if (dt2.Rows[i][j] == null)
                            continue;
                        else if (dt2.Rows[i][j].ToString() == "T")
                            continue;
                        else if (dt2.Rows[i][j] == DBNull.Value)
                            continue;
                        else
                        {
                            temp += Convert.ToInt32(dt2.Rows[i][j]);
                            num++;
                        }
                    }
                    // A zero sum writes 0.00 directly; with no counted cells, 0/0 as doubles would
                    // give NaN.
                    if (temp == 0)
                        dt2.Rows[dt2.Rows.Count - 1][j] = 0.00;
                    else
                        dt2.Rows[dt2.Rows.Count - 1][j] = Math.Round(Convert.ToDouble(temp) / Convert.ToDouble(num), 2);
                }
            }
            return dt2;
        }

        /// <summary>
        /// Adds blank rows until the table holds dgv.PageSize rows. For example, page size 30 with
        /// 12 rows adds 18 rows, while a table at or above the page size is left as it is.
        /// </summary>
        private DataTable UpdateDataTable(DataTable dt)
        {
            // LoadData sets PageSize before calling this; frm_Load uses whatever value the grid
            // already holds.
            int pageSize = dgv.PageSize;
            int rowcount = dt.Rows.Count;
            DataRow dr;
            if (rowcount < pageSize)
            {
                for (int i = 1; i <= pageSize - rowcount; i++)
                {
                    dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }        

        private string GetLetter(int i)
        {
            string idd = "A";
            if (i == -1 || i == 0 || i == 26 || i == 52)
                return "";
            if (i <= 26)
                return (((char)('A' - 1 + i)).ToString());
            if (i / 26 == 1)
                return idd + (((char)(i - 26 + 'A' - 1)).ToString());
            else if (i / 26 == 2)
                return (((char)(i - 26 * 2 + 'A' - 1)).ToString());
            if (i / 26 == 3)
                return (((char)(i - 26 * 3 + 'A' - 1)).ToString());
            return idd;
        }

        /// <summary>
        /// Puts the month's figures in place of the markers: sh$line$side takes the amounts of the accounts in
        /// dt1 named as the line ("1.农业经营收入": the account 农业经营收入), side 1 (收入) their credit (M2),
        /// side 2 (支出) their debit (M3), the month-end carry-over on the other side not taken off; sh$4$side$n
        /// takes the customer's balance n on its side. M1_pxid keeps
        /// the rows in the statement's order under the sort.
        /// </summary>
        public DataTable UpdateTwoDataTable(DataTable dt1, DataTable dt2, string column1, string column2)
        {
            // M1_pxid records each row's build position for the caller's sort; bill_date_f is left
            // empty.
            dt2.Columns.Add("M1_pxid", typeof(int));
            dt2.Columns.Add("bill_date_f");
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                DataRow dr = dt2.Rows[i];
                dr["M1_pxid"] = i;
                // Only M2 and M3 can hold markers.
                for (int j = 3; j <= 4; j++)
                {
                    // "sh$1$1" splits into sh, 1 and 1. "T" gives just "T", and a DBNull cell
                    // gives "", so neither matches "sh".
                    string[] mark = dr[j].ToString().Split('$');
                    if (mark[0] != "sh")
                        continue;
                    // Side 1 (income) gives sign +1; any other side gives -1.
                    int sign = mark[2] == "1" ? 1 : -1;
                    decimal amount = 0;
                    if (mark.Length > 3)
                        amount = Math.Max(sign * Convert.ToDecimal(mark[3]), 0);
                    else
                    {
                        // Takes the label after the first '.': "1.农业经营收入" becomes 农业经营收入. With no
                        // '.', IndexOf returns -1 and the whole label is used.
                        string name = dr[1].ToString().Substring(dr[1].ToString().IndexOf('.') + 1);
                        // Every dt1 row whose bill_date equals that name adds to the total, so
                        // duplicates add up and no match leaves 0.
                        foreach (DataRow row in dt1.Rows)
                            if (row["bill_date"].ToString() == name)
                                amount += Convert.ToDecimal(row[sign == 1 ? "M2" : "M3"]);
                    }
                    // Convert.ToInt32 on a decimal rounds midpoints to even: 2.5 becomes 2 and 3.5
                    // becomes 4. A value outside the int range throws OverflowException.
                    dr[j] = Convert.ToInt32(amount);
                }
            }
            return dt2;
        }

        /// <summary>
        /// Rebuilds the statement for the navigator's date and binds it, following frm_Load's steps
        /// but on the year table bll收支表 returns.
        /// </summary>
        public override void LoadData()
        {

            try
            {
                // The wait cursor is used only when the parent form has an MDI parent; the finally
                // block applies the same test to clear it.
                if (ParentForm.MdiParent != null)
                    this.UseWaitCursor = true;
                string date = baseNavigator1.DateSearch;
                // An empty navigator date falls back to the current month, in the navigator's own
                // yyyyMMdd form, which the year and the page size below read.
                if (string.IsNullOrEmpty(date))
                    date = DateTime.Now.ToString("yyyyMM") + "01";
                // The first four characters of the yyyyMMdd date give the year.
                string year = date.Substring(0, 4);

                // The page size is 15 plus 15 times the date's eighth character: "20240501" gives
                // 30 and "20240515" gives 90. A non-digit or a shorter string throws, and the
                // catch below shows the error.
                dgv.PageSize = 15 + Convert.ToInt32(date.Substring(7, 1)) * 15;

                // Only the first table of the returned set is used.
                DataTable dt = bll收支表.GetListByYear(year, date).Tables[0];
                // The labels and markers are written by column index, so the table from
                // GetListByYear needs at least five columns in the order frm_Load uses.
                if (isTaiZhang == true)
                {
                    DataTable dt2 = dt.Copy();
                    dt2.Clear();
                    DataRow dr;
                    dr = dt2.NewRow();
                    dr[1] = "一、税后收入合计";
                    dr[3] = "T";
                    dt2.Rows.Add(dr);
                    dr = dt2.NewRow();
                    dr[1] = "1.农业经营收入";
                    dr[2] = "---";
                    dr[3] = "sh$1$1";
                    dr[4] = "---";
                    dt2.Rows.Add(dr);
                    dr = dt2.NewRow();
                    dr[1] = "2.财政收入";
                    dr[2] = "---";
                    dr[3] = "sh$2$1";
                    dr[4] = "---";
                    dt2.Rows.Add(dr);
                    dr = dt2.NewRow();
                    dr[1] = "3.上车收入";
                    dr[2] = "---";
                    dr[3] = "sh$3$1";
                    dr[4] = "---";
                    dt2.Rows.Add(dr);                                                            
                    dr = dt2.NewRow();
                    dr[1] = "二、税后支出合计";
                    dr[3] = "T";
                    dt2.Rows.Add(dr);
                    dr = dt2.NewRow();
                    dr[1] = "1.农业经营支出";
                    dr[2] = "---";
                    dr[3] = "---";
                    dr[4] = "sh$1$2";
                    dt2.Rows.Add(dr);
                    dr = dt2.NewRow();
                    dr[1] = "2.管理费用";
                    dr[2] = "---";
                    dr[3] = "---";
                    dr[4] = "sh$2$2";
                    dt2.Rows.Add(dr);
                    dr = dt2.NewRow();
                    dr[1] = "3.上车支出";
                    dr[2] = "---";
                    dr[3] = "---";
                    dr[4] = "sh$3$2";
                    dt2.Rows.Add(dr);                                     
                    dr = dt2.NewRow();
                    dr[1] = "三、税后净收益";
                    dr[2] = "---";
                    dr[3] = "T";
                    dr[4] = "---";
                    dt2.Rows.Add(dr);                    
                    // The customer figures use the clock's current year and month, while dt above
                    // follows the navigator date.
                    iCurrentMonth = DateTime.Now.Month;
                    string p_M1_s = iCurrentMonth.ToString().PadLeft(2, '0');
                    string n_1 = DateTime.Now.Year.ToString();
                    DataTable dtTemp = sql_s.getlist("a.TaxNo,a.Name", "zd_customerinfo a", "Type!=4 and IsUsed=0");
                    for (int i = 0; i < dtTemp.Rows.Count; i++)
                    {
                        object TaxNo = dtTemp.Rows[i]["TaxNo"];
                        if (TaxNo == null || TaxNo == DBNull.Value || string.IsNullOrEmpty(TaxNo.ToString()))
                        {
                            continue;
                        }
                        List<SqlParameter> up = new List<SqlParameter>{ 
                        new SqlParameter("@n_1",n_1),
                        new SqlParameter("@p_M1_s",p_M1_s),
                        new SqlParameter("@ID", TaxNo)};
                        int ld_srmonth = Convert.ToInt32(SqlHelper.ExecuteScalar("[dbo].[FGFinanceAnalysisM5]", up));

                        DataRow dr_save;
                        dr_save = dt2.NewRow();
                        dr_save[1] = "----其中" + dtTemp.Rows[i]["Name"] + "(" + TaxNo + ")";
                        dr_save[2] = "---";
                        dr_save[3] = "sh$4$1$" + ld_srmonth + "";
                        dr_save[4] = "---";
                        dt2.Rows.Add(dr_save);

                        dr_save = dt2.NewRow();
                        dr_save[1] = "----其中" + dtTemp.Rows[i]["Name"] + "(" + TaxNo + ")";
                        dr_save[2] = "---";
                        dr_save[3] = "---";
                        dr_save[4] = "sh$4$2$" + ld_srmonth + "";
                        dt2.Rows.Add(dr_save);

                    }

                    // UpdateTwoDataTable fills dt2 from dt; the month and "zt" have no effect on the
                    // result.
                    DataTable dtable = UpdateTwoDataTable(dt, dt2, iCurrentMonth.ToString(), "zt");
                    dtable.DefaultView.Sort = "M1_pxid,bill_date_f,M1 asc";
                    DataTable dtb = dtable.DefaultView.ToTable();
                    DataTable recordTable = UpdateDataTable(dtb);
                    dgv.DataSource = addSummery(recordTable);
                }
                else
                {
                    DataTable recordTable = UpdateDataTable(dt);
                    dgv.DataSource = addSummery(recordTable);
                }

            }
            catch (Exception ex)
            {
                // An exception thrown before dgv.DataSource is set leaves the previous data in the
                // grid.
                Pub.Class.PubMsgClass.ShowErrorMessage(ex);
            }
            finally
            {
                if (ParentForm.MdiParent != null)
                    this.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Overrides the list form's delete so that it does nothing, leaving the statement rows as
        /// they are.
        /// </summary>
        public override void DeleteCurrent()
        {
            return;
        }

        /// <summary>
        /// 类 数据属性 (就是一列)
        /// </summary>
        private class DuiXiang
        {
            /// <summary>
            /// 键(列名)
            /// </summary>
            public string KeyName { get; set; }
            /// <summary>
            /// 值(字段名)
            /// </summary>
            public string ValueName { get; set; }

            /// <summary>
            /// 类型
            /// </summary>
            public string ValueType { get; set; }
            /// <summary>
            /// 对齐
            /// </summary>
            public string TextAlign { get; set; }


        }

        /// <summary>
        /// 类 数据属性列表  (就是一行)
        /// </summary>
        private class DuiXiangList
        {
            public int Id { get; set; }

            public List<DuiXiang> ContentObject { get; set; }
        }
    }
}
