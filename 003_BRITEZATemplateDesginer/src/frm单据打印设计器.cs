/*
 * Hosts a print-template designer around a ucWorkSpace: the toolbar controls push page width,
 * height, grid and background-image flags into the workspace, and Load and Open copy the
 * workspace's values back into those controls. Templates are opened and saved through the
 * workspace, with dialog filters built from FileExtension and DesignerName and a name prefix in
 * print mode. Print items are added and edited through a dialog instance created whenever its type
 * is assigned. Preview copies the display items into a separate report preview along with
 * DataSource and PrinterName, and a PrintDocument page handler draws rows of a DataSet held in
 * fields.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BRITEZA.TemplateDesginer.Properties;

namespace BRITEZA.TemplateDesginer
{
    public partial class frm单据打印设计器 : Form
    {
        /// <summary>
        /// Static, so shared by every designer form; each constructor call increments it once.
        /// </summary>
        private static int allinstancecount = 0;
        /// <summary>
        /// Built by the 添加打印项窗体类型 setter; while it is null the add and edit buttons return without
        /// doing anything.
        /// </summary>
        private I添加打印项窗体接口 _添加打印项窗体;
        private Type _添加打印项窗体类型;
        private string _FileExtension;
        private string _DesignerName;
        private enum工作区模式 _模式;
        private string _BackGroundImagePath;
        private string _FullFilePath;
        private string _FileName;
        private string _InitialDirectory;
        /// <summary>
        /// True while Load copies workspace values into the controls, so their change handlers do
        /// not write the same values back.
        /// </summary>
        private bool isInLoading;
        private string _PrinterName;
        private DataSet _DataSource;
        /// <summary>
        /// pa, page, isinprint and _toprint are the state document_PrintPage reads or advances
        /// across page events.
        /// </summary>
        private PrintAction pa;
        private int page;
        private bool isinprint;
        private DataSet _toprint;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void _Instance_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frm单据打印设计器()
        {
            // Must run first: it creates ucWorkSpace1, which the GridInterval and 模式 setters below
            // write into.
            InitializeComponent();
            // Every instance sets up its workspace, item form type, grid, mode, extension and
            // designer name.
            {
                this.ucWorkSpace1.Clear();
                // Assigning the type also creates the one item dialog instance this form reuses
                // for every add and edit.
                this.添加打印项窗体类型 = typeof(frm打印项属性);
                this.GridInterval = 10;
                this.模式 = enum工作区模式.打印模式;
                this.FileExtension = ".ptl";
                this.DesignerName = "Print.ucWorkSpace";
            }
            ++frm单据打印设计器.allinstancecount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frm单据打印设计器_Load(object sender, EventArgs e)
        {
            this.isInLoading = true;
            // Width and height are limited to 50..500. Assigning a workspace size outside that
            // range to Value throws ArgumentOutOfRangeException. Open raises the maximum to the
            // size of the template it reads, which a background image can make wider or taller.
            this.nudWidth.Maximum = 500M;
            this.nudHeight.Maximum = 500M;
            this.nudWidth.Minimum = 50M;
            this.nudHeight.Minimum = 50M;
            this.nudLeft.Minimum = 0M;
            this.nudLeft.Maximum = 500M;
            this.nudTop.Minimum = 0M;
            this.nudTop.Maximum = 500M;
            this.nudWidth.Value = (Decimal)this.ucWorkSpace1.Width;
            this.nudHeight.Value = (Decimal)this.ucWorkSpace1.Height;
            this.chkGrid.Checked = this.ucWorkSpace1.ShowGrid;
            this.ckbShowBackGroundImage.Checked = this.ucWorkSpace1.OnlyPrintBackGroundImage;
            this.isInLoading = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frm单据打印设计器_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Writes the application settings through the synchronized default instance whenever
            // this form starts closing.
            Settings.Default.Save();
        }

        public Type 添加打印项窗体类型
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._添加打印项窗体类型;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._添加打印项窗体类型 = value;
                // The as cast yields null instead of throwing when the type does not implement the
                // interface; CreateInstance needs a public parameterless constructor and throws on
                // a null type.
                this._添加打印项窗体 = Activator.CreateInstance(value) as I添加打印项窗体接口;
            }
        }

        public int GridInterval
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Only forwarded to the workspace; the form keeps no copy of its own.
                this.ucWorkSpace1.GridInterval = value;
            }
        }

        public string FileExtension
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._FileExtension;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._FileExtension = value;
            }
        }

        public string DesignerName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._DesignerName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._DesignerName = value;
            }
        }

        public enum工作区模式 模式
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._模式;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._模式 = value;
                // Kept here for the button handlers and also pushed into the workspace, so both
                // read the same mode.
                this.ucWorkSpace1.模式 = value;
            }
        }

        public string BackGroundImagePath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._BackGroundImagePath;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._BackGroundImagePath = value;
            }
        }

        public string FullFilePath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._FullFilePath;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._FullFilePath = value;
            }
        }

        public string FileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._FileName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._FileName = value;
            }
        }

        public string InitialDirectory
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._InitialDirectory;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._InitialDirectory = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAddPrintItem_Click(object sender, EventArgs e)
        {
            if (this._添加打印项窗体 == null)
                return;
            // OnBeforeShow lets the dialog refuse; a refusal shows a notice and adds nothing.
            if (!this._添加打印项窗体.OnBeforeShow())
            {
                MessageBox.Show("当前不允许添加打印项！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (this._添加打印项窗体.ShowDialog() == DialogResult.OK)
                this.ucWorkSpace1.GenerateSelectedDisplayControl((IDrawDisplayable)this._添加打印项窗体.SelectedItem);
            // Runs after a refusal or cancel too; the edit button is enabled once the workspace
            // holds at least one display control, and is never disabled here.
            if (this.ucWorkSpace1.DisplayControls.Count <= 0)
                return;
            this.btnEditPrintItem.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnEditPrintItem_Click(object sender, EventArgs e)
        {
            if (this._添加打印项窗体 == null)
                return;
            // The workspace's current edit target becomes the dialog's item; a null target is
            // passed on as null.
            this._添加打印项窗体.SelectedItem = (IDrawDisplayable)this.ucWorkSpace1.editDisplayedControl;
            this._添加打印项窗体.ShowDialog();
            // Cleared whatever the dialog returns, so a later edit needs a fresh target from the
            // workspace.
            this.ucWorkSpace1.editDisplayedControl = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnApplyBackGroundImage_Click(object sender, EventArgs e)
        {
            if (this.模式 != enum工作区模式.模板编辑模式)
            {
                MessageBox.Show("不是模板工作区模式，无法使用背景图片。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Clearing the name keeps the previous pick from being suggested.
                this.openBackGroundImage.FileName = "";
                if (this.openBackGroundImage.ShowDialog() != DialogResult.OK || !File.Exists(this.openBackGroundImage.FileName))
                    return;
                this.BackGroundImagePath = this.openBackGroundImage.FileName;
                // Image.FromFile keeps the image file open until the image is disposed.
                this.ucWorkSpace1.BackgroundImage = Image.FromFile(this.BackGroundImagePath);
                // The workspace takes the image's pixel size, e.g. a 1240 by 1754 image makes it
                // 1240 wide and 1754 high; nudWidth and nudHeight are not updated here.
                this.ucWorkSpace1.Width = this.ucWorkSpace1.BackgroundImage.Width;
                this.ucWorkSpace1.Height = this.ucWorkSpace1.BackgroundImage.Height;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void nudWidth_ValueChanged(object sender, EventArgs e)
        {
            if (this.isInLoading)
                return;
            // Each change resizes the workspace at once, e.g. a value of 210 makes it 210 wide.
            this.ucWorkSpace1.Width = (int)this.nudWidth.Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void nudHeight_ValueChanged(object sender, EventArgs e)
        {
            if (this.isInLoading)
                return;
            this.ucWorkSpace1.Height = (int)this.nudHeight.Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkGrid_CheckedChanged(object sender, EventArgs e)
        {
            if (this.isInLoading)
                return;
            this.ucWorkSpace1.ShowGrid = this.chkGrid.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ckbShowBackGroundImage_CheckedChanged(object sender, EventArgs e)
        {
            if (this.isInLoading)
                return;
            this.ucWorkSpace1.OnlyPrintBackGroundImage = this.ckbShowBackGroundImage.Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOpen_Click(object sender, EventArgs e)
        {
            // With the default settings this gives DefaultExt "*.ptl" and Filter
            // "Print.ucWorkSpaceFiles(*.ptl)|*.ptl".
            this.openTemplate.DefaultExt = "*" + this.FileExtension;
            this.openTemplate.Filter = this.DesignerName + "Files(*" + this.FileExtension + ")|" + "*" + this.FileExtension;
            // A null directory leaves the dialog's own starting folder.
            if (this.InitialDirectory != null)
                this.openTemplate.InitialDirectory = this.InitialDirectory;
            if (this.FileName == null)
                this.openTemplate.FileName = "";
            else
                this.openTemplate.FileName = this.FileName;
            // Cancel or a file that no longer exists ends here without touching the workspace.
            if (this.openTemplate.ShowDialog() != DialogResult.OK || !File.Exists(this.openTemplate.FileName))
                return;
            this.Open(this.openTemplate.FileName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in order: a template name is required, then duplicate ClientIDs among the
            // items block saving.
            if (this.txtTemplateName.Text == "")
            {
                MessageBox.Show("保存前，请输入模板名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (this.ucWorkSpace1.HasSameClientID())
            {
                MessageBox.Show("有相同的ClientID");
            }
            else
            {
                this.saveFileDialog.DefaultExt = "*" + this.FileExtension;
                this.saveFileDialog.Filter = this.DesignerName + "Files(*" + this.FileExtension + ")|" + "*" + this.FileExtension;
                // Any other mode keeps whatever FileName the dialog already held.
                switch (this.模式)
                {
                    case enum工作区模式.打印模式:
                        // Print-mode files are offered with a "P_" prefix before the template
                        // name. Open strips exactly two characters to undo it, so the prefix
                        // length and the Substring(2) in Open must stay in step.
                        this.saveFileDialog.FileName = "P_" + this.txtTemplateName.Text;
                        break;
                    case enum工作区模式.模板编辑模式:
                        this.saveFileDialog.FileName = this.txtTemplateName.Text;
                        break;
                }
                if (this.saveFileDialog.ShowDialog() != DialogResult.OK)
                    return;
                // The chosen path goes straight to the workspace; saving does not update
                // FullFilePath.
                this.ucWorkSpace1.Save(this.saveFileDialog.FileName);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnNew_Click(object sender, EventArgs e)
        {
            this.NewEmptyWorkSpace();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void NewEmptyWorkSpace()
        {
            // Only the workspace is cleared; the name box, size boxes and FullFilePath keep their
            // values.
            this.ucWorkSpace1.Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Open(string fullpath)
        {
            // Stored before the workspace reads the file, so it changes even if reading throws.
            this.FullFilePath = fullpath;
            this.ucWorkSpace1.Open(fullpath);
            // Math.Max widens the range so the loaded size fits: an 800-wide template raises
            // Maximum from 500 to 800 before Value is set, and because isInLoading is false the
            // ValueChanged handler writes that size back to the workspace.
            this.nudWidth.Maximum = Math.Max(this.nudWidth.Maximum, this.ucWorkSpace1.Width);
            this.nudHeight.Maximum = Math.Max(this.nudHeight.Maximum, this.ucWorkSpace1.Height);
            this.nudWidth.Value = (Decimal)this.ucWorkSpace1.Width;
            this.nudHeight.Value = (Decimal)this.ucWorkSpace1.Height;
            // These assignments likewise run the check box handlers, which copy the same values
            // back into the workspace.
            this.chkGrid.Checked = this.ucWorkSpace1.ShowGrid;
            this.ckbShowBackGroundImage.Checked = this.ucWorkSpace1.OnlyPrintBackGroundImage;
            if (this.模式 == enum工作区模式.打印模式)
            {
                // In print mode the first two characters of the stored template name are dropped.
                // This matches the two-character "P_" prefix that save puts in front of the name
                // in print mode, so the text box shows the bare name again. A name shorter than
                // two characters makes Substring throw.
                this.txtTemplateName.Text = this.ucWorkSpace1.TemplateName.Substring(2);
            }
            else
            {
                // Modes other than the two handled here leave the name box as it was.
                if (this.模式 != enum工作区模式.模板编辑模式)
                    return true;
                this.txtTemplateName.Text = this.ucWorkSpace1.TemplateName;
            }
            // The result never reports failure.
            return true;
        }

        public string PrinterName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._PrinterName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._PrinterName = value;
                // A null name is stored but not passed on, so printDocument1 keeps the printer it
                // had.
                if (this.PrinterName == null)
                    return;
                this.printDocument1.PrinterSettings.PrinterName = this.PrinterName;
            }
        }

        public DataSet DataSource
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._DataSource;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._DataSource = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool PrintView(IWin32Window owner)
        {
            // AutoHideSelection is true only while the modal preview is open; an exception before
            // it closes leaves it true.
            this.ucWorkSpace1.AutoHideSelection = true;
            UC单据报表预览 ucBillReportView = new UC单据报表预览();
            // Every display control must be a ucPrintItem, or the cast in the loop throws.
            ucPrintItem[] array = new ucPrintItem[this.ucWorkSpace1.DisplayControls.Count];
            for (int index = 0; index < this.ucWorkSpace1.DisplayControls.Count; ++index)
            {
                // Each item is cloned and given the source's Location, so the preview array holds
                // new items at the designer positions.
                ucPrintItem control;
                (control = (ucPrintItem)this.ucWorkSpace1.DisplayControls[index].Clone()).Location = this.ucWorkSpace1.DisplayControls[index].Location;
                array[index] = control;
            }
            ucBillReportView.ucWorkSpace1.DisplayItems = array;
            ucBillReportView.ucWorkSpace1.Width = this.ucWorkSpace1.Width;
            ucBillReportView.ucWorkSpace1.Height = this.ucWorkSpace1.Height;
            // The preview takes the workspace's background image: the one chosen in this session or
            // the one the opened template holds (a template keeps the image, not its path).
            ucBillReportView.ucWorkSpace1.BackgroundImage = this.ucWorkSpace1.BackgroundImage;
            ucBillReportView.ucWorkSpace1.OnlyPrintBackGroundImage = this.ucWorkSpace1.OnlyPrintBackGroundImage;
            // The preview does not print all controls, while both background flags are copied from
            // the designer's workspace.
            ucBillReportView.ucWorkSpace1.printAllControl = false;
            ucBillReportView.ucWorkSpace1.IsForBackGroundImage = this.ucWorkSpace1.IsForBackGroundImage;
            // DataSource is passed as it stands, so a null DataSet reaches the preview workspace
            // unchanged.
            ucBillReportView.ucWorkSpace1.SetDataSource(this.DataSource);
            frm报表预览 frm报表预览 = new frm报表预览();
            frm报表预览.Owner = this;
            frm报表预览.PrinterName = this.PrinterName;
            // ShowDialog blocks until the preview closes, so the reset below runs only afterwards.
            frm报表预览.ShowDialog(ucBillReportView);
            this.ucWorkSpace1.AutoHideSelection = false;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Each draw first advances page by 50 and uses it both as the row index into the first
            // table and as the y position, drawing column 5 of that row at x 250. From page 0 the
            // printer branch reads rows 50, 100 and 150 at y 50, 100 and 150, so the first table
            // needs more than 150 rows.
            if (this.pa == PrintAction.PrintToPrinter)
            {
                this.page += 50;
                e.Graphics.DrawString(this._toprint.Tables[0].Rows[this.page].ItemArray[5].ToString(), new Font("RST-B_油箱螺柱子压口检验报告", 25f, FontStyle.Underline), Brushes.Black, 250f, (float)this.page);
                this.page += 50;
                e.Graphics.DrawString(this._toprint.Tables[0].Rows[this.page].ItemArray[5].ToString(), new Font("RST-B_油箱螺柱子压口检验报告", 25f, FontStyle.Underline), Brushes.Black, 250f, (float)this.page);
                this.page += 50;
                e.Graphics.DrawString(this._toprint.Tables[0].Rows[this.page].ItemArray[5].ToString(), new Font("RST-B_油箱螺柱子压口检验报告", 25f, FontStyle.Underline), Brushes.Black, 250f, (float)this.page);
                // The printer branch always requests another page; the preview branch leaves
                // HasMorePages at false.
                e.HasMorePages = true;
                this.isinprint = true;
            }
            else
            {
                // Any other print action draws nothing.
                if (this.pa != PrintAction.PrintToPreview)
                    return;
                // The preview branch draws four rows per page, reaching row page+200 from the
                // value page had on entry.
                this.page += 50;
                e.Graphics.DrawString(this._toprint.Tables[0].Rows[this.page].ItemArray[5].ToString(), new Font("RST-B_油箱螺柱子压口检验报告", 25f, FontStyle.Underline), Brushes.Black, 250f, (float)this.page);
                this.page += 50;
                e.Graphics.DrawString(this._toprint.Tables[0].Rows[this.page].ItemArray[5].ToString(), new Font("RST-B_油箱螺柱子压口检验报告", 25f, FontStyle.Underline), Brushes.Black, 250f, (float)this.page);
                this.page += 50;
                e.Graphics.DrawString(this._toprint.Tables[0].Rows[this.page].ItemArray[5].ToString(), new Font("RST-B_油箱螺柱子压口检验报告", 25f, FontStyle.Underline), Brushes.Black, 250f, (float)this.page);
                this.page += 50;
                e.Graphics.DrawString(this._toprint.Tables[0].Rows[this.page].ItemArray[5].ToString(), new Font("RST-B_油箱螺柱子压口检验报告", 25f, FontStyle.Underline), Brushes.Black, 250f, (float)this.page);
                this.isinprint = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void document_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void button1_Click(object sender, EventArgs e)
        {
            // Opens the preview for the current template with this form as owner.
            this.PrintView(this);
        }
    }
}
