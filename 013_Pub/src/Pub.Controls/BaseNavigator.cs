using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pub.Controls
{
    /// <summary>
    /// The tool bar of a list form: add, edit, delete, refresh, the pages of the list and close. The list
    /// form that holds it (BaseFormList) finds it and answers its buttons.
    /// </summary>
    public class BaseNavigator : UserControl, ISupportInitialize
    {
        private readonly ToolStrip bar = new ToolStrip();
        private readonly ToolStripButton btnAdd = new ToolStripButton("新增(&A)");
        private readonly NavigatorButton btnEdit = new NavigatorButton("修改(&E)");
        private readonly ToolStripButton btnDelete = new ToolStripButton("删除(&D)");
        private readonly ToolStripButton btnRefresh = new ToolStripButton("刷新(&R)");
        private readonly ToolStripButton btnFirst = new ToolStripButton("首页");
        private readonly ToolStripButton btnPrevious = new ToolStripButton("上一页");
        private readonly ToolStripButton btnNext = new ToolStripButton("下一页");
        private readonly ToolStripButton btnLast = new ToolStripButton("末页");
        private readonly ToolStripLabel lblPage = new ToolStripLabel();
        private readonly ToolStripButton btnExit = new ToolStripButton("关闭(&X)");
        private int pageSize = 20;

        /// <summary>The list form the buttons act on.</summary>
        internal BaseFormList Owner;

        public BaseNavigator()
        {
            bar.Dock = DockStyle.Fill;
            bar.GripStyle = ToolStripGripStyle.Hidden;
            bar.Items.AddRange(new ToolStripItem[] { btnAdd, btnEdit, btnDelete, btnRefresh, new ToolStripSeparator(),
                btnFirst, btnPrevious, lblPage, btnNext, btnLast, new ToolStripSeparator(), btnExit });
            btnAdd.Name = "btnAdd";
            btnEdit.Name = "btnEdit";
            btnDelete.Name = "btnDelete";
            btnAdd.Click += (s, e) => Owner?.AddNew();
            btnEdit.Click += (s, e) => Owner?.UpdateCurrent();
            btnDelete.Click += (s, e) => Owner?.DeleteCurrent();
            btnRefresh.Click += (s, e) => Owner?.LoadData();
            btnFirst.Click += (s, e) => Owner?.GoPage(1);
            btnPrevious.Click += (s, e) => Owner?.GoPage(Owner.CurrentPage - 1);
            btnNext.Click += (s, e) => Owner?.GoPage(Owner.CurrentPage + 1);
            btnLast.Click += (s, e) => Owner?.GoPage(Owner.PageCount);
            btnExit.Click += (s, e) => FindForm()?.Close();
            btnExit.Visible = false;
            Controls.Add(bar);
            Height = 28;
            Buttons = new NavigatorButtons
            {
                CancelEditButton = new ToolStripButton(), DeleteButton = btnDelete, EditButton = btnEdit,
                EndEditButton = new ToolStripButton(), ExportButton = new ToolStripButton(), FindButton = new ToolStripButton(),
                FirstButton = btnFirst, LastButton = btnLast, NextButton = btnNext, PrevButton = btnPrevious,
                RefreshButton = btnRefresh, CustomButtons = new ToolStripButton[0]
            };
        }

        /// <summary>The navigator's buttons.</summary>
        public NavigatorButtons Buttons { get; private set; }

        public bool ChangeVisible { get; set; }
        public bool FindVisible { get; set; }
        public bool PromptBeforeDelete { get; set; }

        /// <summary>The pager (the page buttons and the page label).</summary>
        public bool PagerVisible
        {
            get { return lblPage.Available; }
            set { btnFirst.Visible = btnPrevious.Visible = lblPage.Visible = btnNext.Visible = btnLast.Visible = value; }
        }

        public decimal CurrentPageSize { get; set; }
        public System.EventHandler CustomAfterQueryEvent { get; set; }
        public string CustomAfterQueryText { get; set; }
        public System.EventHandler CustomBeforeQueryEvent { get; set; }
        public string CustomBeforeQueryText { get; set; }
        public string CustomExportText { get; set; }
        public object DataList { get; set; }
        public string DeleteDescribe { get; set; }
        public string DeleteDisplayField { get; set; }
        public string DeleteTableName { get; set; }
        public string FindSql { get; set; }
        public string Format { get; set; }

        /// <summary>Rows on one page of the list.</summary>
        [DefaultValue(20)]
        public int PageSize { get { return pageSize; } set { pageSize = value; } }

        /// <summary>The number of rows of the list.</summary>
        public int MyCount { get; set; }

        public bool EnableExit { get { return btnExit.Available; } set { btnExit.Visible = value; } }
        public bool EnableSelect { get; set; }
        public bool IsHtml { get; set; }
        public bool IsShowText { get; set; }
        public bool ShowCount { get { return lblPage.Available; } set { lblPage.Visible = value; } }
        public bool EnableAutoCount { get; set; }
        public bool OpenWindowModal { get; set; }
        public bool AddVisible { get { return btnAdd.Available; } set { btnAdd.Visible = value; } }
        public bool EditVisible { get { return btnEdit.Available; } set { btnEdit.Visible = value; } }
        public bool DeleteVisible { get { return btnDelete.Available; } set { btnDelete.Visible = value; } }
        public bool RefreshVisible { get { return btnRefresh.Available; } set { btnRefresh.Visible = value; } }
        public bool CancelVisible { get; set; }
        public bool ExportVisible { get; set; }
        public bool ImportVisible { get; set; }
        public bool OptionVisible { get; set; }
        public bool PrintVisible { get; set; }
        public bool SaveVisible { get; set; }
        public bool VoidVisible { get; set; }

        /// <summary>The form's own tool bar.</summary>
        public ToolStrip ToolStrip { get; set; }

        /// <summary>The grid the navigator pages; when null the list form's grid.</summary>
        public DataGridView GridControl { get; set; }

        /// <summary>The designer's initialisation brackets: nothing to defer.</summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>The view the navigator pages (none: the list form's grid).</summary>
        public object View { get; set; }

        /// <summary>The date the list is read for (yyyyMMdd): the first of this month unless set.</summary>
        public string DateSearch { get; set; } = System.DateTime.Today.ToString("yyyyMM") + "01";

        public string OpendetailWindowName { get; set; }
        public string Querysql { get; set; }
        public string WindowCode { get; set; }
        public string WindowsKey { get; set; }
        public BaseNavigatorType NavigatorType { get; set; }
        public BaseFormFrameworkType WindowsFrameworkType { get; set; }

        /// <summary>The delete button.</summary>
        internal ToolStripButton DeleteButton { get { return btnDelete; } }

        /// <summary>The binding source of the list's rows.</summary>
        public BindingSource BindingSource { get; set; }

        public void SetBtnDeleteEnable(bool enable)
        {
            btnDelete.Enabled = enable;
        }

        public void SetBtnUpdateEnable(bool enable)
        {
            btnEdit.Enabled = enable;
        }

        /// <summary>Deletes the current row of the list (without asking: the caller has asked).</summary>
        public void DeleteCurrent()
        {
            Owner?.DeleteCurrentRow();
        }

        /// <summary>Shows the page and the row count.</summary>
        internal void ShowPage(int page, int pageCount, int count)
        {
            MyCount = count;
            lblPage.Text = string.Format("第 {0}/{1} 页  共 {2} 条", page, pageCount, count);
            btnFirst.Enabled = btnPrevious.Enabled = page > 1;
            btnNext.Enabled = btnLast.Enabled = page < pageCount;
        }
    }
}
