/*
 * Registers the family-farm menu items. Each item holds a factory that builds a list form with its
 * data provider, and with detail or search factories where given, so nothing is created until the
 * item is clicked. The stock documents get a new-document item for each kind, plus query and
 * totals items made in a loop over the two kinds. WithOperations wraps the lists whose tool bar
 * buttons are filled after loading.
 */
using System;
using System.Windows.Forms;
using Pub.Controls;
using Pub.Core.Interfaces;

namespace BRITEZA.UI.Forms.公用
{
    /// <summary>The forms of 010's family farm folder: farm records, stock in/out, member queries, contact.</summary>
    public partial class frmMain
    {
        partial void AddFamilyFarm()
        {
            AddMenuItem("家庭农场", "生产作业记录", () => new 家庭农场.生产作业记录.frm生产作业记录列表
            {
                DataManage = new 家庭农场.生产作业记录.生产作业记录数据提供(),
                DetailForm = () => new 家庭农场.生产作业记录.frm生产作业记录详细窗体(),
                SearchForm = () => new 家庭农场.生产作业记录.frm生产作业记录查询()
            });
            // The sales list uses the production record's search form.
            AddMenuItem("家庭农场", "产品销售记录", () => WithOperations(new 家庭农场.产品销售记录.frm产品销售记录列表
            {
                DataManage = new 家庭农场.产品销售记录.产品销售记录数据提供(),
                SearchForm = () => new 家庭农场.生产作业记录.frm生产作业记录查询()
            }));
            AddMenuItem("家庭农场", "生产资料采购", () => new 家庭农场.生产资料采购.frm生产资料采购列表
            {
                DataManage = new 家庭农场.生产资料采购.生产资料采购数据提供(),
                DetailForm = () => new 家庭农场.生产资料采购.frm生产资料采购详细窗体()
            });
            AddMenuItem("家庭农场", "产品收获记录", () => new 家庭农场.产品收获记录.frm产品收获记录列表 { DataManage = new 家庭农场.产品收获记录.产品收获记录数据提供(), DetailForm = () => new 家庭农场.产品收获记录.frm产品收获记录详细窗体() });
            // The list, the provider and the detail form are all built with the same "Asset"
            // argument.
            AddMenuItem("家庭农场", "固定资产", () => new 家庭农场.frm固定资产列表("Asset") { DataManage = new 家庭农场.固定资产数据提供("Asset"), DetailForm = () => new 家庭农场.frm固定资产明细窗体("Asset") });
            AddMenuItem("家庭农场", "收入支出记录表", () => WithOperations(new 家庭农场.frm收入支出记录表()));
            // Its list (经营收入记录表) is not in the first commit: the search form shows on its own, its filter read by nothing.
            AddMenuItem("家庭农场", "经营收入记录表查询", () => { new 家庭农场.经营收入记录表.frm经营收入记录表查询().ShowDialog(this); return null; });
            AddMenuItem("家庭农场", "入库单", () => new 出入库单.frm出入库单明细 { DanJuLeiXing = ZdClass.Enum出入库类型.入库单, FormModel = ZdClass.EnumFormModel出入库.新单 });
            AddMenuItem("家庭农场", "出库单", () => new 出入库单.frm出入库单明细 { DanJuLeiXing = ZdClass.Enum出入库类型.出库单, FormModel = ZdClass.EnumFormModel出入库.新单 });
            foreach (ZdClass.Enum出入库类型 kind in new[] { ZdClass.Enum出入库类型.入库单, ZdClass.Enum出入库类型.出库单 })
            {
                // Copying the loop variable gives each lambda its own kind. Under C# 4 and earlier
                // rules, the closures would share one foreach variable, and both items would open
                // the last kind.
                ZdClass.Enum出入库类型 type = kind;
                // Captions come from the enum member's name, such as 入库单查询 or 出库单统计.
                AddMenuItem("家庭农场", type + "查询", () => new 出入库单.frm出入库单查询 { DanJuLeiXing = type, DataManage = new 出入库单.出入库单数据提供 { DanJuLeiXing = type } });
                AddMenuItem("家庭农场", type + "统计", () => new 出入库单.frm出入库单查询 { DanJuLeiXing = type, Text = type + "统计", DataManage = new 出入库单.出入库单统计数据提供 { DanJuLeiXing = type } });
            }
            AddMenuItem("帮助", "联系我们", () => new 联系我们.frm联系我们 { Url = 联系我们.frm联系我们.GetPathAbsolute });
        }

        /// <summary>A list whose tool bar (tsp菜单, tspMenu) its own Load leaves empty gets its operations' buttons on load.</summary>
        private static Form WithOperations(Form list)
        {
            // The tool bar is found under either name at load time. The form's Text and Name tell
            // LoadOperateInfo which operations to load.
            list.Load += (s, e) => PubClass.LoadOperateInfo("", list.Text, list.Name, (ToolStrip)(list.Controls["tsp菜单"] ?? list.Controls["tspMenu"]), "详细列表");
            return list;
        }
    }
}
