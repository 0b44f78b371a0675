namespace Pub.Controls.DataGridViewHelper
{
    /// <summary>How the grid marks what is selected.</summary>
    public enum DataGridViewSelectStyle
    {
        CurrentRow
    }
}
