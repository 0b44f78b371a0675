using System.Windows.Forms;

namespace Pub.Class
{
    /// <summary>The program's grid: a DataGridView with a caption, a style scheme and row headers that select rows.</summary>
    public class UcDataGridView : DataGridView
    {
        /// <summary>The style schemes a grid can take.</summary>
        public enum DataGridViewCurrentSchemesType
        {
            Main0
        }

        /// <summary>The cell styles of the schemes.</summary>
        public class DataGridViewCellStyleSchemes
        {
            public DataGridViewCellStyle Main0 { get; set; }
        }

        public string CaptionText { get; set; }

        public bool CaptionVisible { get; set; }

        public DataGridViewCurrentSchemesType CurrentSchemesType { get; set; }

        /// <summary>A click on a row header selects the row.</summary>
        public bool RowHeaderAsSelector
        {
            get { return SelectionMode == DataGridViewSelectionMode.RowHeaderSelect; }
            set { SelectionMode = value ? DataGridViewSelectionMode.RowHeaderSelect : DataGridViewSelectionMode.CellSelect; }
        }
    }
}
