/*
 * Helpers for a form's tool bar and grid menu. LoadOperateInfo uses reflection to look for each
 * standard operation on the form that owns a tool strip, and adds a button for it.
 * ChangeStateByACLManager turns off the print and export items in a grid's context menu.
 */
using BRITEZA.Model;
using BRITEZA.BLL;
using System.Windows.Forms;

namespace BRITEZA.UI {
    public class PubClass {
        private static int instancecount = 0;
        public PubClass() { }

        private static PubClass _PubClasser;
        public static PubClass PubClasser {
            get {
                return _PubClasser;
            }
        }

        /// <summary>
        /// 根据权限，改变datagridview表格样式
        /// </summary>
        /// <param name="_grid"></param>
        public static void ChangeStateByACLManager(DataGridView _grid, bool _isPrint, bool _isExcel) {
            // A false flag disables its item, and true leaves it unchanged. The grid's context
            // menu must hold items named btn打印 and btn导出.
            if (_isPrint == false) {
                (_grid.ContextMenuStrip as ContextMenuStrip).Items["btn打印"].Enabled = false;
            }
            if (_isExcel == false) {
                (_grid.ContextMenuStrip as ContextMenuStrip).Items["btn导出"].Enabled = false;
            }

        }

        /// <summary>
        /// The form's operations on its tool bar: a button for each of 查询, 刷新, 打印, 导出Excel, 删除, 关闭 that
        /// the form handles (its tsb…_Click / tsi…_Click handler, its tsi_导出 property, a list's DeleteCurrent).
        /// </summary>
        public static void LoadOperateInfo(string code, string text, string formName, ToolStrip ts, string kind) {
            Form form = ts.FindForm();
            // Buttons are added in this array's order, and an operation with no handler on the
            // form gets no button.
            foreach (string op in new[] { "查询", "刷新", "打印", "导出Excel", "删除", "关闭" }) {
                System.EventHandler handler = OperateHandler(form, op);
                if (handler == null)
                    continue;
                var button = new ToolStripButton(op) { Name = "tsb" + op };
                button.Click += handler;
                ts.Items.Add(button);
            }
        }

        private static System.EventHandler OperateHandler(Form form, string op) {
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
            // Search order: a BaseFormList's DeleteCurrent, then an EventHandler held in a tsi_
            // property, then a tsb…_Click method, then tsi…_Click. null means no button.
            if (op == "删除" && form is Pub.Controls.BaseFormList)
                return (s, e) => ((Pub.Controls.BaseFormList)form).DeleteCurrent();
            // Removing Excel maps 导出Excel to the property tsi_导出, while 查询 looks for tsi_查询.
            var property = form.GetType().GetProperty("tsi_" + op.Replace("Excel", ""), flags);
            if (property != null && property.GetValue(form, null) is System.EventHandler)
                return (System.EventHandler)property.GetValue(form, null);
            foreach (string prefix in new[] { "tsb", "tsi" }) {
                var method = form.GetType().GetMethod(prefix + op + "_Click", flags);
                if (method != null)
                    return (System.EventHandler)System.Delegate.CreateDelegate(typeof(System.EventHandler), form, method);
            }
            return null;
        }
    }

}
