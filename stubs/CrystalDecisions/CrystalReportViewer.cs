// Stand-in for CrystalDecisions.Windows.Forms (the Crystal Reports viewer control), which no
// registry serves. The viewer shows what the report was handed: a header with its title, parameter,
// property, formula and text object values, and one grid per data table. Its toolbar exports
// (tab-separated text, see ReportDocument.ExportToDisk), prints (print preview) and refreshes.
// Only the members the program calls.
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType { None = 0, GroupTree = 1, ParameterPanel = 2 }

    public class ViewerEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    public delegate void PrintEventHandler(object source, ViewerEventArgs e);

    public class CrystalReportViewer : UserControl
    {
        private readonly ToolStrip toolStrip = new ToolStrip();
        private readonly TextBox header = new TextBox();
        private readonly TabControl tabs = new TabControl();
        private object reportSource;
        // The export button's handler object; the program puts its own there by reflection.
        private object m_exportReportButton;

        public CrystalReportViewer()
        {
            toolStrip.Name = "CrystalReportViewer1_Toolbar";
            toolStrip.Dock = DockStyle.Top;
            AddButton("导出", (s, e) => ExportReport());
            AddButton("打印", (s, e) => PrintClicked());
            AddButton("刷新", (s, e) => Refresh());
            toolStrip.Items.Add(new ToolStripSeparator());
            AddButton("首页", (s, e) => SelectTab(0));
            AddButton("上一页", (s, e) => SelectTab(tabs.SelectedIndex - 1));
            AddButton("下一页", (s, e) => SelectTab(tabs.SelectedIndex + 1));
            AddButton("末页", (s, e) => SelectTab(tabs.TabCount - 1));
            AddButton("导出Excel", null);
            header.Multiline = true;
            header.ReadOnly = true;
            header.ScrollBars = ScrollBars.Vertical;
            header.Dock = DockStyle.Top;
            header.Height = 80;
            tabs.Dock = DockStyle.Fill;
            Controls.Add(tabs);
            Controls.Add(header);
            Controls.Add(toolStrip);
            m_exportReportButton = toolStrip.Items[0];
        }

        private void AddButton(string text, EventHandler click)
        {
            ToolStripButton b = new ToolStripButton(text) { ToolTipText = text, DisplayStyle = ToolStripItemDisplayStyle.Text };
            if (click != null) b.Click += click;
            toolStrip.Items.Add(b);
        }

        private void SelectTab(int index)
        {
            if (index >= 0 && index < tabs.TabCount) tabs.SelectedIndex = index;
        }

        public event PrintEventHandler OnPrint;

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                ReportDocument old = reportSource as ReportDocument;
                if (old != null) old.Changed -= ReportChanged;
                reportSource = value;
                ReportDocument doc = reportSource as ReportDocument;
                if (doc != null) doc.Changed += ReportChanged;
                ShowReport();
            }
        }

        private void ReportChanged(object sender, EventArgs e)
        {
            ShowReport();
        }

        public ReportDocument Report
        {
            get
            {
                ICachedReport cached = reportSource as ICachedReport;
                return cached != null ? cached.CreateReport() : reportSource as ReportDocument;
            }
        }

        public ToolStrip ToolStrip { get { return toolStrip; } }
        public ImageList ToolbarImagesList { get; set; }
        /// <summary>
        /// ActiveViewIndex, DisplayGroupTree, SelectionFormula, ViewTimeSelectionFormula,
        /// ToolPanelView, ShowLogo, DisplayStatusBar, AllowedExportFormats and the other plain
        /// properties are only stored and change nothing on screen in this stub. The Crystal
        /// Reports viewer acts on them; for example, SelectionFormula filters the records shown
        /// there but filters no rows here.
        /// </summary>
        public int ActiveViewIndex { get; set; }
        public bool DisplayGroupTree { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }
        public bool ExportButton { get { return toolStrip.Items[0].Visible; } set { toolStrip.Items[0].Visible = value; } }
        public bool FormatButton { get; set; }
        public bool ShowRefreshButton { get { return toolStrip.Items[2].Visible; } set { toolStrip.Items[2].Visible = value; } }
        public bool ShowPrintButton { get { return toolStrip.Items[1].Visible; } set { toolStrip.Items[1].Visible = value; } }
        public bool ShowLogo { get; set; }
        public bool ShowParameterPanelButton { get; set; }
        public bool DisplayToolbar { get { return toolStrip.Visible; } set { toolStrip.Visible = value; } }
        public bool DisplayStatusBar { get; set; }
        public bool ReuseParameterValuesOnRefresh { get; set; }
        public int AllowedExportFormats { get; set; }
        public object SelectedObject { get; set; }
        public TableLogOnInfos LogOnInfo { get; set; } = new TableLogOnInfos();
        public int ZoomFactor { get; private set; } = 100;

        /// <summary>
        /// Only records the factor: the grids are not scaled, whereas the Crystal Reports viewer
        /// redraws the page at the given zoom.
        /// </summary>
        public void Zoom(int zoomFactor)
        {
            ZoomFactor = zoomFactor;
        }

        /// <summary>Shows the report again (the program calls it by reflection after swapping the export button).</summary>
        private new void Refresh()
        {
            ShowReport();
            base.Refresh();
        }

        /// <summary>Shows the report as it is when the viewer first appears (the form's Load may have set more).</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ShowReport();
        }

        private void PrintClicked()
        {
            ViewerEventArgs args = new ViewerEventArgs();
            if (OnPrint != null) OnPrint(this, args);
            if (!args.Handled) PrintReport();
        }

        /// <summary>Shows the report's text in a print preview, from which it goes to a printer.</summary>
        public void PrintReport()
        {
            ReportDocument doc = Report;
            if (doc == null) return;
            using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = doc.CreatePrintDocument() })
                dialog.ShowDialog(FindForm());
        }

        /// <summary>Asks for a file and writes the report's tables there as tab-separated text.</summary>
        public void ExportReport()
        {
            ReportDocument doc = Report;
            if (doc == null) return;
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "文本文件|*.txt|PDF|*.pdf", FileName = GetType().Name + ".txt" })
            {
                if (dialog.ShowDialog(FindForm()) != DialogResult.OK) return;
                doc.ExportToDisk(dialog.FilterIndex == 2 ? ExportFormatType.PortableDocFormat : ExportFormatType.TabSeperatedText, dialog.FileName);
            }
        }

        private void ShowReport()
        {
            tabs.TabPages.Clear();
            ReportDocument doc = Report;
            if (doc == null)
            {
                header.Text = "";
                return;
            }
            header.Text = string.Join(Environment.NewLine, doc.HeaderLines().ToArray());
            foreach (DataTable table in doc.AllTables())
            {
                TabPage page = new TabPage(table.TableName);
                DataGridView grid = new DataGridView
                {
                    Dock = DockStyle.Fill,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells,
                    DataSource = table
                };
                page.Controls.Add(grid);
                tabs.TabPages.Add(page);
            }
            for (int i = 0; i < tabs.TabCount; i++)
            {
                if (((DataTable)((DataGridView)tabs.TabPages[i].Controls[0]).DataSource).Rows.Count > 0)
                {
                    tabs.SelectedIndex = i;
                    break;
                }
            }
        }
    }
}
