/*
 * Drives three forms through the main window of a fresh ledger: receipt printing, the printer
 * settings dialog and the voucher menu's auxiliary accounting dialog. Controls are found by name
 * with Control, menus opened with OpenFromMenu, and a modal dialog is answered through WhenModal,
 * all imported statically from other test classes. Each test checks both what the form shows and
 * what it stores.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BRITEZA.UI.Forms.公用;
using Maticsoft.DBUtility;
using Xunit;
using static BRITEZA.Tests.FormsFrameworkTests;
using static BRITEZA.Tests.MemberAndTradeFormsTests;

namespace BRITEZA.Tests
{
    /// <summary>The leftovers as the main window opens them.</summary>
    [Collection("db")]
    public class RestTests
    {
        [Fact]
        public void 收据打印_SavesTheReceiptAndOpensThePrintFormOnIt()
        {
            TestDb.Fresh();
            new BRITEZA.BLL.zd_customer().Add(new BRITEZA.Model.zd_customer { customerCode = "C01", customerName = "张三" });
            using (var main = new frmMain())
            {
                main.Show();
                Form detail = OpenFromMenu(main, "打印", "收据打印");
                Control<TextBox>(detail, "txt收款内容").Text = "承包费";
                Control<TextBox>(detail, "txt收款金额").Text = "100005";
                // The uppercase amount is recomputed at each change of the amount text.
                Assert.Equal("壹拾万零伍元整", Control<TextBox>(detail, "txt收款金额大写").Text);
                Control<TextBox>(detail, "txt收款金额").Text = "120.5";
                Assert.Equal("壹佰贰拾元零伍角", Control<TextBox>(detail, "txt收款金额大写").Text);
                Control<Button>(detail, "btn打印").PerformClick();
                // DoEvents lets the print form opened by the click appear among the open forms
                // before the lookup.
                Application.DoEvents();
                var print = Application.OpenForms.OfType<BRITEZA.TemplateDesginer.frm单据打印设计器>().Single();
                DataRow shown = print.DataSource.Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal("承包费", shown["收款内容"]);
                // The payer's name is that of the one customer in the fresh ledger, and the stored
                // amount is the last one typed, 120.5.
                Assert.Equal("张三", shown["交款单位名称"]);
                Assert.Equal(120.5m, Convert.ToDecimal(DbHelperSQL.Query("select 结算金额 from zd_gl_jspzPrint").Tables[0].Rows[0][0]));
                print.Close();
            }
        }

        [Fact]
        public void 打印设置_SavesThePrinterSettings()
        {
            string configFile = BRITEZA.BLL.PrinterConfigService.ConfigFile;
            // The static config path is swapped for a unique temp file so the test writes to a
            // file of its own; finally restores it for later tests.
            BRITEZA.BLL.PrinterConfigService.ConfigFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                TestDb.Fresh();
                using (var main = new frmMain())
                {
                    main.Show();
                    // The handler is registered before the menu click because the dialog opens
                    // modally and the click returns only once it closes.
                    WhenModal(f =>
                    {
                        if (!(f is BRITEZA.Report.PrintSet)) return false;
                        Control<TextBox>(f, "txtL").Text = "40";
                        Control<Button>(f, "btn保存配置").PerformClick();
                        return true;
                    });
                    main.MainMenu.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "报表")
                        .DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "打印设置（资产负债表打印）").PerformClick();
                }
                Assert.Equal("40", BRITEZA.BLL.PrinterConfigService.GetConfig().ToplistL);
            }
            finally
            {
                BRITEZA.BLL.PrinterConfigService.ConfigFile = configFile;
            }
        }

        [Fact]
        public void 辅助核算_PacksTheChosenProductQuantityAndPrice()
        {
            TestDb.Fresh();
            DbHelperSQL.ExecuteSql("insert into zd_code (codeCode, codeName, parentCode, isItem, state) values ('1201', '产品物资', '', 1, 0)");
            DbHelperSQL.ExecuteSql("insert into zd_code (codeCode, codeName, parentCode, isItem, state, unit, remark) values ('120101', '小麦', '1201', 0, 0, '斤', '1.2'), ('120102', '玉米', '1201', 0, 0, '斤', '2.5')");
            using (var main = new frmMain())
            {
                main.Show();
                var dialog = (BRITEZA.Finance.凭证.frm辅助核算)OpenFromMenu(main, "凭证", "辅助核算");
                // Index 1 is the product whose price, 2.5, comes from its remark column.
                Control<ComboBox>(dialog, "cmb产品往来").SelectedIndex = 1;
                Assert.Equal("2.5", Control<TextBox>(dialog, "txt单价").Text);
                // With a negative quantity, the model keeps 3 in code_Name1 while the packed
                // code_Name8 keeps the sign.
                Control<TextBox>(dialog, "txt数量").Text = "-3";
                Control<Button>(dialog, "btn确定").PerformClick();
                Assert.True(dialog.IsDisposed);
                Assert.Equal(new object[] { "3", "斤", "2.5", "goods", true }, new object[] { dialog.Model.code_Name1, dialog.Model.code_Name2, dialog.Model.code_Name3, dialog.Model.code_Name5, dialog.Model.Is金额 });
                // With no counterpart chosen, the packed string holds only quantity and price before the product's id.
                Assert.StartsWith("-3;2.5&", dialog.Model.code_Name8);

                // The member list comes from zd_person, with nothing chosen until the user picks one.
                DbHelperSQL.ExecuteSql("insert into zd_person (personCode, personName, isPass) values ('001', '张三', 1)");
                // The first dialog disposed itself on OK, so a new one is opened to read the
                // member list now that a member exists.
                dialog = (BRITEZA.Finance.凭证.frm辅助核算)OpenFromMenu(main, "凭证", "辅助核算");
                ComboBox members = Control<ComboBox>(dialog, "cmb成员往来");
                Assert.Equal(-1, members.SelectedIndex);
                members.SelectedIndex = 0;
                Control<ComboBox>(dialog, "cmb产品往来").SelectedIndex = -1;
                Control<Button>(dialog, "btn确定").PerformClick();
                Assert.Equal("handlings", dialog.Model.code_Name5);
            }
        }
    }
}
