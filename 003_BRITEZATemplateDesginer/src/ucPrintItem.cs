/*
 * A Label-based print item: InitializeComponent makes it 100 by 20 with centered text and wires
 * its mouse down, move and up handlers, while the fields keep a public workspace reference, border
 * settings as strings, a client identifier, click and size state, and flags named for resize, drag
 * and selection.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BRITEZA.TemplateDesginer.Properties;

namespace BRITEZA.TemplateDesginer
{
  public partial class ucPrintItem : Label
  {
    public ucWorkSpace WorkSpace;
    private Image _rightBottomImage;
    private string _strBorderWidth;
    private string _strBorderStyle;
    private string _strBorderColor;
    private string _oldexpress;
    private List<string> _SerializePropertys;
    private string _ClientID;
    private Point _oPointClicked;
    private int MIN_SIZE;
    private int _startw;
    private int _starth;
    private bool _InResize;
    private bool _InDrag;
    private bool _Selected;
    private int rightBottomImageWidth;
    private int rightBottomImageHeight;
    private IContainer components;

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is suspended so the size and alignment apply in one pass.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
      this.SuspendLayout();
      this.Size = new Size(100, 20);
      this.TextAlign = ContentAlignment.MiddleCenter;
      this.MouseDown += new MouseEventHandler(this.ucPrintItem_MouseDown);
      this.MouseMove += new MouseEventHandler(this.ucPrintItem_MouseMove);
      this.MouseUp += new MouseEventHandler(this.ucPrintItem_MouseUp);
      this.ResumeLayout(true);
    }
  }
}
