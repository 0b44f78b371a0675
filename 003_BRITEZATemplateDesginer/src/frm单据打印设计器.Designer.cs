using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace BRITEZA.TemplateDesginer
{
	public partial class frm单据打印设计器 : Form
	{
		private IContainer components;
		private Panel panel1;
		private GroupBox groupBox1;
		private Button btnOpen;
		private Button btnApplyBackGroundImage;
		private Button btnSave;
		private TextBox txtTemplateName;
		private Label label1;
		private LinkLabel linkLabel1;
		private NumericUpDown nudHeight;
		private Label label4;
		private NumericUpDown nudWidth;
		private Label label3;
		private Label label2;
		private CheckBox chkGrid;
		private CheckBox ckbShowBackGroundImage;
		private Button btnEditPrintItem;
		private Button btnAddPrintItem;
		private NumericUpDown nudTop;
		private Label label5;
		private NumericUpDown nudLeft;
		private Label label6;
		private Panel plMain;
		private OpenFileDialog openTemplate;
		private ucWorkSpace ucWorkSpace1;
		private OpenFileDialog openBackGroundImage;
		private SaveFileDialog saveFileDialog;
		private Button btnNew;
		private Label lblExtension;
		private PrintDocument printDocument1;
		private PrintPreviewDialog printPreviewDialog1;
		private Button button1;

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new Container();
			this.panel1 = new Panel();
			this.groupBox1 = new GroupBox();
			this.btnOpen = new Button();
			this.btnApplyBackGroundImage = new Button();
			this.btnSave = new Button();
			this.txtTemplateName = new TextBox();
			this.label1 = new Label();
			this.linkLabel1 = new LinkLabel();
			this.nudHeight = new NumericUpDown();
			this.label4 = new Label();
			this.nudWidth = new NumericUpDown();
			this.label3 = new Label();
			this.label2 = new Label();
			this.chkGrid = new CheckBox();
			this.ckbShowBackGroundImage = new CheckBox();
			this.btnEditPrintItem = new Button();
			this.btnAddPrintItem = new Button();
			this.nudTop = new NumericUpDown();
			this.label5 = new Label();
			this.nudLeft = new NumericUpDown();
			this.label6 = new Label();
			this.plMain = new Panel();
			this.openTemplate = new OpenFileDialog();
			this.ucWorkSpace1 = new ucWorkSpace();
			this.openBackGroundImage = new OpenFileDialog();
			this.saveFileDialog = new SaveFileDialog();
			this.btnNew = new Button();
			this.lblExtension = new Label();
			this.printDocument1 = new PrintDocument();
			this.printPreviewDialog1 = new PrintPreviewDialog();
			this.button1 = new Button();
			this.panel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.plMain.SuspendLayout();
			base.SuspendLayout();

			this.btnNew.Location = new System.Drawing.Point(8, 15);
			this.btnNew.Size = new System.Drawing.Size(60, 25);
			this.btnNew.Text = "新建";
			this.btnOpen.Location = new System.Drawing.Point(72, 15);
			this.btnOpen.Size = new System.Drawing.Size(60, 25);
			this.btnOpen.Text = "打开";
			this.btnSave.Location = new System.Drawing.Point(136, 15);
			this.btnSave.Size = new System.Drawing.Size(60, 25);
			this.btnSave.Text = "保存";
			this.label1.Location = new System.Drawing.Point(206, 20);
			this.label1.Size = new System.Drawing.Size(60, 20);
			this.label1.Text = "模板名称";
			this.txtTemplateName.Location = new System.Drawing.Point(268, 17);
			this.txtTemplateName.Size = new System.Drawing.Size(150, 21);
			this.lblExtension.Location = new System.Drawing.Point(422, 20);
			this.lblExtension.Size = new System.Drawing.Size(40, 20);
			this.lblExtension.Text = ".ptl";
			this.btnAddPrintItem.Location = new System.Drawing.Point(470, 15);
			this.btnAddPrintItem.Size = new System.Drawing.Size(90, 25);
			this.btnAddPrintItem.Text = "添加打印项";
			this.btnEditPrintItem.Location = new System.Drawing.Point(564, 15);
			this.btnEditPrintItem.Size = new System.Drawing.Size(90, 25);
			this.btnEditPrintItem.Text = "编辑打印项";
			this.btnApplyBackGroundImage.Location = new System.Drawing.Point(658, 15);
			this.btnApplyBackGroundImage.Size = new System.Drawing.Size(90, 25);
			this.btnApplyBackGroundImage.Text = "背景图片";
			this.label2.Location = new System.Drawing.Point(8, 53);
			this.label2.Size = new System.Drawing.Size(40, 20);
			this.label2.Text = "页面";
			this.label3.Location = new System.Drawing.Point(50, 53);
			this.label3.Size = new System.Drawing.Size(20, 20);
			this.label3.Text = "宽";
			this.nudWidth.Location = new System.Drawing.Point(72, 50);
			this.nudWidth.Size = new System.Drawing.Size(60, 21);
			this.label4.Location = new System.Drawing.Point(140, 53);
			this.label4.Size = new System.Drawing.Size(20, 20);
			this.label4.Text = "高";
			this.nudHeight.Location = new System.Drawing.Point(162, 50);
			this.nudHeight.Size = new System.Drawing.Size(60, 21);
			this.chkGrid.Location = new System.Drawing.Point(232, 50);
			this.chkGrid.Size = new System.Drawing.Size(90, 22);
			this.chkGrid.Text = "显示网格";
			this.ckbShowBackGroundImage.Location = new System.Drawing.Point(326, 50);
			this.ckbShowBackGroundImage.Size = new System.Drawing.Size(110, 22);
			this.ckbShowBackGroundImage.Text = "打印背景图片";
			this.label6.Location = new System.Drawing.Point(446, 53);
			this.label6.Size = new System.Drawing.Size(20, 20);
			this.label6.Text = "左";
			this.nudLeft.Location = new System.Drawing.Point(468, 50);
			this.nudLeft.Size = new System.Drawing.Size(60, 21);
			this.label5.Location = new System.Drawing.Point(536, 53);
			this.label5.Size = new System.Drawing.Size(20, 20);
			this.label5.Text = "上";
			this.nudTop.Location = new System.Drawing.Point(558, 50);
			this.nudTop.Size = new System.Drawing.Size(60, 21);
			this.nudWidth.Maximum = 500M;
			this.nudHeight.Maximum = 500M;
			this.nudLeft.Maximum = 500M;
			this.nudTop.Maximum = 500M;
			this.linkLabel1.Visible = false;
			this.button1.Location = new System.Drawing.Point(752, 15);
			this.button1.Size = new System.Drawing.Size(90, 25);
			this.button1.Text = "预览";
			this.groupBox1.Text = "模板";
			this.openBackGroundImage.Filter = "图片(*.png;*.jpg;*.bmp;*.gif)|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
			this.panel1.Height = 85;
			this.ClientSize = new System.Drawing.Size(900, 600);

			this.groupBox1.Controls.Add(this.btnOpen);
			this.groupBox1.Controls.Add(this.btnApplyBackGroundImage);
			this.groupBox1.Controls.Add(this.btnSave);
			this.groupBox1.Controls.Add(this.txtTemplateName);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.linkLabel1);
			this.groupBox1.Controls.Add(this.nudHeight);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.nudWidth);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.chkGrid);
			this.groupBox1.Controls.Add(this.ckbShowBackGroundImage);
			this.groupBox1.Controls.Add(this.btnEditPrintItem);
			this.groupBox1.Controls.Add(this.btnAddPrintItem);
			this.groupBox1.Controls.Add(this.nudTop);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.nudLeft);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.btnNew);
			this.groupBox1.Controls.Add(this.lblExtension);
			this.groupBox1.Controls.Add(this.button1);
			this.groupBox1.Dock = DockStyle.Fill;

			this.panel1.Controls.Add(this.groupBox1);
			this.panel1.Dock = DockStyle.Top;

			this.plMain.Controls.Add(this.ucWorkSpace1);
			this.plMain.AutoScroll = true;
			this.plMain.Dock = DockStyle.Fill;

			this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
			this.btnApplyBackGroundImage.Click += new EventHandler(this.btnApplyBackGroundImage_Click);
			this.btnSave.Click += new EventHandler(this.btnSave_Click);
			this.btnNew.Click += new EventHandler(this.btnNew_Click);
			this.btnAddPrintItem.Click += new EventHandler(this.btnAddPrintItem_Click);
			this.btnEditPrintItem.Click += new EventHandler(this.btnEditPrintItem_Click);
			this.button1.Click += new EventHandler(this.button1_Click);
			this.nudWidth.ValueChanged += new EventHandler(this.nudWidth_ValueChanged);
			this.nudHeight.ValueChanged += new EventHandler(this.nudHeight_ValueChanged);
			this.chkGrid.CheckedChanged += new EventHandler(this.chkGrid_CheckedChanged);
			this.ckbShowBackGroundImage.CheckedChanged += new EventHandler(this.ckbShowBackGroundImage_CheckedChanged);
			this.printDocument1.BeginPrint += new PrintEventHandler(this.document_BeginPrint);
			this.printDocument1.PrintPage += new PrintPageEventHandler(this.document_PrintPage);

			base.Controls.Add(this.plMain);
			base.Controls.Add(this.panel1);
			this.Text = "frm单据打印编辑器";
			this.Load += new EventHandler(this.frm单据打印设计器_Load);
			this.FormClosing += new FormClosingEventHandler(this.frm单据打印设计器_FormClosing);
			this.panel1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.plMain.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
