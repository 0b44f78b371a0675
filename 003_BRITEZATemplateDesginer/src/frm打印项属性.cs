/*
 * Edits one print item in a dialog: showing it through the interface fills the fields from
 * SelectedItem, or from a fresh ucPrintItem's defaults when that is null, and OK writes them back
 * into that item or a new one and leaves it in SelectedItem. OnBeforeShow clears SelectedItem, so
 * the next showing adds an item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BRITEZA.TemplateDesginer
{
    /// <summary>
    /// The print item form: its name (ClientID), text, font size and border width; adds a new
    /// item (SelectedItem null) or edits the one in SelectedItem.
    /// </summary>
    public partial class frm打印项属性 : Form, I添加打印项窗体接口
    {
        private object _SelectedItem;

        public frm打印项属性()
        {
            InitializeComponent();
        }

        public object SelectedItem
        {
            get { return this._SelectedItem; }
            set { this._SelectedItem = value; }
        }

        public bool OnBeforeShow()
        {
            this._SelectedItem = null;
            return true;
        }

        DialogResult I添加打印项窗体接口.ShowDialog()
        {
            IDrawDisplayable item = (IDrawDisplayable)this._SelectedItem ?? new ucPrintItem();
            this.txtClientID.Text = item.ClientID;
            this.txt内容.Text = item.Text;
            // Rounded to whole points, as the size box takes only 6 to 72.
            this.nud字号.Value = (decimal)Math.Round(item.Font.SizeInPoints);
            this.nud边框.Value = decimal.Parse(item.strBorderWidth);
            // This resolves to Form.ShowDialog, not to this interface method, so there is no
            // recursion.
            return this.ShowDialog();
        }

        private void btn确定_Click(object sender, EventArgs e)
        {
            IDrawDisplayable item = (IDrawDisplayable)this._SelectedItem ?? new ucPrintItem();
            item.ClientID = this.txtClientID.Text;
            item.Text = this.txt内容.Text;
            // Keeps the font family at the new size; this Font constructor gives regular style.
            item.Font = new Font(item.Font.FontFamily, (float)this.nud字号.Value);
            item.strBorderWidth = this.nud边框.Value.ToString();
            this._SelectedItem = item;
            this.DialogResult = DialogResult.OK;
        }
    }
}
