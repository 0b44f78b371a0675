/*
 * A print item that can be moved and resized and that draws its own border and, when selected, a
 * dotted frame with a corner handle. Mouse-down selects it through its workspace and records the
 * press point and size; mouse-move then drags or resizes, and mouse-up snaps a drag to the grid.
 * For printing, Draw paints the text and border at the item's own bounds, SetDataSource fills [列名]
 * fields from a DataSet, and Clone copies only the names in SerializePropertys, the list a
 * template file keeps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BRITEZA.TemplateDesginer
{
    /// <summary>
    /// A print item on the workspace: dragged with the mouse, resized at its bottom-right corner,
    /// its text naming columns of the data source as [列名].
    /// </summary>
    public partial class ucPrintItem : IDrawDisplayable, ICloneable
    {
        public ucPrintItem()
        {
            this.InitializeComponent();
            this.MIN_SIZE = 10;
            this.rightBottomImageWidth = 6;
            this.rightBottomImageHeight = 6;
            // The 6×6 blue square drawn at the bottom-right when selected; its size is also the
            // area InRightBottom treats as the resize handle.
            this._rightBottomImage = new Bitmap(this.rightBottomImageWidth, this.rightBottomImageHeight);
            using (Graphics g = Graphics.FromImage(this._rightBottomImage))
                g.Clear(Color.Blue);
            this._strBorderWidth = "0";
            this._strBorderStyle = "Solid";
            this._strBorderColor = "Black";
            this._ClientID = "";
            this.BackColor = Color.Transparent;
            // The properties a template file keeps for each item.
            this._SerializePropertys = new List<string> { "ClientID", "Text", "Location", "Size", "Font", "ForeColor", "TextAlign", "strBorderWidth", "strBorderStyle", "strBorderColor" };
        }

        public string ClientID
        {
            get { return this._ClientID; }
            set { this._ClientID = value; }
        }

        public string strBorderWidth
        {
            get { return this._strBorderWidth; }
            set { this._strBorderWidth = value; this.Invalidate(); }
        }

        /// <summary>A DashStyle name.</summary>
        public string strBorderStyle
        {
            get { return this._strBorderStyle; }
            set { this._strBorderStyle = value; this.Invalidate(); }
        }

        /// <summary>A colour name.</summary>
        public string strBorderColor
        {
            get { return this._strBorderColor; }
            set { this._strBorderColor = value; this.Invalidate(); }
        }

        [Browsable(false)]
        public bool Selected
        {
            get { return this._Selected; }
            set { this._Selected = value; this.Invalidate(); }
        }

        [Browsable(false)]
        public List<string> SerializePropertys
        {
            get { return this._SerializePropertys; }
        }

        private bool InRightBottom(Point p)
        {
            // True only in the bottom-right 6×6 corner: on a 100×40 item, points with X ≥ 94 and Y
            // ≥ 34.
            return p.X >= this.Width - this.rightBottomImageWidth && p.Y >= this.Height - this.rightBottomImageHeight;
        }

        private void ucPrintItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            if (this.WorkSpace != null)
                this.WorkSpace.editDisplayedControl = this;
            this._oPointClicked = e.Location;
            this._startw = this.Width;
            this._starth = this.Height;
            // A press on the corner handle starts a resize; anywhere else starts a drag.
            if (this.InRightBottom(e.Location))
                this._InResize = true;
            else
                this._InDrag = true;
        }

        private void ucPrintItem_MouseMove(object sender, MouseEventArgs e)
        {
            this.Cursor = this._InResize || this.InRightBottom(e.Location) ? Cursors.SizeNWSE : Cursors.SizeAll;
            // e is relative to the item, which moves with each step, so adding the offset from the
            // press point keeps that point under the cursor. A resize leaves the item in place, so
            // the new size is the size at the press plus the total offset: width 100 pressed at X
            // 97 with the mouse at 120 gives 123; with the mouse at 0 it gives 3, raised to
            // MIN_SIZE 10.
            if (this._InDrag)
                this.Location = new Point(this.Left + e.X - this._oPointClicked.X, this.Top + e.Y - this._oPointClicked.Y);
            else if (this._InResize)
                this.Size = new Size(Math.Max(this.MIN_SIZE, this._startw + e.X - this._oPointClicked.X), Math.Max(this.MIN_SIZE, this._starth + e.Y - this._oPointClicked.Y));
        }

        private void ucPrintItem_MouseUp(object sender, MouseEventArgs e)
        {
            // With the grid shown, a moved item comes to rest on the nearest grid point.
            if (this._InDrag && this.WorkSpace != null && this.WorkSpace.ShowGrid && this.WorkSpace.GridInterval > 0)
            {
                int grid = this.WorkSpace.GridInterval;
                // Math.Round rounds halves to even: with grid 10, Left 23 goes to 20, 27 goes to
                // 30 and 25 goes to 20.
                this.Location = new Point((int)Math.Round((double)this.Left / grid) * grid, (int)Math.Round((double)this.Top / grid) * grid);
            }
            this._InDrag = false;
            this._InResize = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // DrawRectangle covers Width+1 by Height+1 pixels, so the rectangle is one pixel short
            // each way to keep the outline inside the control.
            this.DrawBorder(e.Graphics, new Rectangle(0, 0, this.Width - 1, this.Height - 1));
            // Unselected items show only their border, and so does every item while the workspace
            // hides selection.
            if (!this._Selected || (this.WorkSpace != null && this.WorkSpace.AutoHideSelection))
                return;
            using (Pen pen = new Pen(Color.Blue) { DashStyle = DashStyle.Dot })
                e.Graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
            e.Graphics.DrawImage(this._rightBottomImage, this.Width - this.rightBottomImageWidth, this.Height - this.rightBottomImageHeight);
        }

        private void DrawBorder(Graphics g, Rectangle r)
        {
            int width;
            // A width that is not an integer, or is 0 or less, draws nothing.
            if (!int.TryParse(this._strBorderWidth, out width) || width <= 0)
                return;
            using (Pen pen = new Pen(Color.FromName(this._strBorderColor), width))
            {
                // Colour and style are looked up by name, such as Black and Solid; Enum.Parse
                // throws on a name that DashStyle lacks.
                pen.DashStyle = (DashStyle)Enum.Parse(typeof(DashStyle), this._strBorderStyle);
                g.DrawRectangle(pen, r);
            }
        }

        /// <summary>Draws the text and border at the item's place (for printing).</summary>
        public void Draw(Graphics g)
        {
            int align = (int)this.TextAlign;
            using (Brush brush = new SolidBrush(this.ForeColor))
            using (StringFormat format = new StringFormat())
            {
                // ContentAlignment uses one bit per cell: 1, 2 and 4 in the top row, times 0x10
                // for the middle row and 0x100 for the bottom row. The masks 0x111 and 0x222 pick
                // the left and centre columns. MiddleRight, 0x40, matches neither mask, so it gets
                // Far, and it lies between 0x10 and 0x100, so it is centred vertically.
                format.Alignment = (align & 0x111) != 0 ? StringAlignment.Near : (align & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far;
                format.LineAlignment = align < 0x10 ? StringAlignment.Near : align < 0x100 ? StringAlignment.Center : StringAlignment.Far;
                // The text is laid out in Bounds, the item's place on the workspace, so printed
                // items keep their on-screen positions.
                g.DrawString(this.Text, this.Font, brush, this.Bounds, format);
            }
            this.DrawBorder(g, new Rectangle(this.Left, this.Top, this.Width - 1, this.Height - 1));
        }

        /// <summary>
        /// Puts the data source's values in place of the [列名] fields of the text: the column's
        /// value in the first row of the first table that has the column. The text as designed is
        /// kept, so binding again starts from it; a field no table has stays as written.
        /// </summary>
        public void SetDataSource(DataSet ds)
        {
            // The first call keeps the designed text; later calls rebuild from it, not from text
            // that has already been filled.
            if (this._oldexpress == null)
                this._oldexpress = this.Text;
            // Each bracketed name without inner brackets is a field. If a table's first row has
            // danhaoCode A01, 单号:[danhaoCode] becomes 单号:A01; if that table has no rows, the field
            // becomes empty.
            this.Text = Regex.Replace(this._oldexpress, @"\[([^\[\]]+)\]", m =>
            {
                if (ds != null)
                    foreach (DataTable table in ds.Tables)
                        if (table.Columns.Contains(m.Groups[1].Value))
                            return table.Rows.Count > 0 ? table.Rows[0][m.Groups[1].Value].ToString() : "";
                return m.Value;
            });
        }

        /// <summary>A new item of the same type with the same kept properties.</summary>
        public object Clone()
        {
            // Created as the runtime type, so a derived item clones as itself; only the kept
            // properties are copied, so WorkSpace and Selected are not.
            ucPrintItem item = (ucPrintItem)Activator.CreateInstance(this.GetType());
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(this);
            foreach (string name in this._SerializePropertys)
                properties[name].SetValue(item, properties[name].GetValue(this));
            return item;
        }
    }
}
