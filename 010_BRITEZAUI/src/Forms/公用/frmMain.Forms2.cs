/*
 * Registers the second group of main-window menu entries and provides three helpers that prepare a
 * form before the menu opens it. The AddList calls pass a menu group, a caption, a list-form
 * factory, a data provider, and a detail-form factory or null. The AddMenuItem calls pass only a
 * factory. Roster switches on the add, edit and delete buttons of a list's navigator. OpenNew
 * binds a detail form to its provider's default record, and OpenLatest binds it to the first row
 * the provider returns.
 */
using System.Windows.Forms;
using System.Data;
using Pub.Controls;
using Pub.Core.Interfaces;

namespace BRITEZA.UI.Forms.公用
{
    /// <summary>The second group of 010's list forms (BRITEZA.UI.Forms), each with its data provider and detail form.</summary>
    public partial class frmMain
    {
        partial void AddForms2()
        {
            AddList("成员管理", "成员大会", () => new frm大会记录列表(), new 成员大会数据提供(), () => new frm政策法规维护());
            AddList("成员管理", "规章制度", () => new frm规章制度列表(), new 规章制度数据提供(), () => new frm政策法规维护());
            AddList("成员管理", "政策法规", () => new frm政策法规列表(), new 政策法规数据提供(), () => new frm政策法规维护());
            AddList("成员管理", "成员名册", () => Roster(new frm成员查询条件()), new 成员名册数据提供(), () => new frm支出台账维护());
            AddList("成员管理", "成员查询条件", () => new frm成员查询条件 { Show成员查询条件 = true }, new 成员查询条件数据提供(), null);
            AddMenuItem("成员管理", "成员名册导出", () => new frm成员名册导出());
            // Cancelling the query dialog returns null, and OpenForm then shows nothing because it
            // skips a null form.
            AddMenuItem("成员管理", "成员交易", () => { var query = new frm高级查询(); return query.ShowDialog() == DialogResult.OK ? query.New成员交易() : null; });
            AddMenuItem("成员管理", "成员账户", () => { var query = new frm高级查询(); return query.ShowDialog() == DialogResult.OK ? query.New成员账户() : null; });
            AddList("基础设置", "交易取数", () => new frm交易取数列表(), new 交易取数数据提供(), null);
            AddList("基础设置", "成员账户取数", () => new frm成员账户取数列表(), new 成员账户取数数据提供(), null);
            AddMenuItem("系统管理", "数据表列别名", () => new frm数据表列别名列表());
            AddMenuItem("账簿查询", "辅助明细账", () => new frm辅助明细账分组());
            AddList("购销管理", "采购管理", () => new 采购管理列表(), new 采购管理数据提供(), null);
            AddMenuItem("购销管理", "新增项目类别", () => OpenNew(new frm项目类别(), new 项目类别数据提供()));
            AddList("购销管理", "交易产品", () => new frm交易产品列表("交易产品"), new 交易产品数据提供("交易产品"), () => new frm交易产品明细窗体("交易产品"));
            AddMenuItem("系统管理", "会计人员统计", () => OpenLatest(new frm会计人员统计明细窗体(), new 会计人员统计数据提供()));
            AddMenuItem("购销管理", "销售开单", () => OpenNew(new frm销售管理(), new 销售管理数据提供()));
            // The warehouse form takes the product provider built for "仓库" and base data with the
            // same class code, so both refer to the same item class.
            AddMenuItem("购销管理", "仓库资料", () => new frm仓库明细窗体("仓库") { DataManage = new 交易产品数据提供("仓库"), BaseData = new frm仓库明细窗体.Data { itemClassCode = "仓库" } });
        }

        /// <summary>The member query list as the roster: its navigator adds, edits and deletes members.</summary>
        private static BaseFormList Roster(BaseFormList list)
        {
            // Only direct child controls are checked, so a navigator nested inside another
            // container is not found.
            foreach (Control c in list.Controls)
            {
                BaseNavigator navigator = c as BaseNavigator;
                if (navigator != null)
                    navigator.AddVisible = navigator.EditVisible = navigator.DeleteVisible = true;
            }
            return list;
        }

        /// <summary>A detail form without a list, opened on a new record of the provider.</summary>
        private static BaseFormDetail OpenNew(BaseFormDetail detail, IDataManage provider)
        {
            detail.DataManage = provider;
            detail.BaseData = provider.DefaultValue;
            return detail;
        }

        /// <summary>A detail form without a list: opened on the provider's latest record, a new one where there is none.</summary>
        private static BaseFormDetail OpenLatest(BaseFormDetail detail, IDataManage provider)
        {
            int count;
            // Of the result, only whether a row came back and that first row are used; count is
            // ignored.
            DataTable table = provider.GetDataTable("", "", 1, 1, out count);
            detail.DataManage = provider;
            // With no row, Exiting is false and BaseData stays null, so the form opens without a
            // record.
            detail.Exiting = table.Rows.Count > 0;
            detail.BaseData = detail.Exiting ? provider.GetFromDataRow(table.Rows[0]) : null;
            return detail;
        }
    }
}
