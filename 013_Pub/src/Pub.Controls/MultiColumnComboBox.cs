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

        private readonly System.Collections.Generic.List<int> itemWidths = new System.Collections.Generic.List<int>();

        /// <summary>The drop-down shows the row's columns <paramref name="text1"/> and <paramref name="text2"/> side by side, at the widths given.</summary>
        public void AddItemTexts(string text1, int width1, string text2, int width2)
        {
            DisplayColumns = text1 + "," + text2;
            itemWidths.Clear();
            itemWidths.AddRange(new[] { width1, width2 });
            DropDownWidth = width1 + width2;
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>The text can't be typed (only picked) when true.</summary>
        public bool TxtReadOnly
        {
            get { return DropDownStyle == ComboBoxStyle.DropDownList; }
            set { DropDownStyle = value ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        /// <summary>The selected row as a <typeparamref name="T"/>: its properties take the row's columns of the same names.</summary>
        public T SelectedRowsJson<T>() where T : new()
        {
            T model = new T();
            DataRowView row = SelectedRow;
            if (row != null)
                foreach (var p in typeof(T).GetProperties())
                    if (p.CanWrite && row.Row.Table.Columns.Contains(p.Name) && row[p.Name] != System.DBNull.Value)
                        p.SetValue(model, System.Convert.ChangeType(row[p.Name], System.Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType), null);
            return model;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            var view = e.Index >= 0 ? Items[e.Index] as DataRowView : null;
            if (view != null && itemWidths.Count > 0)
            {
                Rectangle cell = e.Bounds;
                string[] columns = DisplayColumns.Split(',');
                for (int i = 0; i < columns.Length; i++)
                {
                    cell.Width = itemWidths[i];
                    TextRenderer.DrawText(e.Graphics, view.Row.Table.Columns.Contains(columns[i]) ? view[columns[i]].ToString() : "", Font, cell, (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                    cell.X += cell.Width;
                }
            }
            else if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds, (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
