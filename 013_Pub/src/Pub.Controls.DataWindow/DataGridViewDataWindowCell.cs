using System.Windows.Forms;

namespace Pub.Controls.DataWindow
{
    /// <summary>A grid cell that shows a name and keeps the code of it (DWSetting.DisplayMemberValue).</summary>
    public class DataGridViewDataWindowCell : DataGridViewTextBoxCell
    {
        private DWSetting setting = new DWSetting();

        public DWSetting DWSetting
        {
            get { return setting; }
        }

        /// <summary>A value typed into the cell is the code until a row is chosen.</summary>
        protected override bool SetValue(int rowIndex, object value)
        {
            setting.DisplayMemberValue = value;
            return base.SetValue(rowIndex, value);
        }

        public override object Clone()
        {
            var cell = (DataGridViewDataWindowCell)base.Clone();
            cell.setting = new DWSetting { DisplayMemberValue = setting.DisplayMemberValue };
            return cell;
        }
    }
}
