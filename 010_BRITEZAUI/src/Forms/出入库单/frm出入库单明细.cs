/*
 * Runs one stock-in or stock-out slip in a WinForms form: entering, saving, auditing and
 * unauditing it, deleting it and printing it. On load, initContent labels the form for
 * DanJuLeiXing and makes a new slip number. UpdateControls then fills the header for the current
 * formModel. BindDataToGrid shows the lines of the "子表" table of ds出入库单. Cell edits recompute each
 * line's amount and the slip total. Saving goes through ValidateControls, GetValues (which
 * rebuilds the "主表" and "子表" tables) and bll.UpdateData, and afterwards reloads the slip in 缺省
 * mode. Audit and unaudit reread the slip's row and rewrite its state column (0, 1 or 2, as the
 * messages describe). ds出入库单, formModel and the query window are shared by all handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Pub.Class;
using Pub.Controls;
using Pub.Controls.DataGridViewHelper;
using Pub.Controls.DataWindow;
using Maticsoft.DBUtility;
using BRITEZA.BLL;
using ZdClass;
using BRITEZA.Model;
using BRITEZA.UI.Forms.公用;
using BaseClass;

namespace BRITEZA.UI.Forms.出入库单
{
    /// <summary>
    /// Holds one slip at a time in ds出入库单. DanJuLeiXing must be set before the form loads, because
    /// initContent, GetValues and the printing read it.
    /// </summary>
    public class frm出入库单明细 : BaseClass.BaseForm
    {
        private static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(typeof(frm出入库单明细));

        private IContainer components;
        private ToolStrip tsp菜单;
        private ToolStripButton tsp预览;
        private ToolStripButton tsb添加;
        private ToolStripButton tsb插入分录;
        private ToolStripButton tsb删除分录;
        private ToolStripButton tsb删除;
        private ToolStripButton tsb审核;
        private Panel pnl标题;
        private Label lbl合作社名称;
        private Panel pnl底部;
        private Panel pnlGrid;
        private Panel pnl出入库单内容头部;
        private Pub.Controls.TextBoxEx txt出入库金额;
        private Label lbl出入库金额;
        private Label lbl出入库单号;
        private DateTimePicker txt制单日期;
        private Label lbl出入库时间;
        private Panel pnlGrid2;
        private Pub.Controls.TextBoxEx txt出入库单号;
        private Pub.Controls.TextBoxEx txt制单人;
        private Label lbl制单人;
        private Pub.Controls.TextBoxEx txt审核人;
        private Label lbl审核人;
        private Button btn保存;
        private ToolStripButton tsp放弃;
        /// <summary>
        /// The columns are fixed in InitializeComponent with AutoGenerateColumns off, so the cell
        /// names the code uses ("zongjine", "price", "id", ...) must match the columns' Name
        /// values.
        /// </summary>
        private DataGridViewEx dgv出入库单;
        private ToolStripButton tsb批量审核;
        private ToolStripButton tsb查询;
        private ToolStripButton tsp保存;
        private Button btn取消;
        private Label lbl来源单号;
        private ToolStripSplitButton tsb打印;
        private Label lbl出入库单;
        private Pub.Controls.MultiColumnComboBox cmb供应商;
        private Label lbl供应商;
        /// <summary>
        /// For a line's item, the code is held in the cell's DWSetting.DisplayMemberValue;
        /// GetValues saves that value as the line's itemCode.
        /// </summary>
        private DataGridViewDataWindowColumn itemName;
        private DataGridViewTextBoxColumn guiGe;
        private DataGridViewTextBoxColumn danWei;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn shuLiang;
        private DataGridViewTextBoxColumn zongjine;
        /// <summary>
        /// As with itemName, the warehouse code sits in DWSetting.DisplayMemberValue; GetValues
        /// refuses to save a line whose value is empty or "0".
        /// </summary>
        private DataGridViewDataWindowColumn cangkuName;
        /// <summary>
        /// A hidden column with the detail row's id; GetValues writes 0 for a line that has none,
        /// which marks it as a new line.
        /// </summary>
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn itemCode;
        private DataGridViewTextBoxColumn cangkuCode;
        private DataGridViewTextBoxColumn danhaoCode;
        private PictureBox pic状态;
        private ToolStripButton tsb反审;
        private ToolStripButton tsb批量反审;

        #region 构造函数

        /// <summary>
        /// InitializeComponent has to come first, because DG.InitDataGridView works on the grid it
        /// creates.
        /// </summary>
        public frm出入库单明细()
        {
            InitializeComponent();

            DG.InitDataGridView(dgv出入库单);

        }

        #endregion

        #region 参数属性
        //用于表示是否在强制关闭
        public bool Bol强制关闭 = false;
        /// <summary>
        /// The query window opened by 查询. Saving and deleting refresh it while it is open, and its
        /// FormClosed handler sets this back to null.
        /// </summary>
        private frm出入库单查询 fr出入库查询;
        /// <summary>
        /// Every database call of the form goes through this one business object.
        /// </summary>
        private BRITEZA.BLL.zd_churukudan bll = new BRITEZA.BLL.zd_churukudan();
        private ContextMenu gridContextMenu = null;
        public EnumFormModel出入库 FormModel
        {
            get { return formModel; }
            set { formModel = value; }
        }
        /// <summary>
        /// Starts as 空白. UpdateControls only acts on 新单 and 缺省, so 空白 leaves the designer's empty
        /// fields as they are.
        /// </summary>
        private EnumFormModel出入库 formModel = EnumFormModel出入库.空白;   //表单状态

        /// <summary>
        /// 出入库单数据集
        /// </summary>
        private DataSet ds出入库单;

        /// <summary>
        /// 单据类型
        /// </summary>
        private Enum出入库类型 _danJuLeiXing = Enum出入库类型.入库单;
        /// <summary>
        /// Chooses the labels, the isOut value written (0 for 入库单, 1 otherwise), the batch queries'
        /// filter and the print type.
        /// </summary>
        public Enum出入库类型 DanJuLeiXing
        {
            get
            {
                return _danJuLeiXing;
            }
            set
            {
                _danJuLeiXing = value;
            }
        }

        /// <summary>
        /// 单据编号
        /// </summary>
        private string _DanHaoCode;
        /// <summary>
        /// initContent sets it to a time-based number and GetValues writes it as the header's
        /// danhaoCode. GetDataSet clears it when a lookup finds nothing.
        /// </summary>
        public string DanHaoCode
        {
            get { return _DanHaoCode; }
            set { _DanHaoCode = value; }
        }

        /// <summary>
        /// SQL语句限制
        /// </summary>
        private string sqlWhere;
        public string SqlWhere
        {
            get
            {
                return sqlWhere;
            }
            set
            {
                sqlWhere = value;
            }
        }

        #endregion


        #region 表单相应方法

        private void dgv出入库单_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Sets the tip coordinates first, even for header cells. The menu is shown at the mouse
        /// point, relative to the grid, only when both indexes are 0 or more.
        /// </summary>
        private void ShowMenu(DataGridView grid, ContextMenu menu, DataGridViewCellMouseEventArgs e)
        {
            
            ((DataGridViewEx)grid).SetTipCoord(e.RowIndex, e.ColumnIndex);
            if (e.RowIndex < 0 | e.ColumnIndex < 0)
                return ;
            if (menu != null && e.ColumnIndex>=0)
            {
                menu.Show((DataGridViewEx)grid, new Point(e.X, e.Y));
            }
        }

        private void dgv出入库单_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The context-menu entries run the toolbar handlers, so both give the same result.
        /// </summary>
        private void miInsert_Click(object sender, EventArgs e)
        {
            tsb插入分录_Click(tsb插入分录, e);
        }

        private void miDelete_Click(object sender, EventArgs e)
        {
            tsb删除分录_Click(tsb删除分录, e);
        }

        private void dgv出入库单_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pressing Enter in the date field moves the focus on to the lines.
        /// </summary>
        private void txt制单日期_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dgv出入库单.Focus();
            }
        }



        private void dgv出入库单_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // An index of -1 means a row or column header, not a data cell.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;

        }


        #endregion


        private void dgv出入库单_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void GetDanHaoCode()
        {
        }

        #region 功能相关
        /// <summary>
        /// 载入数据
        /// </summary>
        private void frm出入库单明细_Load(object sender, EventArgs e)
        {
            txt出入库单号.Tag = "出入库单号";
            // Order matters. initContent sets the labels and DanHaoCode, UpdateControls may load
            // ds出入库单, and only then does BindDataToGrid show its "子表". A set without that table,
            // as loaded in 缺省 mode, leaves the grid empty.
            initContent();
            UpdateControls();
            dgv出入库单.RowHeadersVisible = true;
            BindDataToGrid(ds出入库单);
        }

        private void 摘要_AfterSelector(object sender, object selectedRow)
        {
        }

        /// <summary>
        /// Numbers the row headers 1..n again after any removal. For example, after the second of
        /// four rows is removed, the rest read 1, 2, 3. Any exception during the renumbering is
        /// swallowed.
        /// </summary>
        private void dgv出入库单_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                for (int i = 0; i < dgv出入库单.Rows.Count; i++)
                {
                    dgv出入库单.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Same renumbering as on removal, so an inserted row moves the numbers below it down by
        /// one.
        /// </summary>
        private void dgv出入库单_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                for (int i = 0; i < dgv出入库单.Rows.Count; i++)
                {
                    dgv出入库单.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 在当前行前插入一行
        /// </summary>
        private void tsb插入分录_Click(object sender, EventArgs e)
        {
            // Inserting at the current row's index puts the new row above it. With no current row,
            // it goes to the top (index 0).
            dgv出入库单.Rows.Insert(dgv出入库单.CurrentRow == null ? 0 : dgv出入库单.CurrentRow.Index, 1);
        }

        /// <summary>
        /// 删除整行
        /// </summary>
        private void tsb删除分录_Click(object sender, EventArgs e)
        {
            // With no current row there is nothing to remove.
            if (dgv出入库单.CurrentRow == null)
                return;

            dgv出入库单.Rows.Remove(dgv出入库单.CurrentRow);
            // Removing a row fires no CellEndEdit, so the total is recomputed here.
            ChangeSummary();
        }

        private void dgv出入库单_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
           
        }

        private void dgv出入库单_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Runs after any cell edit ends. Only price and quantity edits change the line amount,
            // but the slip total is recomputed every time.
            ChangeNumberMoney(dgv出入库单.Rows[e.RowIndex], dgv出入库单.Rows[e.RowIndex].Cells[e.ColumnIndex]);
        }

        private void cmb_Leave2(object sender, EventArgs e)
        {
        }

        private void cmb_Leave(object sender, EventArgs e)
        {
        }

        private void cmb_MoreButtonClick(object sender, EventArgs e)
        {
        }
        private void cmb_MoreButtonClick2(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 单价或数量改了: 金额 = 数量 × 单价; 再合计
        /// </summary>
        private void ChangeNumberMoney(DataGridViewRow dr, DataGridViewCell cell)
        {
            if (cell.OwningColumn == price || cell.OwningColumn == shuLiang)
                dr.Cells["zongjine"].Value = dr.Cells["shuLiang"].Value.ToDouble() * dr.Cells["price"].Value.ToDouble();
            ChangeSummary();
        }

        /// <summary>
        /// 出入库金额: 各行金额之和
        /// </summary>
        private void ChangeSummary()
        {
            // Adds up the amounts of every row except the grid's placeholder new row. For example,
            // lines of 7.5 and 12 show "19.50", always with two decimals.
            double sum = 0;
            foreach (DataGridViewRow row in dgv出入库单.Rows)
                if (!row.IsNewRow)
                    sum += row.Cells["zongjine"].Value.ToDouble();
            txt出入库金额.Text = sum.ToString("0.00");
        }

        #endregion

        private void BindDataToGrid(DataSet ds)
        {
            // Clearing first means a rebind never appends to old lines. A null set, or one with no
            // "子表" table, leaves the slip blank; 放弃 relies on this.
            dgv出入库单.Rows.Clear();
            if (ds == null || !ds.Tables.Contains("子表"))
                return;
            foreach (DataRow dr in ds.Tables["子表"].Rows)
            {
                // Rows.Add returns the new row's index, and the RowsAdded handler numbers its
                // header.
                DataGridViewRow row = dgv出入库单.Rows[dgv出入库单.Rows.Add()];
                // The cell value and DisplayMemberValue both receive the stored code, so a loaded
                // line that is saved again keeps its item code.
                row.Cells["itemName"].Value = dr["itemCode"];
                ((DataGridViewDataWindowCell)row.Cells["itemName"]).DWSetting.DisplayMemberValue = dr["itemCode"];
                row.Cells["itemCode"].Value = dr["itemCode"];
                row.Cells["guiGe"].Value = dr["guige"];
                row.Cells["danWei"].Value = dr["danwei"];
                row.Cells["price"].Value = dr["price"];
                row.Cells["shuLiang"].Value = dr["shuliang"];
                row.Cells["zongjine"].Value = dr["zongjine"];
                // As for the item, the warehouse code goes into DisplayMemberValue so that
                // GetValues reads it back on save.
                row.Cells["cangkuName"].Value = dr["cangkuCode"];
                ((DataGridViewDataWindowCell)row.Cells["cangkuName"]).DWSetting.DisplayMemberValue = dr["cangkuCode"];
                row.Cells["cangkuCode"].Value = dr["cangkuCode"];
                row.Cells["id"].Value = dr["id"];
            }
        }

        /// <summary>
        /// 不同表单状态按钮可否用
        /// </summary>
        private void UpdateControls()
        {
            // 新单 clears the header and makes the slip editable. 缺省 makes it read-only and loads
            // the stored slip.
            switch (formModel)
            {
                case EnumFormModel出入库.新单:  //新增状态
                    txt出入库单号.Text = "";
                    txt制单人.Text = "";
                    txt审核人.Text = "";

                    txt出入库单号.ReadOnly = false;
                    dgv出入库单.ReadOnly = false;
                    dgv出入库单.Enabled = true;

                    txt出入库金额.Text = "0.00";
                    // The maker is the login window's user name, and the date uses the long date
                    // format "D", as GetValues writes it.
                    txt制单人.Text = BRITEZA.UI.Forms.公用.frm公共事件.frmLogin.txt用户名.Text;
                    txt制单日期.Text = DateTime.Today.ToString("D");
                    lbl合作社名称.Text = WebPath.getDomainCustom();
                    break;

                // Entered after a successful save. The number shown comes from bll.GetMaxCodeStr,
                // and GetDataSet loads that slip.
                case EnumFormModel出入库.缺省:    //缺省状态
                    txt出入库单号.ReadOnly = true;
                    dgv出入库单.ReadOnly = true;

                    //电脑端上传时自动上传
                    if (bll.GetMaxId(UserInfo.yhid) == -1)
                    {
                        bll.updateIndexTable(UserInfo.yhid);
                        bll.updateIndexTable_company(UserInfo.companyCode);
                    }

                    txt出入库单号.Text = bll.GetMaxCodeStr();
                    DataSet ds = GetDataSet(txt出入库单号.Text,(int)DanJuLeiXing);
                    
                    if (ds != null)
                    {
                        txt出入库单号.Text = ds.Tables[0].Rows[0]["danhaoCode"].ToString();
                        txt制单人.Text = ds.Tables[0].Rows[0]["zhidanrenCode"].ToString();
                        txt制单日期.Text = ds.Tables[0].Rows[0]["churukuDate"].ToString();
                        txt审核人.Text = ds.Tables[0].Rows[0]["auditorCode"].ToString();
                        txt出入库金额.Text = ds.Tables[0].Rows[0]["allPrice"].ToString();
                        // A supplier is copied from the record only when the record has one and
                        // the combo's Tag is still empty, so a supplier already chosen is kept.
                        if (!ds.Tables[0].Rows[0].IsNull("dep") && string.IsNullOrEmpty(Convert.ToString(cmb供应商.Tag)))
                        {
                            cmb供应商.Tag = ds.Tables[0].Rows[0]["dep"].ToString();
                            cmb供应商.Text = zd_supplyerbll.GetName(cmb供应商.Tag.ToString());
                        }
                        // DataTableCollection.Remove by name throws when the table is absent, so
                        // both tables must be in the loaded set.
                        ds.Tables.Remove("zd_jtnc_churukudan_child");
                        ds.Tables.Remove("View_1");

                    }
                    else
                    {
                        // With no slip found, ds出入库单 is null, so the delete handler stops at its
                        // data check (after any validation message) and deletes nothing.
                        tsb删除_Click(null, null);
                    }

                    // The state number is parsed back into EnumState出入库 by its numeric text, and
                    // the status stamp is then drawn for it.
                    if (ds != null)
                        ChangePictureState((EnumState出入库)Enum.Parse(typeof(EnumState出入库),(int.Parse(ds.Tables[0].Rows[0]["state"].ToString())).ToString()));
                    break;
            }
        }

        /// <summary>
        /// 新增编码
        /// </summary>
        private void initContent()
        {
            // Only two texts are distinguished here: 入库单 gets the stock-in labels, and any other
            // kind gets the stock-out ones.
            if (DanJuLeiXing == Enum出入库类型.入库单)
            {
                lbl出入库时间.Text = "入库时间";
                lbl出入库单号.Text = "入库单号";
                lbl出入库单.Text = "入  库  单";
                lbl来源单号.Text = "来源单号";
                lbl出入库金额.Text = "入库金额";
                tsb打印.Text = DG.GetFormText("入库单");
            }
            else
            {
                lbl出入库时间.Text = "出库时间";
                lbl出入库单号.Text = "出库单号";
                lbl出入库单.Text = "出库单据";
                lbl来源单号.Text = "申请单号";
                lbl出入库金额.Text = "出库金额";
                tsb打印.Text = DG.GetFormText("出库单");
            }
            // The window title joins the type's text with the main window's title label.
            this.Title = SFunVchType.FormText((int)DanJuLeiXing) + "[" + frm公共事件.frmMain.LabelTitle.Text + "]"; //单据标题

            // Twelve characters: two-digit year, month and day, then the hour on the 12-hour clock
            // ("hh"), minutes and seconds of the system time.
            DanHaoCode = Pub.Tools.DatePlus.sysDateTime.ToString("yyMMddhhmmss");
            

        }

        /// <summary>
        /// 获取出入库单数据
        /// </summary>
        /// <param name="DanHaoCode2">单号</param>
        /// <param name="danJuLeiXing2">单据类型</param>
        /// <returns></returns>
        private DataSet GetDataSet(string DanHaoCode2, int danJuLeiXing2)
        {
            // A DataSet held in the grid's Tag, for the same kind, is used as a copy, so later
            // edits never reach the set in the Tag.
            if (dgv出入库单.Tag != null && (((Enum出入库类型)danJuLeiXing2) == DanJuLeiXing))
            {
                ds出入库单 = ((DataSet)dgv出入库单.Tag).Copy();
            }
            else
            {
                //没有凭证号，准备生成第一张凭证
                if (DanHaoCode2 == "")
                {
                    ds出入库单 = null;
                }
                else //查询数据库
                {
                    //判断是否是平台上传查询
                    if (bll.GetMaxId(UserInfo.yhid) == -1)
                    {
                        // Single quotes in the number are doubled so that they stay inside the SQL
                        // literal. This path adds a companyCode column and passes any rows found
                        // to bll.Add.
                        string sql = "select *,'" + bll.getCompanyCode() + "' as companyCode from zd_jtnc_churukudan where danhaoCode='" + DanHaoCode2.Replace("'", "''") + "'";
                        ds出入库单 = bll.GetDsFromLocalServer(sql,null);
                        //准备生成第一张出入库单
                        if (ds出入库单 == null || ds出入库单.Tables[0].Rows.Count == 0)
                        {
                            // Nothing found: the number is cleared and null is returned, as for a
                            // new slip.
                            DanHaoCode = "";
                            ds出入库单 = null;
                        }
                        else
                        {
                            bll.Add(ds出入库单);
                        }
                    }
                    else //客户端查询
                    {
                        string sql = "select * from zd_jtnc_churukudan where danhaoCode='" + DanHaoCode2.Replace("'", "''") + "'";
                        // The other path reads through bll.GetList with the same quoted number.
                        ds出入库单 = bll.GetList(sql);
                        //准备生成第一张出入库单
                        if (ds出入库单 == null || ds出入库单.Tables[0].Rows.Count == 0)
                        {
                            DanHaoCode = "";
                            ds出入库单 = null;
                        }
                    }
                }
            }

            return ds出入库单;
        }

        /// <summary>
        /// 比较数据集变化
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        private bool IsChanged(DataSet ds)
        {
            // With no set there is nothing to compare. GetChanges returns null unless a row was
            // added, changed or deleted since the last AcceptChanges.
            if (ds == null)
                return false;
            return ds.GetChanges() == null ? false : true;
        }

        /// <summary>
        /// 获取界面数据
        /// </summary>
        /// <returns></returns>
        private DataSet GetValues()
        {
            DataTable dt主表;
            DataTable dt子表;


            //设置表头
            if (ds出入库单 == null || ds出入库单.Tables.Count == 0)
            {
                ds出入库单 = new DataSet("出入库单");

                // The first save builds the master and detail tables in memory. Later saves reuse
                // them: the one header row is written again with its id, the lines anew.
                dt主表=new DataTable("主表");
                dt主表.Columns.Add("danhaoCode");
                dt主表.Columns.Add("zhidanrenCode");
                dt主表.Columns.Add("churukuDate");
                dt主表.Columns.Add("auditorCode");
                dt主表.Columns.Add("allPrice");
                dt主表.Columns.Add("dep");
                dt主表.Columns.Add("isOut");
                dt主表.Columns.Add("companyCode");
                dt主表.Columns.Add("checkState");
                dt主表.Columns.Add("state");
                dt主表.Columns.Add("sourceCode");
                dt主表.Columns.Add("yhid");
                dt主表.Columns.Add("id");

                dt子表 = new DataTable("子表");
                dt子表.Columns.Add("itemCode");
                dt子表.Columns.Add("guige");
                dt子表.Columns.Add("danwei");
                dt子表.Columns.Add("price");
                dt子表.Columns.Add("shuliang");
                dt子表.Columns.Add("zongjine");
                dt子表.Columns.Add("cangkuCode");
                // Only the line id has a type (int); every other column is added with DataTable's
                // default string type.
                dt子表.Columns.Add("id",typeof(int));
                ds出入库单.Tables.Add(dt主表);
                ds出入库单.Tables.Add(dt子表);
            }
            else
            {
                dt主表 = ds出入库单.Tables["主表"];
                dt子表 = ds出入库单.Tables["子表"];
                dt子表.Clear();
            }
            // The header id from the previous build is carried over before the table is emptied;
            // with no earlier row it is 0. Exactly one header row is then written.
            object id主表 = dt主表.Rows.Count > 0 ? dt主表.Rows[0]["id"] : 0;
            dt主表.Clear();

            DataRow dr主表 = dt主表.NewRow();
            dr主表["id"] = id主表; //编号 (0: 新单)
            dr主表["danhaoCode"] = DanHaoCode;//单号
            dr主表["yhid"] = Pub.Class.UserInfo.yhid; //用户编码
            dr主表["zhidanrenCode"] = txt制单人.Text; //制单人
            dr主表["churukuDate"] = txt制单日期.Value.ToString("D");    //制单日期
            // The total is summed again from the grid rows, skipping the placeholder row. For
            // example, 7.5 and 12 give 19.5.
            dr主表["allPrice"] = 0; //金额: the lines' total
            foreach (DataGridViewRow row in dgv出入库单.Rows)
                if (!row.IsNewRow)
                    dr主表["allPrice"] = Convert.ToDouble(dr主表["allPrice"]) + row.Cells["zongJine"].Value.ToDouble();
            dr主表["auditorCode"] = txt审核人.Text; //审核人

            dr主表["dep"] = cmb供应商.Tag; //供应商
            // 0 for 入库单, 1 for any other kind; the provider and the batch queries filter on the
            // same value.
            dr主表["isOut"] = DanJuLeiXing == Enum出入库类型.入库单 ? 0 : 1; //是否出库
            dr主表["companyCode"] = Pub.Class.UserInfo.companyCode; //合作社编码
            dr主表["checkState"] = 0; //订单模式审核
            // Each save writes state 1, the value the stamp shows as 待审.
            dr主表["state"] = 1; //状态: 待审
            dt主表.Rows.Add(dr主表);

            if (dgv出入库单.Rows.Count > 0)
            {
                DataRow dr子表 = null;
                //写入分录表

                for (int i = 0; i < dgv出入库单.Rows.Count; i++)
                {
                    // The placeholder new row is always last, so stopping at it means every real
                    // line has been read.
                    if (dgv出入库单.Rows[i].IsNewRow)
                        break;
                    dr子表 = dt子表.NewRow();

                    dr子表["itemCode"] = ((Pub.Controls.DataWindow.DataGridViewDataWindowCell)dgv出入库单.Rows[i].Cells["itemName"]).DWSetting.DisplayMemberValue; //商品编码
                    dr子表["guige"] = dgv出入库单.Rows[i].Cells["guiGe"].IsNull()?"":dgv出入库单.Rows[i].Cells["guiGe"].Value; //规格
                    // An empty unit is looked up with the hidden itemCode cell as an int. The grid
                    // cell is filled too (with "" when nothing is found), so the slip shows the
                    // unit that was saved.
                    if (dgv出入库单.Rows[i].Cells["danWei"].IsNull())
                    {
                        DataRow dr = zd_supplyerbll.GetOne(Convert.ToInt32(dgv出入库单.Rows[i].Cells["itemCode"].Value));
                        if (dr != null)
                            dgv出入库单.Rows[i].Cells["danWei"].Value = dr["danweijilu"];
                        else
                            dgv出入库单.Rows[i].Cells["danWei"].Value = "";
                            
                    }
                    dr子表["danwei"] = dgv出入库单.Rows[i].Cells["danWei"].Value; //单位
                    dr子表["price"] = Convert.ToDouble(dgv出入库单.Rows[i].Cells["price"].Value); //单价
                    dr子表["shuliang"] = Convert.ToDouble(dgv出入库单.Rows[i].Cells["shuLiang"].Value); //数量
                    dr子表["zongjine"] = Convert.ToDouble(dgv出入库单.Rows[i].Cells["zongjine"].Value); //总金额
                    dr子表["cangkuCode"] = ((Pub.Controls.DataWindow.DataGridViewDataWindowCell)dgv出入库单.Rows[i].Cells["cangkuName"]).DWSetting.DisplayMemberValue; //仓库
                    // A line without a warehouse stops the whole build. The message is shown here,
                    // and the null result makes 保存 report that the slip cannot be saved.
                    if (dr子表["cangkuCode"].IsNull() || dr子表["cangkuCode"].ToString() == "0")
                    {
                        MessageBox.Show("请选择仓库！", "出入库单提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return null;
                    }
                    // An existing line keeps its id, and a new line gets 0.
                    if (!dgv出入库单.Rows[i].Cells["id"].IsNull())
                        dr子表["id"] = Convert.ToInt32(dgv出入库单.Rows[i].Cells["id"].Value); //编号
                    else
                        dr子表["id"] =0; //编号

                    dt子表.Rows.Add(dr子表);
                }
            }

            return ds出入库单;
        }

        /// <summary>
        /// Both 添加 and 放弃 run this handler. The question differs only by whether a slip number is
        /// present, and Cancel keeps the current entry.
        /// </summary>
        private void tsp放弃_Click(object sender, EventArgs e)
        {
            if (txt出入库单号.Text == "")
            {
                if (MessageBox.Show("正在新增单据，系统不保存当前录入信息\r\n创建新单据？", "出库登记表新增", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return;
            }
            else
            {
                if (MessageBox.Show("正在编辑单据，系统不保存当前录入信息\r\n创建新单据？", "出库登记表新增", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return;
            }
            // Repeats the load sequence in 新单 mode, starting from no data, so the number, the
            // header and the lines all start fresh.
            formModel = EnumFormModel出入库.新单;
            // A new slip: its own number, no header id, no lines (as on load)
            ds出入库单 = null;
            pic状态.Image = null;
            initContent();
            UpdateControls();
            BindDataToGrid(ds出入库单);
            dgv出入库单_Click(null, null);
        }

        /// <summary>
        /// Asks before closing only when ds出入库单 has changes. Cancel keeps the form open; otherwise
        /// the base class closes it.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            //检查表格中是否有数据被更改
            Control _c_Over;
            string _The_Specific_Errors;

            ValidateControls(out _c_Over, out _The_Specific_Errors);

            if (IsChanged(ds出入库单))
            {
                if (MessageBox.Show("出入库单已经被修改，放弃当前修改吗？", "出入库单",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }

            //最后释放资源
            base.OnClosing(e);
        }

        /// <summary>
        /// _c is always null on return. _out stays empty when the grid validates and any pending
        /// edit could be ended; otherwise it holds the error text.
        /// </summary>
        private void ValidateControls(out Control _c, out string _out)
        {
            _c = null;
            _out = "";

            if (!dgv出入库单.ValidateControls(true))
            {
                _out = "表格中最后更改或新增的记录不满足填制凭证的基本要求!";
                return;
            }
            if (this.IsChanged(ds出入库单))
                if (!dgv出入库单.EndCurEdit())
                {
                    _out = "表格中最后更改或新增的记录不满足填制凭证的基本要求!";
                    return;
                }
        }

        #region 工具栏操作
        /// <summary>
        /// 保存
        /// </summary>
        private void tsp保存_Click(object sender, EventArgs e)
        {
            // On success, 缺省 mode reloads the slip from the database. Bol强制关闭 is true only while
            // the success message and the query refresh run, and it is false again afterwards
            // either way.
            if (保存())
            {
                formModel = EnumFormModel出入库.缺省;
                UpdateControls();
                Bol强制关闭 = true;
                DG.ShowSuccess(EnumSHStates.保存成功);
                if (fr出入库查询 != null)
                {
                    fr出入库查询.RefreshInfo();
                    fr出入库查询.BindDataToGrid(fr出入库查询.ds出入库单);
                }
            }
            Bol强制关闭 = false;
        }

        /// <summary>
        /// 查询: the list of the slips of this kind, beside this form
        /// </summary>
        private void tsb查询_Click(object sender, EventArgs e)
        {
            // One query window is reused. It is created with this form's kind, a data provider of
            // the same kind and the same MDI parent.
            if (fr出入库查询 == null)
            {
                fr出入库查询 = new frm出入库单查询 { DanJuLeiXing = DanJuLeiXing, Text = DanJuLeiXing + "查询", DataManage = new 出入库单数据提供 { DanJuLeiXing = DanJuLeiXing }, MdiParent = MdiParent };
                fr出入库查询.FormClosed += delegate { fr出入库查询 = null; };
            }
            fr出入库查询.Show();
            fr出入库查询.Activate();
        }
        /// <summary>
        /// Validation errors only ask Yes or No, with No as the default. GetValues then builds the
        /// data, whose null result or empty header id ends the save, and only the header table is
        /// passed to UpdateData.
        /// </summary>
        private bool 保存()
        {
            //检查表格中是否有数据被更改
            Control _c_Over;
            string _The_Specific_Errors;

            ValidateControls(out _c_Over, out _The_Specific_Errors);
            if (!string.IsNullOrEmpty(_The_Specific_Errors))
            {
                DialogResult dr = System.Windows.Forms.MessageBox.Show("出入库单时：" + _The_Specific_Errors + "\r\n是否继续保存？", "系统提示"
                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.No)
                    return false;
            }


            //更新表格
            DataSet _ds = null;
            int _messageID;
            _ds = this.GetValues();

            if (_ds == null)
            {
                System.Windows.Forms.MessageBox.Show("出入库单无法保存！" + DG.main.ds.Tables[0].Rows.Count + ";" + DG.main.ds.Tables[0].Columns.Count + ";" + dgv出入库单.Columns.Count, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(_ds.Tables["主表"].Rows[0]["id"].ToString()))
            {
                System.Windows.Forms.MessageBox.Show("出入库单无法保存！" + DG.main.ds.Tables[0].Rows.Count + ";" + DG.main.ds.Tables[0].Columns.Count + ";" + dgv出入库单.Columns.Count, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (bll.UpdateData(_ds.Tables["主表"], out _messageID))
            {
                ds出入库单 = _ds;
                dgv出入库单.AutoGenerateColumns = false;
                return true;
            }
            else
            {
                ds出入库单 = _ds;
                dgv出入库单.AutoGenerateColumns = false;
                return false;
            }
        }

        private void tsb审核_Click(object sender, EventArgs e)
        {

            // Needs a loaded "主表" row. The state is read from the database, not from the form.
            DataRow dr = bll.GetRow(Convert.ToInt32(ds出入库单.Tables["主表"].Rows[0]["id"]));
            if (dr == null)
            {
                Bol强制关闭 = true;
                System.Windows.Forms.MessageBox.Show("该出入库单不存在！");
                Close();
                return;
            }
            // Only the user named as auditor, compared with the login name, may audit the slip.
            if (dr["auditorCode"] == DBNull.Value || dr["auditorCode"].ToString() != frm公共事件.frmLogin.txt用户名.Text)
            {
                Bol强制关闭 = true;
                System.Windows.Forms.MessageBox.Show("该出入库单的审核员必须是 "+dr["auditorCode"].ToString()+" ，不是您！");
                
                return;
            }
            // State 1 can be audited. If any of the six flag columns is 1, the confirmation is
            // skipped; otherwise the user must confirm. Success sets state 2, stamps the slip and
            // locks the grid.
            if (Convert.ToInt32(dr["state"]) == 1)
            {
                bool have = false;
                if (dr["isYuangong"] != DBNull.Value && Convert.ToInt32(dr["isYuangong"]) == 1)
                    have = true;
                else if (dr["isCompany"] != DBNull.Value && Convert.ToInt32(dr["isCompany"]) == 1)
                    have = true;
                else if (dr["isTrainDate"] != DBNull.Value && Convert.ToInt32(dr["isTrainDate"]) == 1)
                    have = true;
                else if (dr["isField"] != DBNull.Value && Convert.ToInt32(dr["isField"]) == 1)
                    have = true;
                else if (dr["isyiQi"] != DBNull.Value && Convert.ToInt32(dr["isyiQi"]) == 1)
                    have = true;
                else if (dr["isklycl"] != DBNull.Value && Convert.ToInt32(dr["isklycl"]) == 1)
                    have = true;
                if (!have && DG.ShowQuestion("该单据为待审状态，是否审核通过？") != DialogResult.OK)
                    return;
                if (bll.UpdateFieldByKey("state", 2, Convert.ToInt32(ds出入库单.Tables["主表"].Rows[0]["id"])))
                {
                    Bol强制关闭 = true;
                    DG.ShowSuccess(EnumSHStates.单据审核成功);
                    ChangePictureState(EnumState出入库.已审核);
                    dgv出入库单.Enabled = false;
                }
            }
            else if (Convert.ToInt32(dr["state"]) == 2)
            {
                Bol强制关闭 = true;
                DG.ShowWarning("这张单据已经审核过了");
            }
            else if (Convert.ToInt32(dr["state"]) == 0)
            {
                DG.ShowWarning("这张单据已被冻结，请在合作社端操作");
            }
            
        }

        /// <summary>
        /// 批量审核: as 审核, every slip of this kind that waits (state 1) for the current user as its auditor
        /// </summary>
        private void tsb批量审核_Click(object sender, EventArgs e)
        {
            // Finds this kind's slips in state 1 whose auditor is the current user.
            DataTable dt = GetSlipsOfAuditor(1);
            if (dt.Rows.Count == 0)
            {
                DG.ShowWarning("没有待您审核的单据");
                return;
            }
            if (DG.ShowQuestion("共有 " + dt.Rows.Count + " 张待审单据，是否全部审核通过？") != DialogResult.OK)
                return;
            // Each slip found is set to state 2 in turn. The shown slip's stamp is then reread
            // from the database.
            foreach (DataRow dr in dt.Rows)
                bll.UpdateFieldByKey("state", 2, Convert.ToInt32(dr["id"]));
            ShowStateOfSlip();
            DG.ShowSuccess(EnumSHStates.单据审核成功);
        }

        /// <summary>
        /// The stamp of the slip shown, as the database holds its state
        /// </summary>
        private void ShowStateOfSlip()
        {
            // With no loaded slip, the stamp is left as it is.
            DataRow dr = ds出入库单 == null ? null : bll.GetRow(Convert.ToInt32(ds出入库单.Tables["主表"].Rows[0]["id"]));
            if (dr != null)
                ChangePictureState((EnumState出入库)Convert.ToInt32(dr["state"]));
        }

        /// <summary>
        /// The slips (id, danhaoCode) of this kind in the state whose auditor is the current user
        /// </summary>
        private DataTable GetSlipsOfAuditor(int state)
        {
            // All three values are SQL parameters: the kind as isOut, the state, and the login
            // name as auditorCode.
            System.Data.SqlClient.SqlParameter[] parameters = {
                    new System.Data.SqlClient.SqlParameter("@isOut", DanJuLeiXing == Enum出入库类型.入库单 ? 0 : 1),
                    new System.Data.SqlClient.SqlParameter("@state", state),
                    new System.Data.SqlClient.SqlParameter("@auditorCode", frm公共事件.frmLogin.txt用户名.Text) };
            return DbHelperSQL.Query("select id, danhaoCode from zd_jtnc_churukudan where isOut=@isOut and state=@state and auditorCode=@auditorCode", parameters).Tables[0];
        }

        /// <summary>
        /// Any state without its own case shows the 未审核 stamp.
        /// </summary>
        private void ChangePictureState(EnumState出入库 enumState出入库)
        {
            SHStates states;
            switch (enumState出入库)
            {
                case EnumState出入库.批准:
                    states = SHStates.批准;
                    break;

                case EnumState出入库.强制关闭:
                    states = SHStates.强制关闭;
                    break;

                case EnumState出入库.待审:
                    states = SHStates.待审;
                    break;

                case EnumState出入库.已审核:
                    states = SHStates.已审核;
                    break;

                default:
                    states = SHStates.未审核;
                    break;
            }
            this.pic状态.Image = DG.SetStatuImage(states);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void tsb删除_Click(object sender, EventArgs e)
        {
            Control _c_Over;
            string _The_Specific_Errors;
            // The validation here only informs the user; a delete never saves the edits.
            if (bll.GetMaxId(UserInfo.yhid) > 0)
            {
                ValidateControls(out _c_Over, out _The_Specific_Errors);
                if (!string.IsNullOrEmpty(_The_Specific_Errors))
                {
                    DialogResult dr = System.Windows.Forms.MessageBox.Show("出入库单时：" + _The_Specific_Errors + "\r\n删除操作不会进行保存！", "系统提示");
                }
            }

            string dh = txt出入库单号.Text;
            // Without a number or loaded data there is nothing to delete.
            if (string.IsNullOrEmpty(dh) || ds出入库单 == null || ds出入库单.Tables.Count == 0)
                return;
            if (DanJuLeiXing==Enum出入库类型.入库单)
            {
                if (MessageBox.Show("确定要删除这张入库单(" + dh + ")吗？", "入库单提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return;
            }
            else
            {
                if (MessageBox.Show("确定要删除这张出库单(" + dh + ")吗？", "出库单提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return;
            }
            // The slip is looked up again by its header id; a null model means it is already gone.
            int id = Convert.ToInt32(ds出入库单.Tables["主表"].Rows[0]["id"]);
            BRITEZA.Model.zd_churukudan churukudan = bll.GetModel(id);
            if (churukudan == null)
            {
                DG.ShowWarning("这条记录已经被删除了");
                return;
            }
            // When GetMaxId is -1 this branch deletes nothing, as its comment says, and the
            // success path below still runs.
            if (bll.GetMaxId(UserInfo.yhid) == -1)
            {
                //客户端不允许删除合作社的出入库单
            }
            else
            {

                //平台允许删除所有客户端的单据
                //防止出现负库存
                if (bll.IsChanged(DateTime.Parse(churukudan.churukuDate)))
                    return;
                bll.DeleteDetailsByChuRuKuDanId(id);
                bll.Delete(id);
            }
            DG.ShowSuccess(EnumSHStates.删除当前单据数据成功);
            
            if (fr出入库查询 != null)
            {
                fr出入库查询.RefreshInfo();
                fr出入库查询.BindDataToGrid(fr出入库查询.ds出入库单);
            }
            // Setting DialogResult and Bol强制关闭 before Close lets the caller see a completed
            // delete.
            this.DialogResult = DialogResult.OK;
            Bol强制关闭 = true;
            Close();
        }

        /// <summary>
        /// 反审
        /// </summary>
        private void tsb反审_Click(object sender, EventArgs e)
        {
            // The same existence and auditor checks as in audit. Only state 2 gets past the checks
            // below; null, 0, 1 and other values each end with an error.
            DataRow dr = bll.GetRow(Convert.ToInt32(ds出入库单.Tables["主表"].Rows[0]["id"]));
            if (dr == null)
            {
                Bol强制关闭 = true;
                System.Windows.Forms.MessageBox.Show("该出入库单不存在！");
                Close();
                return;
            }
            if (dr["auditorCode"] == DBNull.Value || dr["auditorCode"].ToString() != frm公共事件.frmLogin.txt用户名.Text)
            {
                Bol强制关闭 = true;
                System.Windows.Forms.MessageBox.Show("该出入库单的审核员必须是 " + dr["auditorCode"].ToString() + " ，不是您！");

                return;
            }
            if (dr["state"] == DBNull.Value)
            {
                DG.ShowError("该出入库单状态错误，请移交技术人员查看该单据状态，并尝试重新读取该单据！");
                return;
            }

            if (Convert.ToInt32(dr["state"]) != 2)
                Bol强制关闭 = true;
            if (dr["state"].ToString() == "0")
            {
                DG.ShowError("合作社已经冻结该出入库单，无法作反审核操作，请在合作社端操作！");
                return;
            }
            if (dr["state"].ToString() == "1")
            {
                DG.ShowError("该出入库单目前状态已经是反审，无法再进行反审操作");
                return;
            }
            if (dr["state"].ToString() != "2")
            {
                DG.ShowError("该出入库单目前已经不是已审状态，无法再进行反审操作");
                return;
            }
            if (DanJuLeiXing == Enum出入库类型.入库单)
            {
                if (DG.ShowQuestion("您是否确定要将选定的入库单反审？\r\n反审之后将无法对其进行冻结！") != DialogResult.OK)
                    return;
            }
            else
            {
                if (DG.ShowQuestion("您是否确定要将选定的出库单反审？\r\n反审之后将无法对其进行冻结！") != DialogResult.OK)
                    return;
            }

            //需要判断出库单是否已经被别的地方引用，如果已经被引用，不能进行反审处理
            if (bll.GetMaxId(UserInfo.yhid) == -1)
            {
                int id = Convert.ToInt32(Convert.ToString(dr["id"]));

                BRITEZA.Model.zd_churukudan churukudan = bll.GetModel(id);
                if (churukudan.isOut == 1)   //出库单，应检查kucun表是否已经被别的地方引用，如果已经被引用，不能进行反审处理
                {
                    DataTable dtdetail = bll.GetListDetails(id);
                    foreach (DataRow dr2 in dtdetail.Rows)
                    {
                        DataSet ds2 = bll.GetKuCun(Convert.ToInt32(dr2["chanpinId"]));
                        {
                            DG.ShowError("根据操作合作社中当前单据产生的产品批次，系统检测到合作社已经引用选定的出货单的某一商品批次，无法反审！");
                            return;
                        }
                    }
                    bll.FlushKuCun(id, (int)DanJuLeiXing);
                }
            }
            // Removes the stock rows made for this slip (isOut = the kind's int, outTableid = the
            // slip id) and resets shouliyouxiang on warehouse rows whose fenleicode is the slip
            // number. Only then is the state set back to 1.
            Excutedbhelper.ExecuteNonQuery("delete from zd_jtnc_kucun where isOut=" + (int)DanJuLeiXing + " and outTableid=" + Convert.ToInt32(ds出入库单.Tables["主表"].Rows[0]["id"]));
            Excutedbhelper.ExecuteNonQuery("update zd_jtnc_cangku set shouliyouxiang=0 where fenleicode='" + ds出入库单.Tables["主表"].Rows[0]["danhaocode"].ToString().Replace("'", "''") + "'");
            if (bll.UpdateFieldByKey("state", 1, Convert.ToInt32(ds出入库单.Tables["主表"].Rows[0]["id"])))
            {
                DG.ShowSuccess(EnumSHStates.单据反审成功);
                ChangePictureState(EnumState出入库.待审);
                dgv出入库单.Enabled = false;
            }
        }

        /// <summary>
        /// 批量反审: as 反审, every slip of this kind audited (state 2) by the current user
        /// </summary>
        private void tsb批量反审_Click(object sender, EventArgs e)
        {
            // Finds this kind's slips in state 2 whose auditor is the current user.
            DataTable dt = GetSlipsOfAuditor(2);
            if (dt.Rows.Count == 0)
            {
                DG.ShowWarning("没有您已审核的单据");
                return;
            }
            if (DG.ShowQuestion("您是否确定要将您已审核的 " + dt.Rows.Count + " 张单据反审？\r\n反审之后将无法对其进行冻结！") != DialogResult.OK)
                return;
            foreach (DataRow dr in dt.Rows)
            {
                // The same two statements as the single unaudit, with parameters, are run for each
                // slip, followed by state 1.
                DbHelperSQL.ExecuteSql("delete from zd_jtnc_kucun where isOut=@isOut and outTableid=@id", new System.Data.SqlClient.SqlParameter("@isOut", (int)DanJuLeiXing), new System.Data.SqlClient.SqlParameter("@id", dr["id"]));
                DbHelperSQL.ExecuteSql("update zd_jtnc_cangku set shouliyouxiang=0 where fenleicode=@danhaoCode", new System.Data.SqlClient.SqlParameter("@danhaoCode", dr["danhaoCode"]));
                bll.UpdateFieldByKey("state", 1, Convert.ToInt32(dr["id"]));
            }
            ShowStateOfSlip();
            DG.ShowSuccess(EnumSHStates.单据反审成功);
        }

        private void frm出入库单明细_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tsp预览_Click(object sender, EventArgs e)
        {
            // The slip print takes the report's slip types: 20 for stock-in, 30 for stock-out.
            new BRITEZA.Report.出入库单打印(txt出入库单号.Text, DanJuLeiXing == Enum出入库类型.入库单 ? 20 : 30).Show();
        }
        /// <summary>
        /// The main part of the print split button opens the same preview.
        /// </summary>
        private void tsb打印_ButtonClick(object sender, EventArgs e)
        {
            tsp预览_Click(sender, e);
        }

        #endregion

        /// <summary>
        /// Disposes the designer's component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the controls. 添加 and 放弃 share one handler, and btn保存 shares the save
        /// handler with the toolbar. btn取消 closes the form, so the change check in OnClosing still
        /// runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tsp菜单 = new ToolStrip();
            this.tsp预览 = new ToolStripButton();
            this.tsb添加 = new ToolStripButton();
            this.tsb插入分录 = new ToolStripButton();
            this.tsb删除分录 = new ToolStripButton();
            this.tsb删除 = new ToolStripButton();
            this.tsp保存 = new ToolStripButton();
            this.tsp放弃 = new ToolStripButton();
            this.tsb审核 = new ToolStripButton();
            this.tsb批量审核 = new ToolStripButton();
            this.tsb反审 = new ToolStripButton();
            this.tsb批量反审 = new ToolStripButton();
            this.tsb查询 = new ToolStripButton();
            this.tsb打印 = new ToolStripSplitButton();
            this.pnl标题 = new Panel();
            this.lbl合作社名称 = new Label();
            this.lbl出入库单 = new Label();
            this.pic状态 = new PictureBox();
            this.pnlGrid = new Panel();
            this.pnl出入库单内容头部 = new Panel();
            this.lbl出入库单号 = new Label();
            this.txt出入库单号 = new Pub.Controls.TextBoxEx();
            this.lbl出入库时间 = new Label();
            this.txt制单日期 = new DateTimePicker();
            this.lbl出入库金额 = new Label();
            this.txt出入库金额 = new Pub.Controls.TextBoxEx();
            this.lbl来源单号 = new Label();
            this.lbl供应商 = new Label();
            this.cmb供应商 = new Pub.Controls.MultiColumnComboBox();
            this.pnlGrid2 = new Panel();
            this.dgv出入库单 = new DataGridViewEx(this.components);
            this.itemName = new DataGridViewDataWindowColumn();
            this.guiGe = new DataGridViewTextBoxColumn();
            this.danWei = new DataGridViewTextBoxColumn();
            this.price = new DataGridViewTextBoxColumn();
            this.shuLiang = new DataGridViewTextBoxColumn();
            this.zongjine = new DataGridViewTextBoxColumn();
            this.cangkuName = new DataGridViewDataWindowColumn();
            this.id = new DataGridViewTextBoxColumn();
            this.itemCode = new DataGridViewTextBoxColumn();
            this.cangkuCode = new DataGridViewTextBoxColumn();
            this.danhaoCode = new DataGridViewTextBoxColumn();
            this.pnl底部 = new Panel();
            this.lbl制单人 = new Label();
            this.txt制单人 = new Pub.Controls.TextBoxEx();
            this.lbl审核人 = new Label();
            this.txt审核人 = new Pub.Controls.TextBoxEx();
            this.btn保存 = new Button();
            this.btn取消 = new Button();
            this.tsp菜单.SuspendLayout();
            this.pnl标题.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            this.pnl出入库单内容头部.SuspendLayout();
            this.pnlGrid2.SuspendLayout();
            this.pnl底部.SuspendLayout();
            ((ISupportInitialize)this.pic状态).BeginInit();
            ((ISupportInitialize)this.dgv出入库单).BeginInit();
            base.SuspendLayout();
            this.tsp菜单.Items.AddRange(new ToolStripItem[] { this.tsb添加, this.tsp保存, this.tsp放弃, this.tsb插入分录, this.tsb删除分录, this.tsb删除, this.tsb审核, this.tsb批量审核, this.tsb反审, this.tsb批量反审, this.tsb查询, this.tsp预览, this.tsb打印 });
            this.tsp菜单.Font = new Font("微软雅黑", 10.5f);
            this.tsp菜单.Location = new Point(0, 0);
            this.tsp菜单.Name = "tsp菜单";
            this.tsp菜单.TabIndex = 0;
            this.tsb添加.Name = "tsb添加";
            this.tsb添加.Text = "添加";
            this.tsb添加.Click += new EventHandler(this.tsp放弃_Click);
            this.tsp保存.Name = "tsp保存";
            this.tsp保存.Text = "保存";
            this.tsp保存.Click += new EventHandler(this.tsp保存_Click);
            this.tsp放弃.Name = "tsp放弃";
            this.tsp放弃.Text = "放弃";
            this.tsp放弃.Click += new EventHandler(this.tsp放弃_Click);
            this.tsb插入分录.Name = "tsb插入分录";
            this.tsb插入分录.Text = "插入分录";
            this.tsb插入分录.Click += new EventHandler(this.tsb插入分录_Click);
            this.tsb删除分录.Name = "tsb删除分录";
            this.tsb删除分录.Text = "删除分录";
            this.tsb删除分录.Click += new EventHandler(this.tsb删除分录_Click);
            this.tsb删除.Name = "tsb删除";
            this.tsb删除.Text = "删除";
            this.tsb删除.Click += new EventHandler(this.tsb删除_Click);
            this.tsb审核.Name = "tsb审核";
            this.tsb审核.Text = "审核";
            this.tsb审核.Click += new EventHandler(this.tsb审核_Click);
            this.tsb批量审核.Name = "tsb批量审核";
            this.tsb批量审核.Text = "批量审核";
            this.tsb批量审核.Click += new EventHandler(this.tsb批量审核_Click);
            this.tsb反审.Name = "tsb反审";
            this.tsb反审.Text = "反审";
            this.tsb反审.Click += new EventHandler(this.tsb反审_Click);
            this.tsb批量反审.Name = "tsb批量反审";
            this.tsb批量反审.Text = "批量反审";
            this.tsb批量反审.Click += new EventHandler(this.tsb批量反审_Click);
            this.tsb查询.Name = "tsb查询";
            this.tsb查询.Text = "查询";
            this.tsb查询.Click += new EventHandler(this.tsb查询_Click);
            this.tsp预览.Name = "tsp预览";
            this.tsp预览.Text = "预览";
            this.tsp预览.Click += new EventHandler(this.tsp预览_Click);
            this.tsb打印.Name = "tsb打印";
            this.tsb打印.Text = "打印";
            this.tsb打印.ButtonClick += new EventHandler(this.tsb打印_ButtonClick);
            this.pnl标题.Controls.Add(this.pic状态);
            this.pnl标题.Controls.Add(this.lbl出入库单);
            this.pnl标题.Controls.Add(this.lbl合作社名称);
            this.pnl标题.Dock = DockStyle.Top;
            this.pnl标题.Name = "pnl标题";
            this.pnl标题.Size = new Size(800, 70);
            this.pnl标题.TabIndex = 1;
            this.lbl合作社名称.AutoSize = true;
            this.lbl合作社名称.Location = new Point(12, 8);
            this.lbl合作社名称.Name = "lbl合作社名称";
            this.lbl出入库单.AutoSize = true;
            this.lbl出入库单.Font = new Font("微软雅黑", 15.75f, FontStyle.Bold);
            this.lbl出入库单.Location = new Point(340, 30);
            this.lbl出入库单.Name = "lbl出入库单";
            this.pic状态.Location = new Point(640, 4);
            this.pic状态.Name = "pic状态";
            this.pic状态.Size = new Size(120, 60);
            this.pic状态.SizeMode = PictureBoxSizeMode.Zoom;
            this.pic状态.TabStop = false;
            this.pnl出入库单内容头部.Controls.Add(this.lbl出入库单号);
            this.pnl出入库单内容头部.Controls.Add(this.txt出入库单号);
            this.pnl出入库单内容头部.Controls.Add(this.lbl出入库时间);
            this.pnl出入库单内容头部.Controls.Add(this.txt制单日期);
            this.pnl出入库单内容头部.Controls.Add(this.lbl出入库金额);
            this.pnl出入库单内容头部.Controls.Add(this.txt出入库金额);
            this.pnl出入库单内容头部.Controls.Add(this.lbl来源单号);
            this.pnl出入库单内容头部.Controls.Add(this.lbl供应商);
            this.pnl出入库单内容头部.Controls.Add(this.cmb供应商);
            this.pnl出入库单内容头部.Dock = DockStyle.Top;
            this.pnl出入库单内容头部.Name = "pnl出入库单内容头部";
            this.pnl出入库单内容头部.Size = new Size(800, 70);
            this.lbl出入库单号.AutoSize = true;
            this.lbl出入库单号.Location = new Point(12, 10);
            this.lbl出入库单号.Name = "lbl出入库单号";
            this.txt出入库单号.Location = new Point(90, 6);
            this.txt出入库单号.Name = "txt出入库单号";
            this.txt出入库单号.Size = new Size(160, 26);
            this.lbl出入库时间.AutoSize = true;
            this.lbl出入库时间.Location = new Point(270, 10);
            this.lbl出入库时间.Name = "lbl出入库时间";
            this.txt制单日期.Location = new Point(350, 6);
            this.txt制单日期.Name = "txt制单日期";
            this.txt制单日期.Size = new Size(180, 26);
            this.txt制单日期.KeyDown += new KeyEventHandler(this.txt制单日期_KeyDown);
            this.lbl出入库金额.AutoSize = true;
            this.lbl出入库金额.Location = new Point(550, 10);
            this.lbl出入库金额.Name = "lbl出入库金额";
            this.txt出入库金额.Location = new Point(630, 6);
            this.txt出入库金额.Name = "txt出入库金额";
            this.txt出入库金额.ReadOnly = true;
            this.txt出入库金额.Size = new Size(140, 26);
            this.lbl来源单号.AutoSize = true;
            this.lbl来源单号.Location = new Point(12, 42);
            this.lbl来源单号.Name = "lbl来源单号";
            this.lbl供应商.AutoSize = true;
            this.lbl供应商.Location = new Point(270, 42);
            this.lbl供应商.Name = "lbl供应商";
            this.lbl供应商.Text = "供应商";
            this.cmb供应商.Location = new Point(350, 38);
            this.cmb供应商.Name = "cmb供应商";
            this.cmb供应商.Size = new Size(180, 26);
            this.itemName.HeaderText = "商品";
            this.itemName.Name = "itemName";
            this.guiGe.DataPropertyName = "guige";
            this.guiGe.HeaderText = "规格";
            this.guiGe.Name = "guiGe";
            this.danWei.DataPropertyName = "danwei";
            this.danWei.HeaderText = "单位";
            this.danWei.Name = "danWei";
            this.price.DataPropertyName = "price";
            this.price.HeaderText = "单价";
            this.price.Name = "price";
            this.shuLiang.DataPropertyName = "shuliang";
            this.shuLiang.HeaderText = "数量";
            this.shuLiang.Name = "shuLiang";
            this.zongjine.DataPropertyName = "zongjine";
            this.zongjine.HeaderText = "金额";
            this.zongjine.Name = "zongjine";
            this.cangkuName.HeaderText = "仓库";
            this.cangkuName.Name = "cangkuName";
            this.id.DataPropertyName = "id";
            this.id.Name = "id";
            this.id.Visible = false;
            this.itemCode.DataPropertyName = "itemCode";
            this.itemCode.Name = "itemCode";
            this.itemCode.Visible = false;
            this.cangkuCode.DataPropertyName = "cangkuCode";
            this.cangkuCode.Name = "cangkuCode";
            this.cangkuCode.Visible = false;
            this.danhaoCode.DataPropertyName = "danhaoCode";
            this.danhaoCode.Name = "danhaoCode";
            this.danhaoCode.Visible = false;
            this.dgv出入库单.AutoGenerateColumns = false;
            this.dgv出入库单.Columns.AddRange(new DataGridViewColumn[] { this.itemName, this.guiGe, this.danWei, this.price, this.shuLiang, this.zongjine, this.cangkuName, this.id, this.itemCode, this.cangkuCode, this.danhaoCode });
            this.dgv出入库单.Dock = DockStyle.Fill;
            this.dgv出入库单.Name = "dgv出入库单";
            this.dgv出入库单.TabIndex = 0;
            this.dgv出入库单.RowHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgv出入库单_RowHeaderMouseClick);
            this.dgv出入库单.Click += new EventHandler(this.dgv出入库单_Click);
            this.dgv出入库单.SelectionChanged += new EventHandler(this.dgv出入库单_SelectionChanged);
            this.dgv出入库单.CellEnter += new DataGridViewCellEventHandler(this.dgv出入库单_CellEnter);
            this.dgv出入库单.CellEndEdit += new DataGridViewCellEventHandler(this.dgv出入库单_CellEndEdit);
            this.dgv出入库单.DataError += new DataGridViewDataErrorEventHandler(this.dgv出入库单_DataError);
            this.dgv出入库单.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgv出入库单_EditingControlShowing);
            this.dgv出入库单.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dgv出入库单_RowsAdded);
            this.dgv出入库单.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.dgv出入库单_RowsRemoved);
            this.pnlGrid2.Controls.Add(this.dgv出入库单);
            this.pnlGrid2.Dock = DockStyle.Fill;
            this.pnlGrid2.Name = "pnlGrid2";
            this.pnlGrid.Controls.Add(this.pnlGrid2);
            this.pnlGrid.Controls.Add(this.pnl出入库单内容头部);
            this.pnlGrid.Dock = DockStyle.Fill;
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.TabIndex = 2;
            this.pnl底部.Controls.Add(this.lbl制单人);
            this.pnl底部.Controls.Add(this.txt制单人);
            this.pnl底部.Controls.Add(this.lbl审核人);
            this.pnl底部.Controls.Add(this.txt审核人);
            this.pnl底部.Controls.Add(this.btn保存);
            this.pnl底部.Controls.Add(this.btn取消);
            this.pnl底部.Dock = DockStyle.Bottom;
            this.pnl底部.Name = "pnl底部";
            this.pnl底部.Size = new Size(800, 44);
            this.pnl底部.TabIndex = 3;
            this.lbl制单人.AutoSize = true;
            this.lbl制单人.Location = new Point(12, 12);
            this.lbl制单人.Name = "lbl制单人";
            this.lbl制单人.Text = "制单人";
            this.txt制单人.Location = new Point(70, 8);
            this.txt制单人.Name = "txt制单人";
            this.txt制单人.ReadOnly = true;
            this.txt制单人.Size = new Size(120, 26);
            this.lbl审核人.AutoSize = true;
            this.lbl审核人.Location = new Point(210, 12);
            this.lbl审核人.Name = "lbl审核人";
            this.lbl审核人.Text = "审核人";
            this.txt审核人.Location = new Point(268, 8);
            this.txt审核人.Name = "txt审核人";
            this.txt审核人.Size = new Size(120, 26);
            this.btn保存.Location = new Point(600, 8);
            this.btn保存.Name = "btn保存";
            this.btn保存.Size = new Size(80, 28);
            this.btn保存.Text = "保存";
            this.btn保存.Click += new EventHandler(this.tsp保存_Click);
            this.btn取消.Location = new Point(690, 8);
            this.btn取消.Name = "btn取消";
            this.btn取消.Size = new Size(80, 28);
            this.btn取消.Text = "取消";
            this.btn取消.Click += (s, e) => base.Close();
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new Size(800, 520);
            base.Controls.Add(this.pnlGrid);
            base.Controls.Add(this.pnl底部);
            base.Controls.Add(this.pnl标题);
            base.Controls.Add(this.tsp菜单);
            this.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.KeyPreview = true;
            base.Name = "frm出入库单明细";
            base.Load += new EventHandler(this.frm出入库单明细_Load);
            base.KeyDown += new KeyEventHandler(this.frm出入库单明细_KeyDown);
            this.tsp菜单.ResumeLayout(false);
            this.tsp菜单.PerformLayout();
            this.pnl标题.ResumeLayout(false);
            this.pnl标题.PerformLayout();
            this.pnl出入库单内容头部.ResumeLayout(false);
            this.pnl出入库单内容头部.PerformLayout();
            this.pnlGrid2.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            this.pnl底部.ResumeLayout(false);
            this.pnl底部.PerformLayout();
            ((ISupportInitialize)this.pic状态).EndInit();
            ((ISupportInitialize)this.dgv出入库单).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
