/*
 * Lists production work records through zd_jtnc_productionBLL, whose binding source and filter the
 * base list form shares. Load builds the operation toolbar, binds data unless this is the first
 * load, and adds menus. Print, the Excel exports and the DuiXiang helpers all read rows under the
 * BLL's current filter. One export reads the industry type from the system profile to choose a
 * product code. DeleteCurrent checks for crude-product and sale documents with the same production
 * code before it calls the base delete and refreshes. Each rebind of the grid reapplies its header
 * and date formatting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseClass;
using Pub.Controls;
using Pub.Core.Interfaces;
using BRITEZA.BLL;
using BRITEZA.Common;
using BRITEZA.Model;
using Pub.Class;
using Pub.Report;

namespace BRITEZA.UI.Forms.家庭农场.生产作业记录
{      
     /// <summary>
     /// List of production work records with print, Excel export and a delete that is blocked while
     /// linked documents exist.
     /// </summary>
     public class frm生产作业记录列表 : BaseFormList
     {
         private System.ComponentModel.IContainer components = null;
         private Pub.Controls.BaseNavigator baseNavigator1;
         private Pub.Controls.DataGridViewHelper.DataGridViewEx dgv生产作业记录;
         private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
         private System.Windows.Forms.ToolStrip tsp菜单;
         private System.Windows.Forms.DataGridViewTextBoxColumn billTime;
         private System.Windows.Forms.DataGridViewTextBoxColumn productCode;
         private System.Windows.Forms.DataGridViewTextBoxColumn productName;
         private System.Windows.Forms.DataGridViewTextBoxColumn num;
         private System.Windows.Forms.DataGridViewTextBoxColumn shengChanDanWei;
         private System.Windows.Forms.DataGridViewTextBoxColumn itemName;
         private System.Windows.Forms.DataGridViewTextBoxColumn price;
         private System.Windows.Forms.DataGridViewTextBoxColumn remark;
         private System.Windows.Forms.DataGridViewTextBoxColumn id;
         private System.Windows.Forms.DataGridViewTextBoxColumn productionCode;

         /// <summary>
         /// Shared with the base list form through DefaultBindingSource; its
         /// BindingSourceList.Filter and Position feed print, export and delete.
         /// </summary>
         private BRITEZA.BLL.zd_jtnc_productionBLL biz生产作业记录 =new BRITEZA.BLL.zd_jtnc_productionBLL();
         public EventHandler tsi_导出 { get; set; }
         public frm生产作业记录列表()
         {
             // The binding source is assigned before InitializeComponent so the base list form
             // binds to this BLL.
             DefaultBindingSource = biz生产作业记录.DefaultBindingSource;
             // Exposes the export handler so the shared toolbar built in Load can call it.
             tsi_导出 = tsb导出Excel_Click;
             InitializeComponent();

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
             this.tsp菜单 = new System.Windows.Forms.ToolStrip();
             this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
             this.dgv生产作业记录 = new Pub.Controls.DataGridViewHelper.DataGridViewEx();
             this.billTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
             this.productCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
             this.productName = new System.Windows.Forms.DataGridViewTextBoxColumn();
             this.num = new System.Windows.Forms.DataGridViewTextBoxColumn();
             this.shengChanDanWei = new System.Windows.Forms.DataGridViewTextBoxColumn();
             this.itemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
             this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
             this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
             this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
             this.productionCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
             this.baseNavigator1 = new Pub.Controls.BaseNavigator();
             this.SuspendLayout();
             // 
             // tsp菜单
             // 
             this.tsp菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripSeparator1 });
             this.tsp菜单.Location = new System.Drawing.Point(0, 0);
             this.tsp菜单.Name = "tsp菜单";
             this.tsp菜单.Size = new System.Drawing.Size(900, 25);
             this.tsp菜单.TabIndex = 0;
             // 
             // toolStripSeparator1
             // 
             this.toolStripSeparator1.Name = "toolStripSeparator1";
             // 
             // billTime
             // 
             this.billTime.DataPropertyName = "billTime";
             this.billTime.HeaderText = "日期";
             this.billTime.Name = "billTime";
             // 
             // productCode
             // 
             this.productCode.DataPropertyName = "productCode";
             this.productCode.HeaderText = "产品编码";
             this.productCode.Name = "productCode";
             // 
             // productName
             // 
             this.productName.DataPropertyName = "productName";
             this.productName.HeaderText = "产品名称";
             this.productName.Name = "productName";
             // 
             // num
             // 
             this.num.DataPropertyName = "num";
             this.num.HeaderText = "数量";
             this.num.Name = "num";
             // 
             // shengChanDanWei
             // 
             this.shengChanDanWei.DataPropertyName = "shengChanDanWei";
             this.shengChanDanWei.HeaderText = "单位";
             this.shengChanDanWei.Name = "shengChanDanWei";
             // 
             // itemName
             // 
             this.itemName.DataPropertyName = "itemName";
             this.itemName.HeaderText = "物资名称";
             this.itemName.Name = "itemName";
             // 
             // price
             // 
             this.price.DataPropertyName = "price";
             this.price.HeaderText = "单价";
             this.price.Name = "price";
             // 
             // remark
             // 
             this.remark.DataPropertyName = "remark";
             this.remark.HeaderText = "备注";
             this.remark.Name = "remark";
             // 
             // id
             // 
             this.id.DataPropertyName = "id";
             this.id.HeaderText = "编号";
             this.id.Name = "id";
             // 
             // productionCode
             // 
             this.productionCode.DataPropertyName = "productionCode";
             this.productionCode.HeaderText = "单据编号";
             this.productionCode.Name = "productionCode";
             // 
             // dgv生产作业记录
             // 
             this.dgv生产作业记录.AutoGenerateColumns = false;
             this.dgv生产作业记录.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                 this.billTime,
                 this.productCode,
                 this.productName,
                 this.num,
                 this.shengChanDanWei,
                 this.itemName,
                 this.price,
                 this.remark,
                 this.id,
                 this.productionCode});
             this.dgv生产作业记录.Dock = System.Windows.Forms.DockStyle.Fill;
             this.dgv生产作业记录.Location = new System.Drawing.Point(0, 25);
             this.dgv生产作业记录.Name = "dgv生产作业记录";
             this.dgv生产作业记录.Size = new System.Drawing.Size(900, 450);
             this.dgv生产作业记录.TabIndex = 1;
             this.dgv生产作业记录.DataSourceChanged += new System.EventHandler(this.dgv生产作业记录_DataSourceChanged);
             // 
             // baseNavigator1
             // 
             this.baseNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
             this.baseNavigator1.Location = new System.Drawing.Point(0, 475);
             this.baseNavigator1.Name = "baseNavigator1";
             this.baseNavigator1.Size = new System.Drawing.Size(900, 25);
             this.baseNavigator1.TabIndex = 2;
             // 
             // frm生产作业记录列表
             // 
             this.ClientSize = new System.Drawing.Size(900, 500);
             this.Controls.Add(this.dgv生产作业记录);
             this.Controls.Add(this.baseNavigator1);
             this.Controls.Add(this.tsp菜单);
             this.Name = "frm生产作业记录列表";
             this.Text = "生产作业记录";
             this.Load += new System.EventHandler(this.frm生产作业记录列表_Load);
             this.ResumeLayout(false);
             this.PerformLayout();
         }

         private void frm生产作业记录列表_Load(object sender, EventArgs e)
         {
             PubClass.LoadOperateInfo("zjdaotian", this.Text, this.Name.ToString(), tsp菜单, "详细列表");
             // Binding happens only when the window is not loading for the first time.
             if (!bl窗体第一次加载)
             {
                 this.DataBindings();
             }
             AddMenus();
             tssl记录数.Visible = false;
             tspbtnFilter.Text = @"全部商品";

         }
         /// <summary>
         /// 打印
         /// </summary>
         private void tsi打印_Click(object sender, EventArgs e)
         {
             // The print data set holds the first record matching the current filter, ordered by
             // billTime, followed by the grid rows in report form.
             Print("生产作业记录打印.xls", (dt, form) =>
              {

                  int allcount;
                  var ds = new System.Data.DataSet();
                  int index = biz生产作业记录.BindingSourceList.Position;
                  // Page 1 of size 1: only the first record by billTime under the current filter
                  // is put into the data set.
                  var dtCurrent = biz生产作业记录.GetDataTable(biz生产作业记录.BindingSourceList.Filter, "billTime", 1, 1, out allcount);
                  // dt is the table Print passes in; it becomes the report's list part, with
                  // column names taken from the grid's list columns.
                  var single = new BaseSingleReportSource(dt, "生产作业记录", "", this.dgv生产作业记录.GetListColumnName(false, false));
                  ds.Tables.Add(dtCurrent);
                  ds.Tables.Add(single.Result);
                  return ds;
              });
         }

         private void tsi导出Excel_Click(object sender, EventArgs e)
         {
             string itemName="物资", productCode="1", productName;

             var specialManageInfo = new sn_SystemSetBLL().GetSpecialInfoByType((int)SpecialType.特殊业务.ToPubCategoryEnum());
             if (specialManageInfo != null)
             {
                 SO_Set = specialManageInfo.specialContent;
                 // Throws if the stored profile XML does not deserialize into configjtnc.
                 var config = BRITEZA.Common.SerializeHepler.XmlFiletoObject<configjtnc>(SO_Set);
                 if (config.s产业类型 == DataSelect.S产业类型.种植业.ToString())
                     productCode = "1";
                 else if (config.s产业类型 == DataSelect.S产业类型.畜牧业.ToString())
                     productCode = "2";
             }
             // The file is opened by the form title plus ".xls", so the export must write under
             // that same name.
             if (new HelperNPOI().Export(this.Text, GetListColumns(), GetList()))
                 System.Diagnostics.Process.Start(this.Text + ".xls");
         }
        /// <summary>
        /// 查询条件生成相关过滤字符串
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
         private List<DuiXiang> GetDuiXiangs(zd_jtnc_production model)
         {
             // All filter pairs come from GetDuiXiangsFilter.
             List<DuiXiang> list = GetDuiXiangsFilter(model);
             return list;
         }
         /// <summary>
         /// The model's fields of the grid's columns, one DuiXiang (column, value) each.
         /// </summary>
         private List<DuiXiang> GetDuiXiangsFilter(zd_jtnc_production model)
         {
             var list = new List<DuiXiang>();
             foreach (DataGridViewColumn column in this.dgv生产作业记录.Columns)
             {
                 // Columns whose DataPropertyName is not a property of zd_jtnc_production are
                 // skipped; for example, the billTime column gives KeyName "billTime" and the
                 // model's billTime as text.
                 var property = typeof(zd_jtnc_production).GetProperty(column.DataPropertyName);
                 if (property != null)
                     list.Add(new DuiXiang { KeyName = column.DataPropertyName, ValueName = property.GetValue(model, null).ToStr() });
             }
             return list;
         }
         /// <summary>
         /// 导出excel的列头
         /// </summary>
         /// <returns></returns>
         private List<string> GetListColumns()
         {
             // itemName is left out of the headers to match GetList, which also skips that column.
             return Enum.GetNames(typeof(DataSelect.生产作业记录)).Where(p => p != "itemName").ToList();
         }
        /// <summary>
         /// 生成要打印的数据
         /// </summary>
         /// <returns></returns>
         private List<DuiXiangList> GetList()
         {
             int allCount;
             // A page of int.MaxValue rows: every row matching the current filter comes back in a
             // single page.
             var da = biz生产作业记录.GetDataTable(biz生产作业记录.BindingSourceList.Filter, "billTime", 1, int.MaxValue, out allCount);
             List<DuiXiangList> ls = new List<DuiXiangList>();
             foreach (DataRow dr in da.Rows)
             {
                 // The row's entry is added to the list first and filled afterwards, with one
                 // DuiXiang per exported column.
                 var duiXiangList = new DuiXiangList();
                 duiXiangList.ContentObject = new List<DuiXiang>();
                 ls.Add(duiXiangList);
                 foreach (var item in this.dgv生产作业记录.Columns)
                 {
                     var column = item as DataGridViewColumn;
                     // Only visible grid columns are exported; each column's Name must also be a
                     // column in the data table, or dr[column.Name] throws.
                     if (column == null || !column.Visible || column.Name == "itemName") continue;
                     var duiXiang = new DuiXiang();

                     // Keys are header texts such as "产品名称", while values are read from the data
                     // row by the column's Name.
                     duiXiang.KeyName = column.HeaderText;
                     duiXiang.ValueName = dr[column.Name].ToStr();
                     // A column with no alignment set gives "NotSet".
                     duiXiang.TextAlign = column.DefaultCellStyle.Alignment.ToString();
                     duiXiangList.ContentObject.Add(duiXiang);
                 }
             }
             return ls;
         }

         private void dgv生产作业记录_DataSourceChanged(object sender, EventArgs e)
         {
             // Runs on every rebind, so header and date styles are reapplied whenever the list
             // reloads.
             SetGridViewFormat();
         }
         /// <summary>
         /// 设置格式
         /// </summary>
         private void SetGridViewFormat()
         {
             // The header style is set first, then the date display of the billTime column.
             DataGridViewHelper.SetDGVHStyle(dgv生产作业记录);

             DataGridViewHelper.SetDGVDateTimeStyle(this.dgv生产作业记录, this.billTime, false);

         }
         private void tsb查询_Click(object sender, EventArgs e)
         {
             query();
         }


         private void tsb关闭_Click(object sender, EventArgs e)
         {
             CloseTabWindow();
         }

         private void tsb刷新_Click(object sender, EventArgs e)
         {
             RefreshLists();
         }

         private void tsb报表统计_Click(object sender, EventArgs e)
         {

         }
         private void tsb导出Excel_Click(object sender, EventArgs e)
         {
             // A missing profile record leaves the profile content and config empty.
             var specialManageInfo = new sn_SystemSetBLL().GetSpecialInfoByType((int)SpecialType.特殊业务.ToPubCategoryEnum());
             var SO_Set = specialManageInfo != null ? specialManageInfo.specialContent : null;
             var Config = specialManageInfo != null ? BRITEZA.Common.SerializeHepler.XmlFiletoObject<configjtnc>(SO_Set) : null;
             string sPC = "";
             // The product code is "1" for planting and "2" for livestock, and stays empty for any
             // other industry type.
             if (Config != null && Config.s产业类型 == DataSelect.S产业类型.种植业.ToString())
                 sPC = "1";
             else if (Config != null && Config.s产业类型 == DataSelect.S产业类型.畜牧业.ToString())
                 sPC = "2";
             // Formatting is applied again so the exported grid carries the current display style.
             SetGridViewFormat();
             // The success message appears only when ExportToExcel returns true; the industry code
             // and profile content go to it along with the grid.
             if (new HelperNPOI().ExportToExcel(dgv生产作业记录, "生产记录", sPC, SO_Set))
                 CommonFun.Msg("导出成功，文件名：" + this.Text + ".xls");
         }
         #region 通用窗体
         /// <summary>
         /// 删除当前数据
         /// </summary>
         public override void DeleteCurrent()
         {
             #region 删除之前应判断是否有关联数据存在，原则上若有关联数据则不允许删除
             // Zero or a negative id means no record is selected.
             if (base.CurrentID <= 0) { CommonFun.Msg("当前竟然没选中记录，就不允许删除记录"); return; }
             
             // The subquery selects the productionCode of the selected record, so each Exists call
             // below looks for documents that share that document number.
             string filter="";
             // A record with raw-material receipts cannot be deleted.
             filter=string.Format("productionCode in( select productionCode from zd_jtnc_production where {0})", ((zd_jtnc_production)this.biz生产作业记录.DataModel).ToGetFilter());
             if (new BRITEZA.BLL.zd_jtnc_crudeproductBLL().Exists(filter)) { CommonFun.Msg("有原材料入库单不允许删除,单据编号为" + (((zd_jtnc_production)this.biz生产作业记录.DataModel).productionCode)); return; }

             // A record with sales documents cannot be deleted either; the filter is the same one
             // as above.
             filter = string.Format("productionCode in( select productionCode from zd_jtnc_production where {0})", ((zd_jtnc_production)this.biz生产作业记录.DataModel).ToGetFilter());
             if (new BRITEZA.BLL.zd_jtnc_productsaleBLL().Exists(filter)) { CommonFun.Msg("有销售单不允许删除,单据编号为" + (((zd_jtnc_production)this.biz生产作业记录.DataModel).productionCode)); return; }

           
             #endregion
             // The list is refreshed only after the user confirms the delete.
             if (CommonFun.MsgDelCheck())
             {
                 // base.DeleteCurrent does the delete itself; RefreshLists then reloads the grid.
                 base.DeleteCurrent();
                 RefreshLists();
             }
         }


         /// <summary>
         /// 子内容内部存在定义的class需要定义在此处
         /// </summary>
         private class DuiXiang
         {
             /// <summary>
             /// The column key: the header text in GetList, the data property name in
             /// GetDuiXiangsFilter.
             /// </summary>
             public string KeyName
             {
                 set;
                 get;
             }
             /// <summary>
             /// Cell or property value, turned into text with ToStr.
             /// </summary>
             public string ValueName
             {
                 set;
                 get;
             }
             public string ValueType
             {
                 set;
                 get;
             }
             /// <summary>
             /// Name of the column's DataGridViewContentAlignment value.
             /// </summary>
             public string TextAlign
             {
                 set;
                 get;
             }
         }
         private class DuiXiangList
         {
             public int Id
             {
                 set;
                 get;
             }
             /// <summary>
             /// One entry per exported column of a single data row.
             /// </summary>
             public List<DuiXiang> ContentObject
             {
                 set;
                 get;
             }
         }

         #endregion
     }

}
