/*
 * Lists production material purchases in a read-only grid that fills the form below a top-docked
 * BaseNavigator. Ten of its columns bind by DataPropertyName, and one unbound id column is
 * numbered whenever the data source changes. The query and refresh handlers set PerFormName and
 * then run the base ProcessData. The print and export handlers pass the grid to SimpleReportMag.
 * Report content is built from key/value DuiXiang items: GetListColumns gives the headers, GetList
 * gives one row list per DataTable row, and GetDuiXiangs gives the items for a single
 * zd_jtnc_production.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BRITEZA.BLL;
using BRITEZA.Common;
using BRITEZA.Model;
using Pub.Core.Interfaces;

namespace BRITEZA.UI.Forms.家庭农场.生产资料采购
{
    public partial class frm生产资料采购列表 : Pub.Controls.BaseFormList
    {
        /// <summary>
        /// This container is passed to the grid's constructor in InitializeComponent, and Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Pub.Controls.BaseNavigator baseNavigator1;
        private Pub.Controls.DataGridViewHelper.DataGridViewEx dgv生产资料采购;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Hidden tool strip handed to baseNavigator1 as its ToolStrip. Here it holds only a
        /// separator.
        /// </summary>
        private System.Windows.Forms.ToolStrip tsp菜单;
        private System.Windows.Forms.DataGridViewTextBoxColumn billTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn productCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn productName;
        private System.Windows.Forms.DataGridViewTextBoxColumn num;
        private System.Windows.Forms.DataGridViewTextBoxColumn zongJine;
        private System.Windows.Forms.DataGridViewTextBoxColumn shengChanPiHao;
        private System.Windows.Forms.DataGridViewTextBoxColumn shengChanDanWei;
        private System.Windows.Forms.DataGridViewTextBoxColumn xiaoShouDanWei;
        private System.Windows.Forms.DataGridViewTextBoxColumn piaoJuHao;
        /// <summary>
        /// Has no DataPropertyName and is the first column in the grid. Its cells are filled by row
        /// position, not from the data.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        /// <summary>
        /// Bound but set to Visible false, so each row carries the purchase order number without
        /// showing it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn productionCode;

        public frm生产资料采购列表()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Releases components only when disposing is true, then lets the base form do its own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's column order comes from the AddRange call, not from the field order: id is
        /// first and productionCode is last. The Fill-docked grid is added to Controls before the
        /// Top-docked navigator. Docking lays out from the end of the collection, so the navigator
        /// takes the top 35 pixels and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.baseNavigator1 = new Pub.Controls.BaseNavigator();
            this.tsp菜单 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.dgv生产资料采购 = new Pub.Controls.DataGridViewHelper.DataGridViewEx(this.components);
            this.billTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zongJine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shengChanPiHao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shengChanDanWei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xiaoShouDanWei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.piaoJuHao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productionCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsp菜单.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv生产资料采购)).BeginInit();
            this.baseNavigator1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsp菜单
            // 
            this.tsp菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1});
            this.tsp菜单.Location = new System.Drawing.Point(0, 0);
            this.tsp菜单.Name = "tsp菜单";
            this.tsp菜单.Size = new System.Drawing.Size(1018, 25);
            this.tsp菜单.TabIndex = 3;
            this.tsp菜单.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // baseNavigator1
            // 
            this.baseNavigator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(184)))), ((int)(((byte)(232)))));
            this.baseNavigator1.Dock = System.Windows.Forms.DockStyle.Top;
            this.baseNavigator1.EnableExit = true;
            this.baseNavigator1.EnableSelect = false;
            this.baseNavigator1.Location = new System.Drawing.Point(0, 0);
            this.baseNavigator1.Name = "baseNavigator1";
            this.baseNavigator1.PageSize = 20;
            this.baseNavigator1.Size = new System.Drawing.Size(1018, 35);
            this.baseNavigator1.TabIndex = 2;
            this.baseNavigator1.ToolStrip = this.tsp菜单;
            // 
            // dgv生产资料采购
            // 
            this.dgv生产资料采购.AllowUserToAddRows = false;
            this.dgv生产资料采购.AllowUserToDeleteRows = false;
            this.dgv生产资料采购.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgv生产资料采购.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv生产资料采购.CausesValidation = false;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(184)))), ((int)(((byte)(232)))));
            headerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.Color.White;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv生产资料采购.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgv生产资料采购.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv生产资料采购.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.billTime,
            this.productCode,
            this.productName,
            this.num,
            this.zongJine,
            this.shengChanPiHao,
            this.shengChanDanWei,
            this.xiaoShouDanWei,
            this.piaoJuHao,
            this.productionCode});
            this.dgv生产资料采购.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv生产资料采购.GridColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgv生产资料采购.Location = new System.Drawing.Point(0, 35);
            this.dgv生产资料采购.Name = "dgv生产资料采购";
            this.dgv生产资料采购.ReadOnly = true;
            this.dgv生产资料采购.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv生产资料采购.Size = new System.Drawing.Size(1018, 671);
            this.dgv生产资料采购.TabIndex = 1;
            this.dgv生产资料采购.DataSourceChanged += new System.EventHandler(this.dgv生产资料采购_DataSourceChanged);
            // 
            // id
            // 
            this.id.HeaderText = "序号";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            // 
            // billTime
            // 
            this.billTime.DataPropertyName = "billTime";
            this.billTime.HeaderText = "采购日期";
            this.billTime.Name = "billTime";
            this.billTime.ReadOnly = true;
            // 
            // productCode
            // 
            this.productCode.DataPropertyName = "productCode";
            this.productCode.HeaderText = "生产资料编码";
            this.productCode.Name = "productCode";
            this.productCode.ReadOnly = true;
            // 
            // productName
            // 
            this.productName.DataPropertyName = "productName";
            this.productName.HeaderText = "生产资料名称";
            this.productName.Name = "productName";
            this.productName.ReadOnly = true;
            // 
            // num
            // 
            this.num.DataPropertyName = "num";
            this.num.HeaderText = "采购数量";
            this.num.Name = "num";
            this.num.ReadOnly = true;
            // 
            // zongJine
            // 
            this.zongJine.DataPropertyName = "zongJine";
            this.zongJine.HeaderText = "总金额";
            this.zongJine.Name = "zongJine";
            this.zongJine.ReadOnly = true;
            // 
            // shengChanPiHao
            // 
            this.shengChanPiHao.DataPropertyName = "shengChanPiHao";
            this.shengChanPiHao.HeaderText = "生产批号";
            this.shengChanPiHao.Name = "shengChanPiHao";
            this.shengChanPiHao.ReadOnly = true;
            // 
            // shengChanDanWei
            // 
            this.shengChanDanWei.DataPropertyName = "shengChanDanWei";
            this.shengChanDanWei.HeaderText = "生产单位";
            this.shengChanDanWei.Name = "shengChanDanWei";
            this.shengChanDanWei.ReadOnly = true;
            // 
            // xiaoShouDanWei
            // 
            this.xiaoShouDanWei.DataPropertyName = "xiaoShouDanWei";
            this.xiaoShouDanWei.HeaderText = "销售商单位";
            this.xiaoShouDanWei.Name = "xiaoShouDanWei";
            this.xiaoShouDanWei.ReadOnly = true;
            // 
            // piaoJuHao
            // 
            this.piaoJuHao.DataPropertyName = "piaoJuHao";
            this.piaoJuHao.HeaderText = "票据编号";
            this.piaoJuHao.Name = "piaoJuHao";
            this.piaoJuHao.ReadOnly = true;
            // 
            // productionCode
            // 
            this.productionCode.DataPropertyName = "productionCode";
            this.productionCode.HeaderText = "采购单号";
            this.productionCode.Name = "productionCode";
            this.productionCode.ReadOnly = true;
            this.productionCode.Visible = false;
            // 
            // frm生产资料采购列表
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 706);
            this.Controls.Add(this.dgv生产资料采购);
            this.Controls.Add(this.baseNavigator1);
            this.Name = "frm生产资料采购列表";
            this.Text = "生产资料采购列表";
            this.Load += new System.EventHandler(this.frm生产资料采购列表_Load);
            this.tsp菜单.ResumeLayout(false);
            this.tsp菜单.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv生产资料采购)).EndInit();
            this.baseNavigator1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void frm生产资料采购列表_Load(object sender, EventArgs e)
        {
            // Base load work runs here because this handler is the one wired to Load.
            base.frm_Load(sender, e);
        }

        private void tsi打印_Click(object sender, EventArgs e)
        {
            // A selected row is only a gate for this action; the report takes the whole grid.
            if (dgv生产资料采购.SelectedRows.Count < 1)
            {
                BRITEZA.Forms.message.ShowOKMessage("请选择要打印的内容!");
                return;
            }
            // The same report title is passed to the Excel export below, so the preview and the
            // export stay in step only if both strings change together.
            BRITEZA.UI.Forms.Utility.SimpleReportMag.PreviewReport(dgv生产资料采购, "生产资料采购登记表");
        }

        private void tsi导出Excel_Click(object sender, EventArgs e)
        {

            // Export is refused when nothing is selected, although the whole grid is exported.
            if (dgv生产资料采购.SelectedRows.Count < 1)
            {
                BRITEZA.Forms.message.ShowOKMessage("请选择要导出的内容!");
                return;
            }
            BRITEZA.UI.Forms.Utility.SimpleReportMag.ReportExportExcel(dgv生产资料采购, "生产资料采购登记表");
        }
        /// <summary>
        /// 获取表单详细对象
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private List<DuiXiang> GetDuiXiangs(zd_jtnc_production model)
        {

            // Builds one "string"-typed item per model field in a fixed order. The keys match the
            // grid column names, and productionCode and id come last.
            List<DuiXiang> list = new List<DuiXiang>();
            // A null billTime becomes DateTime.MinValue through Convert.ToDateTime, so an empty
            // date still prints as a value.
            DuiXiang d0 = new DuiXiang() { ValueType = "string", KeyName = "billTime", ValueName = Convert.ToDateTime(model.billTime).ToString("yyyy-MM-dd HH:mm") };
            list.Add(d0);

            // Text fields are copied as they are, so a null model field gives a null ValueName
            // rather than "".
            DuiXiang d1 = new DuiXiang() { ValueType = "string", KeyName = "productCode", ValueName = model.productCode };
            list.Add(d1);

            DuiXiang d2 = new DuiXiang() { ValueType = "string", KeyName = "productName", ValueName = model.productName };
            list.Add(d2);

            // num and zongJine are turned into text with the current culture's default format.
            DuiXiang d3 = new DuiXiang() { ValueType = "string", KeyName = "num", ValueName = model.num.ToString() };
            list.Add(d3);

            // The key is spelled zongJine to match the grid column, while the model property it
            // reads is zongjine.
            DuiXiang d5 = new DuiXiang() { ValueType = "string", KeyName = "zongJine", ValueName = model.zongjine.ToString() };
            list.Add(d5);

            DuiXiang d6 = new DuiXiang() { ValueType = "string", KeyName = "shengChanPiHao", ValueName = model.shengChanPiHao };
            list.Add(d6);

            DuiXiang d7 = new DuiXiang() { ValueType = "string", KeyName = "shengChanDanWei", ValueName = model.shengChanDanWei };
            list.Add(d7);

            DuiXiang d8 = new DuiXiang() { ValueType = "string", KeyName = "xiaoShouDanWei", ValueName = model.xiaoShouDanWei };
            list.Add(d8);

            DuiXiang d9 = new DuiXiang() { ValueType = "string", KeyName = "piaoJuHao", ValueName = model.piaoJuHao };
            list.Add(d9);

            DuiXiang d11 = new DuiXiang() { ValueType = "string", KeyName = "productionCode", ValueName = model.productionCode };
            list.Add(d11);

            // This is the model's own id, not the 1-based position written into the grid's id
            // column.
            DuiXiang d12 = new DuiXiang() { ValueType = "string", KeyName = "id", ValueName = model.id.ToString() };
            list.Add(d12);

            return list;

        }

        /// <summary>
        /// 获取列表头部
        /// </summary>
        /// <returns></returns>
        private List<string> GetListColumns()
        {
            //获取列表头部
            List<string> listColumns = new List<string>();
            // The header order must match the ContentObject order built in GetList, ending with
            // the 验收人 entry that pairs with yanShouRen.
            listColumns.Add("采购日期"); //billTime
            listColumns.Add("生产资料编码");
            listColumns.Add("生产资料名称");
            listColumns.Add("采购数量");
            listColumns.Add("总金额");
            listColumns.Add("生产批号");
            listColumns.Add("生产单位");
            listColumns.Add("销售商单位");
            listColumns.Add("票据编号");
            listColumns.Add("验收人");
            // Returns ten headers. The grid's 序号 and 采购单号 columns have no header here, and 验收人 has
            // no grid column.
            return listColumns;
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <returns></returns>
        private List<DuiXiangList> GetList()
        {
            // Gives one DuiXiangList per DataTable row, each with ten items keyed by column name.
            // For example, a table of 3 rows yields Ids 1, 2 and 3, and an empty table yields an
            // empty list.
            List<DuiXiangList> list = new List<DuiXiangList>();
            int i = 1;
            // This cast assumes the grid is bound to a DataTable; any other data source type makes
            // it throw.
            foreach (DataRow item in ((System.Data.DataTable)dgv生产资料采购.DataSource).Rows)
            {
                DuiXiangList d = new DuiXiangList();
                // Rows are numbered from 1 in the order the DataTable holds them, which need not
                // match the sorted order shown in the grid.
                d.Id = i;
                d.ContentObject = new List<DuiXiang>();

                // Convert.ToDateTime throws on a DBNull billTime, so every row must carry a date.
                d.ContentObject.Add(new DuiXiang { KeyName = "billTime", ValueName = Convert.ToDateTime(item["billTime"]).ToString("yyyy-MM-dd"), ValueType = "Date" });
                // DBNull.ToString() returns "", so missing text values come out empty here instead
                // of throwing as billTime does.
                d.ContentObject.Add(new DuiXiang { KeyName = "productCode", ValueName = item["productCode"].ToString(), ValueType = "String" });
                d.ContentObject.Add(new DuiXiang { KeyName = "productName", ValueName = item["productName"].ToString(), ValueType = "String" });
                // num and zongJine get TextAlign "right", and the table's ToString text is used
                // with no number format applied.
                d.ContentObject.Add(new DuiXiang { KeyName = "num", ValueName = item["num"].ToString(), TextAlign = "right", ValueType = "String" });
                d.ContentObject.Add(new DuiXiang { KeyName = "zongJine", ValueName = item["zongJine"].ToString(), TextAlign = "right", ValueType = "String" });
                d.ContentObject.Add(new DuiXiang { KeyName = "shengChanPiHao", ValueName = item["shengChanPiHao"].ToString(), ValueType = "String" });
                d.ContentObject.Add(new DuiXiang { KeyName = "shengChanDanWei", ValueName = item["shengChanDanWei"].ToString(), ValueType = "String" });
                d.ContentObject.Add(new DuiXiang { KeyName = "xiaoShouDanWei", ValueName = item["xiaoShouDanWei"].ToString(), ValueType = "String" });
                d.ContentObject.Add(new DuiXiang { KeyName = "piaoJuHao", ValueName = item["piaoJuHao"].ToString(), ValueType = "String" });
                // The table must have a yanShouRen column even though the grid shows none; a
                // missing column throws.
                d.ContentObject.Add(new DuiXiang { KeyName = "yanShouRen", ValueName = item["yanShouRen"].ToString(), ValueType = "String" });
                list.Add(d);
                i++;
            }
            return list;
        }
        /// <summary>
        /// 值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv生产资料采购_DataSourceChanged(object sender, EventArgs e)
        {
            // AllowUserToAddRows is false, so Rows.Count holds only data rows and no placeholder
            // row is numbered. For example, three rows get 1, 2 and 3, and an empty source leaves
            // the loop without running.
            for (int i = 0; i < dgv生产资料采购.Rows.Count; i++)
            {
                // The "id" column has no DataPropertyName, so its 1-based row numbers are written
                // here each time the data source changes; a rebind would otherwise leave the
                // column blank.
                dgv生产资料采购.Rows[i].Cells["id"].Value = i + 1;
            }
            // The column list in SetGridViewFormat is empty, so this call changes no formatting.
            SetGridViewFormat();

        }

        private void SetGridViewFormat()
        {
            // Names added here must match column Name values in the grid, or Columns[column]
            // returns null and the next line throws.
            string[] columns ={
            };
            // Each listed column is right-aligned and formatted with N2. For example, a value of
            // 1234.5 shows as 1,234.50 under a culture that groups with commas. NullValue null
            // leaves empty cells blank.
            foreach (string column in columns)
            {
                DataGridViewColumn dvc = dgv生产资料采购.Columns[column];
                dvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dvc.DefaultCellStyle.Format = "N2";
                dvc.DefaultCellStyle.NullValue = null;
            }
        }

        #region 菜单事件

        private void tsb查询_Click(object sender, EventArgs e)
        {
            // PerFormName tells the shared ProcessData in the base list form which action to run,
            // so it must be set before that call.
            PerFormName = Pub.Core.Enums.EPerForm.查询;
            this.ProcessData();
        }


        private void tsb关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsb刷新_Click(object sender, EventArgs e)
        {
            // Refresh takes the same ProcessData path as the query, with only the action name
            // changed.
            PerFormName = Pub.Core.Enums.EPerForm.刷新;
            this.ProcessData();
        }

        private void tsb报表统计_Click(object sender, EventArgs e)
        {
            // Unlike the print item above, this toolbar print has no selection check and no report
            // title.
            BRITEZA.UI.Forms.Utility.SimpleReportMag.PreviewReport(dgv生产资料采购);
        }
        /// <summary>
        /// Passes only the grid, with no title and no selection check, unlike tsi导出Excel_Click.
        /// </summary>
        private void tsb导出Excel_Click(object sender, EventArgs e)
        {
            BRITEZA.UI.Forms.Utility.SimpleReportMag.ReportExportExcel(dgv生产资料采购);
        }
        #endregion

        public override void DeleteCurrent()
        {
            // Delete behaviour comes entirely from BaseFormList; this override adds nothing.
            base.DeleteCurrent();
        }

        #region 嵌套
        /// <summary>
        /// 列表内容
        /// </summary>
        private class DuiXiang
        {
            /// <summary>
            /// KeyName holds a column name and ValueName the text to show. ValueType is a tag that
            /// this form sets as "string", "String" or "Date". TextAlign is set to "right" only for
            /// num and zongJine in GetList and is left null otherwise.
            /// </summary>
            public string KeyName { get; set; }
            public string ValueName { get; set; }
            public string ValueType { get; set; }
            public string TextAlign { get; set; }


        }
        /// <summary>
        /// 表单列表内容
        /// </summary>
        private class DuiXiangList
        {
            /// <summary>
            /// Id is the 1-based number that GetList assigns. ContentObject holds that row's items
            /// in the same order as the headers from GetListColumns.
            /// </summary>
            public int Id { get; set; }
            public List<DuiXiang> ContentObject { get; set; }
        }
        #endregion
    }
}
