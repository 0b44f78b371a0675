using BRITEZA.Model;
using BRITEZA.BLL;
using System.Windows.Forms;

namespace BRITEZA.UI {
    /// <summary>
    /// Holds static helpers shared by list forms.
    /// </summary>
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
            // This only disables the items and never enables them again. The grid needs a
            // ContextMenuStrip with items named "btn打印" and "btn导出".
            if (_isPrint == false) {
                (_grid.ContextMenuStrip as ContextMenuStrip).Items["btn打印"].Enabled = false;
            }
            if (_isExcel == false) {
                (_grid.ContextMenuStrip as ContextMenuStrip).Items["btn导出"].Enabled = false;
            }

        }

    }

}
