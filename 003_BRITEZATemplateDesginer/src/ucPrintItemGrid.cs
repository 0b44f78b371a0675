/*
 * A ucPrintItem subclass whose only addition is its own component container, created by the
 * constructor and disposed before the base class disposes the rest.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BRITEZA.TemplateDesginer
{
  public class ucPrintItemGrid : ucPrintItem
  {
    private IContainer components;

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
      this.components = new Container();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ucPrintItemGrid()
    {
      this.InitializeComponent();
    }
  }
}
