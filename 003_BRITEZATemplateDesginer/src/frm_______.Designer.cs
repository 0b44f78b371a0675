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
