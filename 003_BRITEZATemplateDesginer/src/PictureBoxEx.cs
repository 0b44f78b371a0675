/*
 * A PictureBox that adds only a component container: both constructors create it through
 * InitializeComponent, the container-taking one first adds the box to a non-null container, and
 * Dispose disposes it before the base cleanup.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace BRITEZA.TemplateDesginer
{
    public class PictureBoxEx : PictureBox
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
        public PictureBoxEx()
        {
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PictureBoxEx(IContainer container)
        {
            // A null container is allowed and simply skipped.
            if (container != null)
                container.Add(this);
            this.InitializeComponent();
        }
    }
}
