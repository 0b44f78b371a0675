using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Pub.Controls
{
    /// <summary>A text box that takes only the characters its CharRgx pattern matches (all when it is null).</summary>
    public class TextBoxEx : TextBox
    {
        public string CharRgx { get; set; }

        /// <summary>The text as a number (0 when it is none).</summary>
        public decimal BaseDecimal
        {
            get { decimal d; return decimal.TryParse(Text, out d) ? d : 0; }
            set { Text = value.ToString(); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!string.IsNullOrEmpty(CharRgx) && !char.IsControl(e.KeyChar) && !Regex.IsMatch(e.KeyChar.ToString(), CharRgx))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
