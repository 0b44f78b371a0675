/*
 * A docked report editor: a 10-column, 30-row grid whose cells can each carry a formula. A formula
 * lives in the cell's Tag, is echoed in its tooltip, and its computed result becomes the cell
 * Value; a null Tag marks a plain text cell. Formulas enter through the context menu dialog, a
 * double click on a formula cell, or the floating formula guide, and each path ends in SetFormula,
 * which calls Calculate. Calculate replaces each function call with a ReportFunction result found
 * by reflection, then evaluates the arithmetic with DataTable.Compute. Scrolling restarts a 100 ms
 * timer that repaints the grid once scrolling pauses.
 */
using System;
using System.Windows.Forms;
using Zalrevia.WinformControl.FormUI.Docking;
using ZD.Common;

namespace Zalrevia.WinformControl.ReportFramework
{
    public class frmReportMain : DockContent
    {
        private ToolStripSeparator toolStripSeparator2;

        /// <summary>
        /// Each Scroll event restarts this timer, and its Tick stops it, so the repaint fires once,
        /// 100 ms after the last scroll event.
        /// </summary>
        private System.Windows.Forms.Timer timeMergeCell;
        private System.ComponentModel.IContainer components;

        private DataGridViewReport dgReport;
        private System.Windows.Forms.ContextMenuStrip contextMenuReport;
        private System.Windows.Forms.ToolStripMenuItem contextMenuItemFormula;
        private System.Windows.Forms.ToolStripMenuItem contextMenuItemClearFormula;
        private System.Windows.Forms.ToolStripMenuItem contextMenuItemFormulaGuid;

        /// <summary>
        /// Releases components, with the timer it holds, and the form.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.dgReport = new Zalrevia.WinformControl.DataGridViewReport();
            this.contextMenuReport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuItemFormula = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuItemClearFormula = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuItemFormulaGuid = new System.Windows.Forms.ToolStripMenuItem();
            this.timeMergeCell = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgReport)).BeginInit();
            this.contextMenuReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgReport
            // 
            this.dgReport.AllowUserToResizeRows = true;
            this.dgReport.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgReport.ContextMenuStrip = this.contextMenuReport;
            this.dgReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgReport.Location = new System.Drawing.Point(0, 0);
            this.dgReport.Name = "dgReport";
            this.dgReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgReport.Size = new System.Drawing.Size(800, 500);
            this.dgReport.TabIndex = 0;
            this.dgReport.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgReport_CellClick);
            this.dgReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgReport_CellDoubleClick);
            this.dgReport.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgReport_CellMouseDown);
            this.dgReport.ColumnHeaderCellChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgReport_ColumnHeaderCellChanged);
            this.dgReport.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgReport_ColumnWidthChanged);
            this.dgReport.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgReport_CurrentCellDirtyStateChanged);
            this.dgReport.RowHeadersWidthChanged += new System.EventHandler(this.dgReport_RowHeadersWidthChanged);
            this.dgReport.RowHeightChanged += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgReport_RowHeightChanged);
            this.dgReport.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgReport_Scroll);
            this.dgReport.CustomEvent += new Zalrevia.WinformControl.DataGridViewReport._CustomEvent(this.dgReport_CustomEvent);
            // 
            // contextMenuReport
            // 
            this.contextMenuReport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuItemFormula,
            this.contextMenuItemClearFormula,
            this.toolStripSeparator2,
            this.contextMenuItemFormulaGuid});
            this.contextMenuReport.Name = "contextMenuReport";
            this.contextMenuReport.Size = new System.Drawing.Size(137, 76);
            // 
            // contextMenuItemFormula
            // 
            this.contextMenuItemFormula.Name = "contextMenuItemFormula";
            this.contextMenuItemFormula.Size = new System.Drawing.Size(136, 22);
            this.contextMenuItemFormula.Text = "公式...";
            this.contextMenuItemFormula.Click += new System.EventHandler(this.contextMenuItemFormula_Click);
            // 
            // contextMenuItemClearFormula
            // 
            this.contextMenuItemClearFormula.Name = "contextMenuItemClearFormula";
            this.contextMenuItemClearFormula.Size = new System.Drawing.Size(136, 22);
            this.contextMenuItemClearFormula.Text = "清除公式";
            this.contextMenuItemClearFormula.Click += new System.EventHandler(this.contextMenuItemClearFormula_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(133, 6);
            // 
            // contextMenuItemFormulaGuid
            // 
            this.contextMenuItemFormulaGuid.Name = "contextMenuItemFormulaGuid";
            this.contextMenuItemFormulaGuid.Size = new System.Drawing.Size(136, 22);
            this.contextMenuItemFormulaGuid.Text = "公式向导";
            this.contextMenuItemFormulaGuid.Click += new System.EventHandler(this.contextMenuItemFormulaGuid_Click);
            // 
            // timeMergeCell
            // 
            this.timeMergeCell.Interval = 100;
            this.timeMergeCell.Tick += new System.EventHandler(this.timeMergeCell_Tick);
            // 
            // frmReportMain
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.dgReport);
            this.Name = "frmReportMain";
            this.Text = "报表编辑";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReportMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgReport)).EndInit();
            this.contextMenuReport.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public frmReportMain()
        {
            InitializeComponent();
            // An empty sheet: columns A, B, C ... and numbered rows.
            for (int i = 0; i < 10; i++)
            {
                // With i running from 0 to 9, codes 65 to 74 give the letters A to J. Each letter
                // serves as both the column Name and its HeaderText, and CellClick reads the
                // HeaderText to build addresses such as B3.
                dgReport.Columns.Add(ASCII_Char.ASCIIToChar(65 + i), ASCII_Char.ASCIIToChar(65 + i));
                // Sorting would reorder rows and shift the row number in each formula cell's
                // address, so header clicks are disabled.
                dgReport.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            dgReport.Rows.Add(30);
            dgReport.ShowRowHeaderNumbers = true;
        }

        /// <summary>
        /// A right click makes the cell under the mouse the current one, so the context menu acts on it.
        /// </summary>
        private void dgReport_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                dgReport.CurrentCell = dgReport[e.ColumnIndex, e.RowIndex];
        }

        /// <summary>
        /// Controls.Find with true searches every nested control by Name. It returns the first
        /// match, or null when nothing matches; for example, "dgReport" returns the grid.
        /// </summary>
        public System.Windows.Forms.Control PontTest(string ctrlName)
        {
            Control[] found = this.Controls.Find(ctrlName, true);
            return found.Length > 0 ? found[0] : null;
        }

        /// <summary>
        /// Started by a scroll: redraws the grid once the scrolling has stopped.
        /// </summary>
        private void timeMergeCell_Tick(object sender, System.EventArgs e)
        {
            timeMergeCell.Stop();
            dgReport.Invalidate();
        }

        private void frmReportMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            timeMergeCell.Stop();
        }

        private void dgReport_Scroll(object sender, ScrollEventArgs e)
        {
            // Stopping before starting resets the countdown, so a steady stream of scroll events
            // keeps pushing the repaint back.
            timeMergeCell.Stop();
            timeMergeCell.Start();
        }

        /// <summary>
        /// 取得窗口的serialize字符串，这个serialize字符串用于save、restore窗口的layout时使用。会影响FormCreator.GetPersistString()的结果。
        /// </summary>
        /// <returns></returns>
        protected override string GetPersistString()
        {
            // The persist string is the full type name, so every instance of this form saves and
            // restores under the same key.
            return GetType().ToString();
        }

        private void GetMinCellInMerge(DataGridViewSelectedCellCollection mDataGridViewCellCollection, DataGridViewCell mDataGridViewFirstCell, ref DataGridViewCell mDataGridViewCell)
        {
        }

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
            // CurrentCell can be null when the grid has no current cell; EditFormula returns
            // without doing anything in that case.
            EditFormula(dgReport.CurrentCell);
        }
        private void contextMenuItemClearFormula_Click(object sender, EventArgs e)
        {
            DataGridViewCell cell = dgReport.CurrentCell;
            if (cell == null) return;
            // Setting Tag to null turns the cell back into a plain text cell, so double click
            // edits it as text and the title stops showing a formula.
            cell.Tag = null;
            cell.ToolTipText = "";
            cell.Value = null;
        }

        /// <summary>
        /// Double clicking a formula cell opens its formula; other cells are edited as text.
        /// </summary>
        private void dgReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridViewCell cell = dgReport[e.ColumnIndex, e.RowIndex];
            if (cell.Tag != null)
            {
                // Discards any in-place edit the double click began, so typed text is not
                // committed over the value the dialog produces.
                dgReport.CancelEdit();
                dgReport.EndEdit();
                EditFormula(cell);
            }
        }

        /// <summary>
        /// Shows the clicked cell's formula in the title.
        /// </summary>
        private void dgReport_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            object formula = dgReport[e.ColumnIndex, e.RowIndex].Tag;
            // Rows are 0-based, so a formula in column B with RowIndex 2 gives the title "报表编辑  B3
            // = " followed by the formula.
            this.Text = "报表编辑" + (formula == null ? "" : "  " + dgReport.Columns[e.ColumnIndex].HeaderText + (e.RowIndex + 1) + " = " + formula);
        }

        /// <summary>
        /// The formula guide floats over the grid; what its dialogs build goes into the current cell.
        /// </summary>
        private void contextMenuItemFormulaGuid_Click(object sender, EventArgs e)
        {
            // The guide panel is built only once; later clicks just show it again. Its x is the
            // client width minus the guide's width minus 30, so an 800-pixel client with a
            // 300-pixel guide places it at x 470, y 30.
            if (panelFormulaSet == null)
            {
                ucFormulaSet formulaSet = new ucFormulaSet();
                formulaSet.Dock = DockStyle.Fill;
                // CurrentCell is read when a formula is selected, not when the guide opens, so the
                // formula goes to whichever cell is current at that moment.
                formulaSet.FormulaSelected += delegate(string formula) { SetFormula(dgReport.CurrentCell, formula); };
                panelFormulaSet = new Panel();
                panelFormulaSet.Size = formulaSet.Size;
                panelFormulaSet.Location = new System.Drawing.Point(this.ClientSize.Width - formulaSet.Width - 30, 30);
                panelFormulaSet.Controls.Add(formulaSet);
                this.Controls.Add(panelFormulaSet);
            }
            panelFormulaSet.Visible = true;
            panelFormulaSet.BringToFront();
        }

        private Panel panelFormulaSet;

        private void EditFormula(DataGridViewCell cell)
        {
            if (cell == null) return;
            using (ReportGuide.frm自定义公式 frm = new ReportGuide.frm自定义公式())
            {
                // "as string" gives null for a plain cell, so the dialog opens with no formula.
                frm.Formula = cell.Tag as string;
                if (frm.ShowDialog(this) == DialogResult.OK)
                    SetFormula(cell, frm.Formula);
            }
        }

        /// <summary>
        /// Keeps the formula in the cell and shows its value.
        /// </summary>
        private void SetFormula(DataGridViewCell cell, string formula)
        {
            // A null or empty formula is ignored, so this method never clears a cell; clearing
            // only happens through the clear-formula menu item.
            if (cell == null || string.IsNullOrEmpty(formula)) return;
            cell.Tag = formula;
            cell.ToolTipText = "=" + formula;
            cell.Value = Calculate(formula);
        }

        /// <summary>
        /// The value of a formula: each call of a ReportFunction function, such as QM("1001") or
        /// FS("1001","借发生额"), is replaced by its result, then the arithmetic is evaluated. The functions read
        /// the books anew for each formula, so vouchers saved meanwhile count.
        /// </summary>
        private object Calculate(string formula)
        {
            ReportFunction reportFunction = new ReportFunction();
            // These setup calls sit outside the try, so a parse failure here goes up to the caller
            // instead of showing a message box.
            DateTime date = DateTime.Parse(reportFunction.GetDate());
            reportFunction.SetReportYear(int.Parse(reportFunction.GetYear()));
            reportFunction.SetReportMonth(date.Month);
            reportFunction.ReportFunctionInit();
            try
            {
                // The pattern matches an identifier followed by a parenthesised argument list with
                // no nested parentheses. For example, FS("1001","借发生额")+QM("1001") becomes two
                // calls; if they return 250 and 1000, the text becomes 250+1000 and Compute gives
                // 1250.
                string expression = System.Text.RegularExpressions.Regex.Replace(formula, @"\b([A-Za-z_]\w*)\s*\(([^()]*)\)", delegate(System.Text.RegularExpressions.Match m)
                {
                    // Arguments are split on every comma, including commas inside quotes, and an
                    // empty list "()" yields one empty-string argument.
                    string[] args = m.Groups[2].Value.Split(',');
                    for (int i = 0; i < args.Length; i++)
                        args[i] = args[i].Trim().Trim('"');
                    // GetMethod looks up public methods by exact, case-sensitive name. An unknown
                    // name returns null and the Invoke then throws, which the catch below handles;
                    // each argument is passed as a string.
                    object value = typeof(ReportFunction).GetMethod(m.Groups[1].Value).Invoke(reportFunction, args);
                    // The invariant culture keeps "." as the decimal separator, which
                    // DataTable.Compute expects.
                    return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                });
                return new System.Data.DataTable().Compute(expression, "");
            }
            catch (Exception ex)
            {
                // On any failure the cell's value becomes null, while SetFormula has already
                // stored the formula in Tag and the tooltip.
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        private void dgReport_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits each change as soon as the cell turns dirty, so the new value is stored
            // without the user having to leave the cell.
            if (dgReport.IsCurrentCellDirty == true) dgReport.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
    }
}
