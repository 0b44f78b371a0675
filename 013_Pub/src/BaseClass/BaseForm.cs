using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace BaseClass
{
    /// <summary>The base of the program's forms: a title line and a tool strip with print and export buttons.</summary>
    public class BaseForm : Form
    {
        /// <summary>The images of the report forms' toolbars.</summary>
        protected ImageList imageList1 = new ImageList();
        protected ToolStrip toolStrip1 = new ToolStrip { Visible = false };
        /// <summary>The tool strip's buttons a form may place: print, export, separator, close.</summary>
        protected ToolStripItem[] stext;
        protected EventHandler toolStrip1_PrintClick;
        protected EventHandler toolStrip1_ExportClick;
        /// <summary>The export button; clicking it runs toolStrip1_ExportClick.</summary>
        protected ToolStripButton ExportButton;
        /// <summary>A form's own export button, when it has one.</summary>
        protected ToolStripButton ExptBtn;
        /// <summary>Whether a report form is made for an Excel export rather than shown.</summary>
        protected bool IsExcelModel;
        /// <summary>Whether statement lines whose amounts are all zero are blanked.</summary>
        protected bool IsShowZero;
        /// <summary>The program's folder.</summary>
        protected string FolderPath = System.AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
        /// <summary>The machine's name, which marks the files it writes.</summary>
        protected string IP = System.Environment.MachineName;
        /// <summary>The drive the program runs from.</summary>
        protected string DriveInfoMak = System.IO.Path.GetPathRoot(System.AppDomain.CurrentDomain.BaseDirectory);
        private TitleLabel title = new TitleLabel();

        /// <summary>The form's title: the report forms read its Text, the entry forms set it from a string (which titles the window).</summary>
        public TitleLabel Title
        {
            get { return title; }
            set { title = value; Text = value.Text; }
        }

        public BaseForm()
        {
            ToolStripButton print = new ToolStripButton("打印");
            print.Click += (s, e) => { if (toolStrip1_PrintClick != null) toolStrip1_PrintClick(s, e); };
            ExportButton = new ToolStripButton("导出");
            ExportButton.Click += (s, e) => { if (toolStrip1_ExportClick != null) toolStrip1_ExportClick(s, e); };
            ToolStripButton close = new ToolStripButton("关闭");
            close.Click += (s, e) => Close();
            stext = new ToolStripItem[] { print, ExportButton, new ToolStripSeparator(), close };
            Controls.Add(toolStrip1);
        }

        /// <summary>Whether a statement line of this row type is a title line (type "1").</summary>
        protected bool getTitle(string rytype)
        {
            return rytype == "1";
        }

        /// <summary>Lets the section shrink to its rows; rows beyond the given count go to the next page. The stand-in viewer lays out no pages.</summary>
        protected void Shrinkable(Section section, int rows)
        {
            section.SectionFormat.EnableSuppress = false;
        }

        /// <summary>Sets the title: the current year and month (format "年{0}月 {1}", {1} the form's text) and gives it to the report.</summary>
        protected void InitialTitle(ReportDocument report, string format)
        {
            Title.Text = DateTime.Now.Year + string.Format(format, DateTime.Now.Month, Text);
            report.SummaryInfo.ReportTitle = Title.Text;
        }
    }

    /// <summary>The title of a BaseForm; a string given as the title becomes one.</summary>
    public class TitleLabel : Label
    {
        public static implicit operator TitleLabel(string text)
        {
            return new TitleLabel { Text = text };
        }
    }
}
