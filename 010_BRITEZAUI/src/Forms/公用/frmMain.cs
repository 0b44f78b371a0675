using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRITEZA.UI.Forms.公用
{
    /// <summary>
    /// The main window: the title label and a menu with one item for each form, grouped by module.
    /// Each part adds its forms in its own file (frmMain.&lt;part&gt;.cs) through one of the partial
    /// methods below; the main program adds its own through AddForm before the window is made.
    /// </summary>
    public partial class frmMain : Form
    {
        private static readonly List<KeyValuePair<string, KeyValuePair<string, Func<Form>>>> extraForms = new List<KeyValuePair<string, KeyValuePair<string, Func<Form>>>>();

        public MenuStrip MainMenu;

        public Label LabelTitle;

        public frmMain()
        {
            InitializeComponent();
            AddForms();
            AddForms2();
            AddFinance();
            AddFamilyFarm();
            AddReports();
            AddReportFramework();
            AddTemplateDesigner();
            AddRest();
            foreach (var item in extraForms)
                AddMenuItem(item.Key, item.Value.Key, item.Value.Value);
        }

        partial void AddForms();

        partial void AddForms2();

        partial void AddFinance();

        partial void AddFamilyFarm();

        partial void AddReports();

        partial void AddReportFramework();

        partial void AddTemplateDesigner();
        partial void AddRest();

        /// <summary>Adds a form of the main program to the menu of every main window made after.</summary>
        public static void AddForm(string module, string caption, Func<Form> create)
        {
            extraForms.Add(new KeyValuePair<string, KeyValuePair<string, Func<Form>>>(module, new KeyValuePair<string, Func<Form>>(caption, create)));
        }

        /// <summary>The menu item of a form under its module's menu; clicking it opens the form.</summary>
        public ToolStripMenuItem AddMenuItem(string module, string caption, Func<Form> create)
        {
            ToolStripMenuItem moduleItem = null;
            foreach (ToolStripItem item in MainMenu.Items)
                if (item.Text == module)
                    moduleItem = (ToolStripMenuItem)item;
            if (moduleItem == null)
            {
                moduleItem = new ToolStripMenuItem(module);
                MainMenu.Items.Add(moduleItem);
            }
            var menuItem = new ToolStripMenuItem(caption);
            menuItem.Click += (s, e) => OpenForm(create);
            moduleItem.DropDownItems.Add(menuItem);
            return menuItem;
        }

        /// <summary>Makes the form and shows it inside the main window.</summary>
        public void OpenForm(Func<Form> create)
        {
            try
            {
                Form form = create();
                if (form == null || form.IsDisposed)
                    return;
                form.MdiParent = this;
                form.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.MainMenu = new MenuStrip();
            this.LabelTitle = new Label();
            this.SuspendLayout();
            this.MainMenu.Dock = DockStyle.Top;
            this.LabelTitle.Dock = DockStyle.Bottom;
            this.LabelTitle.Height = 24;
            this.LabelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.MainMenu;
            this.Controls.Add(this.LabelTitle);
            this.Controls.Add(this.MainMenu);
            this.Text = "农村集体经济组织会计核算系统";
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
