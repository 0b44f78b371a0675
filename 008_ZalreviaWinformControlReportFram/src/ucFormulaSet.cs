/*
 * A floating panel of formula-guide buttons. Each button opens its own guide dialog modally, and
 * when the user confirms with OK it raises FormulaSelected with that dialog's Formula text. One
 * dialog instance per guide is kept in a field and reused across clicks, so a guide reopens with
 * its last choices; a new instance is built only when none exists yet or the old one was disposed.
 * The panel never closes itself but hides its Parent instead. Dragging the panel, its title bar,
 * the title label or the close button moves the Parent and never lets its top edge go above 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Zalrevia.WinformControl.ReportFramework
{
    public partial class ucFormulaSet : UserControl
    {
        public ucFormulaSet()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Cached guide dialogs, each null until its button is first clicked.
        /// </summary>
        ReportGuide.frm发生额 frm发生额Tmp;
        ReportGuide.frm累计发生额 frm累计发生额Tmp;
        ReportGuide.frm年期初额 frm年期初额Tmp;
        ReportGuide.frm期初余额 frm期初余额Tmp;
        ReportGuide.frm期末余额 frm期末余额Tmp;
        ReportGuide.frm自定义公式 frm自定义公式Tmp;

        /// <summary>
        /// Raised with the formula a guide dialog built when the user confirms it (OK).
        /// </summary>
        public event Action<string> FormulaSelected;

        /// <summary>
        /// Subscribers receive the formula string exactly as the dialog returned it; with no
        /// subscribers the result is dropped.
        /// </summary>
        private void OnFormulaSelected(string formula)
        {
            if (FormulaSelected != null)
                FormulaSelected(formula);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides the hosting container rather than closing anything, so the panel and its
            // cached dialogs stay alive and can be shown again. Without a parent, the click does
            // nothing.
            if (this.Parent != null)
                this.Parent.Visible = false;
        }

        

        private void btn年期初额_Click(object sender, EventArgs e)
        { 
            // ShowDialog does not dispose a form that is closed by setting DialogResult, so the
            // same instance normally survives between clicks. The IsDisposed check rebuilds the
            // dialog if it was disposed some other way.
            if (frm年期初额Tmp == null || frm年期初额Tmp.IsDisposed)
            {
                frm年期初额Tmp = new ReportGuide.frm年期初额();
            }           

            // Cancelling or closing the dialog raises nothing.
            if (frm年期初额Tmp.ShowDialog() == DialogResult.OK)
                OnFormulaSelected(frm年期初额Tmp.Formula);
        }

        private void btn期初余额_Click(object sender, EventArgs e)
        {
            if (frm期初余额Tmp == null || frm期初余额Tmp.IsDisposed)
            {
                frm期初余额Tmp = new ReportGuide.frm期初余额();
            }

            if (frm期初余额Tmp.ShowDialog() == DialogResult.OK)
                OnFormulaSelected(frm期初余额Tmp.Formula);
        }

        private void btn期末余额_Click(object sender, EventArgs e)
        {
            if (frm期末余额Tmp == null || frm期末余额Tmp.IsDisposed)
            {
                frm期末余额Tmp = new ReportGuide.frm期末余额();
            }

            if (frm期末余额Tmp.ShowDialog() == DialogResult.OK)
                OnFormulaSelected(frm期末余额Tmp.Formula);
        }

        private void btn发生额_Click(object sender, EventArgs e)
        {
            if (frm发生额Tmp == null || frm发生额Tmp.IsDisposed)
            {
                frm发生额Tmp = new ReportGuide.frm发生额();
            }

            if (frm发生额Tmp.ShowDialog() == DialogResult.OK)
                OnFormulaSelected(frm发生额Tmp.Formula);
        }

        private void btn累计发生额_Click(object sender, EventArgs e)
        {
            if (frm累计发生额Tmp == null || frm累计发生额Tmp.IsDisposed)
            {
                frm累计发生额Tmp = new ReportGuide.frm累计发生额();
            }

            if (frm累计发生额Tmp.ShowDialog() == DialogResult.OK)
                OnFormulaSelected(frm累计发生额Tmp.Formula);
        }

        private void btn自定义公式_Click(object sender, EventArgs e)
        {
            if (frm自定义公式Tmp == null || frm自定义公式Tmp.IsDisposed)
            {
                frm自定义公式Tmp = new ReportGuide.frm自定义公式();
            }

            if (frm自定义公式Tmp.ShowDialog() == DialogResult.OK)
                OnFormulaSelected(frm自定义公式Tmp.Formula);
        }

        #region 拖控件

        /// <summary>
        /// m_MousePoint is the cursor position at the left-button press, relative to the control
        /// that received the press. m_LastPoint is the computed new location of the parent.
        /// </summary>
        Point m_MousePoint;
        Point m_LastPoint;
        /// <summary>
        /// Only the left button starts a drag; other buttons leave the stored press point
        /// unchanged.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_MousePoint = new Point(e.X, e.Y);
            }
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The parent moves by the cursor's offset from the press point. For example, with
                // the parent at (100, 50), a press at (10, 5) and the cursor now at (30, 8), the
                // result is (120, 53). Parent is used here without a null check, so the control
                // must be hosted when it is dragged.
                m_LastPoint = new Point(this.Parent.Left + e.X - m_MousePoint.X, this.Parent.Top + e.Y - m_MousePoint.Y);
                // Clamped so the top edge cannot go above 0. For example, parent top 2, press Y 5
                // and cursor Y 1 give -2, which is stored as 0. X is not clamped.
                if (m_LastPoint.Y < 0) m_LastPoint.Y = 0;
                this.Parent.Location = m_LastPoint;
            }
        }
        /// <summary>
        /// Child controls receive their own mouse events, so each drag surface repeats the press
        /// and move pair. Press and move both come from the same control while the button is held,
        /// so e.X and m_MousePoint share the same origin.
        /// </summary>
        private void lblTitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_MousePoint = new Point(e.X, e.Y);
            }
        }

        private void lblTitleBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_LastPoint = new Point(this.Parent.Left + e.X - m_MousePoint.X, this.Parent.Top + e.Y - m_MousePoint.Y);
                if (m_LastPoint.Y < 0) m_LastPoint.Y = 0;
                this.Parent.Location = m_LastPoint;
            }
        }
        private void panelTitlebar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_MousePoint = new Point(e.X, e.Y);
            }
        }

        private void panelTitlebar_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_LastPoint = new Point(this.Parent.Left + e.X - m_MousePoint.X, this.Parent.Top + e.Y - m_MousePoint.Y);
                if (m_LastPoint.Y < 0) m_LastPoint.Y = 0;
                this.Parent.Location = m_LastPoint;
            }
        }

        /// <summary>
        /// The close button also works as a drag handle, using the same press-then-move pair.
        /// </summary>
        private void btnClose_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_MousePoint = new Point(e.X, e.Y);
            }
        }

        private void btnClose_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                m_LastPoint = new Point(this.Parent.Left + e.X - m_MousePoint.X, this.Parent.Top + e.Y - m_MousePoint.Y);
                if (m_LastPoint.Y < 0) m_LastPoint.Y = 0;
                this.Parent.Location = m_LastPoint;
            }
        }


        #endregion
    }
}
