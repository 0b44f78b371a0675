using System;
using System.Windows.Forms;
using Zalrevia.WinformControl.FormUI.Docking;
using WinformFramework;
using ZD.Common;
using ZD.Utility;
using frmBase = ZD.Utility.frmBase;

namespace Zalrevia.WinformControl.ReportFramework
{
    public class frmReportMain : DockContent
    {
        private ToolStripSeparator toolStripSeparator2;

        /// <summary>
        /// Timer used for merging cells, driven through timeMergeCell_Tick.
        /// </summary>
        private System.Windows.Forms.Timer timeMergeCell;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The report grid that all the row, column, cell and scroll handlers below act on.
        /// </summary>
        private DataGridViewReport dgReport;
        private System.Windows.Forms.ContextMenuStrip contextMenuReport;
        private System.Windows.Forms.ToolStripMenuItem contextMenuItemFormula;
        private System.Windows.Forms.ToolStripMenuItem contextMenuItemClearFormula;
        private System.Windows.Forms.ToolStripMenuItem contextMenuItemFormulaGuid;

        /// <summary>
        /// Dispose is the place where components and the timer it holds would be released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }

        public frmReportMain()
        {
        }

        private void dgReport_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        public System.Windows.Forms.Control PontTest(string ctrlName)
        {
            return null;
        }

        private void timeMergeCell_Tick(object sender, System.EventArgs e)
        {
        }

        private void frmReportMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        private void dgReport_Scroll(object sender, ScrollEventArgs e)
        {
        }

        /// <summary>
        /// 取得窗口的serialize字符串，这个serialize字符串用于save、restore窗口的layout时使用。会影响FormCreator.GetPersistString()的结果。
        /// </summary>
        /// <returns></returns>
        protected override string GetPersistString()
        {
            // The string returned here identifies this window when the dock layout is saved and
            // restored, so changing its format can stop saved layouts from matching this window.
            return null;
        }

        /// <summary>
        /// The selected cells and the first cell are inputs, and the result is handed back through
        /// the ref parameter.
        /// </summary>
        private void GetMinCellInMerge(DataGridViewSelectedCellCollection mDataGridViewCellCollection, DataGridViewCell mDataGridViewFirstCell, ref DataGridViewCell mDataGridViewCell)
        {
        }

        /// <summary>
        /// Same contract as GetMinCellInMerge, with the result also written to the ref parameter.
        /// </summary>
        private void GetMaxCellInMerge(DataGridViewSelectedCellCollection mDataGridViewCellCollection, DataGridViewCell mDataGridViewFirstCell, ref DataGridViewCell mDataGridViewCell)
        {
            ;
        }

        private void dgReport_CustomEvent(int intTmp)
        {

        }

        private void dgReport_RowHeightChanged(object sender, DataGridViewRowEventArgs e)
        {
        }

        private void dgReport_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {

        }

        private void dgReport_ColumnHeaderCellChanged(object sender, DataGridViewColumnEventArgs e)
        {

        }

        private void dgReport_RowHeadersWidthChanged(object sender, EventArgs e)
        {

        }

        private void contextMenuItemFormula_Click(object sender, EventArgs e)
        {

        }
        private void contextMenuItemClearFormula_Click(object sender, EventArgs e)
        {

        }

        private void dgReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgReport_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void contextMenuItemFormulaGuid_Click(object sender, EventArgs e)
        {

        }

        private void dgReport_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits the edit as soon as the current cell turns dirty, so a check box or combo
            // box change reaches the cell value at once instead of waiting for the user to leave
            // the cell. Without this, CellValueChanged and any code reading the value would still
            // see the old value while the cell is being edited.
            if (dgReport.IsCurrentCellDirty == true) dgReport.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
    }
}
