/*
 * Lists members in a read-only grid and lets the user locate one by personCode. Each time the grid
 * gets a DataTable, an "Exiting" column is added and filled row by row from a NotReg lookup keyed
 * on recordId; the 是否冻结 check column binds to that field. The keyword search writes WhereSql, sets
 * the query mode to 查询 and calls ProcessData. Loading attaches the navigator and a page size of 10
 * only when Show成员查询条件 is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Pub.Controls;
using Pub.Controls.DataGridViewHelper;
using Pub.Core.Interfaces;
using Maticsoft.DBUtility;

using Pub.Core;
using BRITEZA.Common;
using BaseText = Pub.Controls.BaseText;
namespace BRITEZA.UI.Forms
{
    public partial class frm成员查询条件 : BaseFormList
    {
        public frm成员查询条件()
        {
            InitializeComponent();

        }

        #region 事件处理器
        private void frm成员查询条件_AfterClickSelect()
        {
            // With no current row the selection is null.
            m_select = dataGridViewEx1.CurrentRow == null ? null : dataGridViewEx1.CurrentRow.DataBoundItem as System.Data.DataRowView;
        }
        private void UpdatePersonIsPass(int isPass)
        {

            List<string> SelectPersontioncode = new List<string>();

            // Column 0 is the select-all check column. A null Value counts as unchecked, and each
            // checked row adds its personCode to the list.
            foreach (DataGridViewRow row in dataGridViewEx1.Rows)
            {
                DataGridViewCheckBoxSelectAllCell cell = row.Cells[0] as DataGridViewCheckBoxSelectAllCell;
                if (cell.Value != null && (bool)cell.Value == true)
                {

                    SelectPersontioncode.Add(row.Cells["personCode"].Value.ToString());
                }
            }
        }
        private void GridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Shows the number of rows currently in the grid in the navigator.
            baseNavigator1.MyCount = dataGridViewEx1.Rows.Count;
        }
        /// <summary>
        /// Runs when the list binds a page (a new table each time), so "Exiting" is added once per table.
        /// </summary>
        private void GridView_DataSourceChanged(object sender, EventArgs e)
        {
            // Clearing the source also fires this event; there is then nothing to add.
            if (dataGridViewEx1.DataSource == null)
            {
                return;
            }
            // The list binds the provider's DataTable.
            DataTable dataTable = dataGridViewEx1.DataSource as DataTable;
            if (dataTable != null)
            {

                // DataColumnCollection.Add throws DuplicateNameException if the table already has
                // an "Exiting" column, so this must run once per table.
                DataColumn newColumn = dataTable.Columns.Add("Exiting", typeof(Boolean));
                foreach (DataRow dr in dataTable.Rows)
                {

                    object o = 0;
                    // Runs one query per row. Doubling single quotes keeps a quote inside recordId
                    // from ending the SQL literal.
                    o = DbHelperSQL.GetSingleWithoutException(
                    string.Format("select NotReg from data.Zd_RCJBGL_RYXX where recordId='{0}'", dr["recordId"].ToString().Replace("'", "''")));

                    // A missing row (null) or a NotReg of "0" gives 0. Any other value, such as
                    // "1" or "2", gives 1, which 是否冻结 shows as checked because its TrueValue is
                    // "1".
                    dr["Exiting"] = (o != null&&o.ToString()!="0") ? 1 : 0;
                }
                // Only a grid column actually named "Exiting" is hidden. The designer's 是否冻结
                // column has a different name and stays visible.
                if (dataGridViewEx1.Columns.Contains("Exiting"))
                {
                    dataGridViewEx1.Columns["Exiting"].ReadOnly = true;
                    dataGridViewEx1.Columns["Exiting"].Visible = false;
                }
            }
        }

        private void frm_Load(object sender, EventArgs e)
        {
            // Without Show成员查询条件, the navigator gets no grid and the page size keeps its default.
            if (this.Show成员查询条件)
            {
                dataGridViewEx1.每页显示条数 = 10;
                this.baseNavigator1.GridControl = dataGridViewEx1;
            }
        }
        private void tsb查找_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tst关键词.Text.Trim()))
            {
                BaseText.ShowInfo("关键词不能为空!");
                return;
            }
            // 按成员姓名、编码或身份证查找
            string keyword = tst关键词.Text.Trim().Replace("'", "''");
            // For example, the keyword Li gives personName like '%Li%' or personCode like '%Li%'
            // or identityCard like '%Li%'; quotes were already doubled above.
            WhereSql = string.Format("personName like '%{0}%' or personCode like '%{0}%' or identityCard like '%{0}%'", keyword);
            PerFormName = Pub.Core.Enums.EPerForm.查询;
            ProcessData();

        }
        #endregion
        public bool IsHtml { set { this.baseNavigator1.IsHtml = value; } }

        public string PersonCode
        {
            get
            {
                if (dataGridViewEx1.CurrentRow == null)
                    return "";
                // With no current row, the getter returns an empty string instead of reading a
                // cell.
                return this.dataGridViewEx1.CurrentRow.Cells["personCode"].Value.ToString();
            }
            set
            {
                // Stops at the first row whose code equals value exactly. With no match, the
                // current cell is left unchanged.
                foreach (DataGridViewRow item in this.dataGridViewEx1.Rows)
                {
                    if (item.Cells["PersonCode"].Value.ToString() == value)
                    {
                        this.dataGridViewEx1.CurrentCell  = item.Cells[1];
                        return;
                    }

                }
            }
        }

        private void tsb确定_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modally shown form and reports OK to the caller.
            this.DialogResult = DialogResult.OK;


        }
    }
}
