namespace Pub.Controls.DataWindow
{
    /// <summary>What a data-window cell holds besides the text it shows: the code of the row chosen.</summary>
    public class DWSetting
    {
        /// <summary>The code (value member) of the row the cell shows.</summary>
        public object DisplayMemberValue { get; set; }
    }
}
