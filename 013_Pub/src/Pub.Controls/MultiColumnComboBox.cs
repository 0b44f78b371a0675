using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Pub.Controls
{
    /// <summary>
    /// A combo box over rows: a DataTable whose ExtendedProperties name the shown column ("显示") and the
    /// value column ("值") sets DisplayMember and ValueMember itself.
    /// </summary>
    public class MultiColumnComboBox : ComboBox
    {
        public EnumComboBoxShowFlag ComboBoxShowFlag { get; set; }

        public Color ContainsFocusBackColor { get; set; }

        public Color ContainsFocusForeColor { get; set; }

        public int SelectType { get; set; }

        /// <summary>The columns an item shows, comma-separated (empty: DisplayMember).</summary>
        public string DisplayColumns { get; set; }

        /// <summary>The text between the shown columns.</summary>
        public string DisplaySeparator { get; set; }

        /// <summary>The row of the selected item.</summary>
        public DataRowView SelectedRow
        {
            get { return SelectedItem as DataRowView; }
        }

        /// <summary>The rows; a table that names its shown and value columns sets them first.</summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                var table = value as DataTable;
                if (table != null && table.ExtendedProperties.Contains("值"))
                {
                    base.DataSource = null;
                    DisplayMember = (string)table.ExtendedProperties["显示"];
                    ValueMember = (string)table.ExtendedProperties["值"];
                }
                base.DataSource = value;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds, (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
