/*
 * Adds the system and base-setting lists to the menu through AddList, which combines a list
 * factory, a provider and an optional detail factory into one menu factory.
 */
using System;
using System.Windows.Forms;
using Pub.Controls;
using Pub.Core.Interfaces;

namespace BRITEZA.UI.Forms.公用
{
    /// <summary>The list forms of 010 (BRITEZA.UI.Forms), each with its data provider and detail form.</summary>
    public partial class frmMain
    {
        partial void AddForms()
        {
            AddList("基础设置", "部门资料", () => new frm部门列表(), new 部门数据提供(), () => new frm部门明细窗体());
            AddList("基础设置", "客户资料", () => new frm客户资料列表(true, null), new 客户资料数据提供(), null);
            AddList("系统管理", "账套信息", () => new frm账套信息列表(), new 账套信息数据提供(), null);
            AddList("系统管理", "用户", () => new frm用户列表(), new 用户数据提供(), () => new frm用户信息维护());
            // This provider comes from BllFactory rather than from a provider class of its own.
            AddList("系统管理", "用户组", () => new frm用户组列表(), BRITEZA.BLL.BllFactory.Instance().NewBllUserGroup(), null);
            AddList("系统管理", "用户日志", () => new frm用户日志(), new 用户日志数据提供(), null);
            AddList("总账", "常用摘要", () => new frm常用摘要列表(), new 常用摘要数据提供(), () => new frm常用摘要详细窗体());
            AddList("总账", "结转设置", () => new frm结转设置列表(), new 结转设置数据提供(), null);
            AddList("基础设置", "捐赠财产清单", () => new frm捐赠财产清单(), new 捐赠财产数据提供(), null);
        }

        /// <summary>A menu item that opens the list with its provider and detail form (null: none).</summary>
        private void AddList(string module, string caption, Func<BaseFormList> list, IDataManage provider, Func<BaseFormDetail> detail)
        {
            // The provider is made once, when the menu is built, and is shared by every window
            // this item opens. The list form is made anew on each click, and a null detail factory
            // is passed on as null.
            AddMenuItem(module, caption, () =>
            {
                BaseFormList form = list();
                form.DataManage = provider;
                form.DetailForm = detail;
                form.WindowState = FormWindowState.Maximized;
                return form;
            });
        }
    }
}
