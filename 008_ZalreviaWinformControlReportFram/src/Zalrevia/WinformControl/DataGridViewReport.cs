/*
 * A DataGridView subclass for report editing. It turns off user row adding and deleting, numbers
 * the row headers, records the last clicked cell in PointCellRowIndex and PointCellColIndex, and
 * paints a marker in the current row's header while that row has uncommitted edits. It also
 * carries report state that callers read and write: the report path, a save flag, a DataTable
 * source and the merge-cell arrays. A multicast CustomEvent is raised by callers through
 * OnCustomEvent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using BRITEZA.Model;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace Zalrevia.WinformControl
{
    public class DataGridViewReport : DataGridView
    {
        #region 定义一个委托

        /// <summary>
        /// Handler signature for CustomEvent; OnCustomEvent passes the int unchanged to every
        /// subscriber.
        /// </summary>
        public delegate void _CustomEvent(int intTmp);

        /// <summary>
        /// Backing delegate for CustomEvent. It is null while no handler is subscribed, and
        /// OnCustomEvent checks for that before invoking.
        /// </summary>
        private _CustomEvent l;
        #endregion

        #region 定义一个事件
        /// <summary>
        /// 注册
        /// </summary>
        public event _CustomEvent CustomEvent
        {
            add
            {
                // Delegate.Combine appends the handler, so subscribing the same handler twice
                // makes it run twice per raise; Delegate.Remove drops only the last occurrence.
                l = (_CustomEvent)Delegate.Combine(l, value);
            }

            remove
            {
                l = (_CustomEvent)Delegate.Remove(l, value);
            }

        }

        /// <summary>
        /// 触发
        /// </summary>
        public void OnCustomEvent(int intTmp)
        {
            // Raising the event with no subscribers does nothing.
            if (l != null)
            {
                l(intTmp);
            }
        }
        #endregion

        /// <summary>
        /// The four merge arrays are never created in this class; they stay null until a caller
        /// assigns them.
        /// </summary>
        public System.Windows.Forms.DataGridViewCell[] collectionMergeCellFirst;

        public System.Windows.Forms.DataGridViewCell[] collectionMergeCellEnd;

        public System.Windows.Forms.DataGridViewCell[] collectionMergeCellRowCount;

        public System.Windows.Forms.DataGridViewCell[] collectionMergeCellColCount;

        /// <summary>
        /// Starts at 0, and nothing in this class changes it.
        /// </summary>
        public int intMergeCollectionIndex = 0;

        #region Report属性

        private string _reportPath = null;
        public string ReportPath
        {
            get { return _reportPath; }
            set { _reportPath = value; }
        }

        private bool _isSaveFlag = true;
        public bool IsSaveFlag
        {
            get { return _isSaveFlag; }
            set { _isSaveFlag = value; }
        }

        /// <summary>
        /// A value of -1 means no cell has been clicked yet. CellMouseDown overwrites both indexes,
        /// and a click on a header stores -1 for that axis.
        /// </summary>
        private int _pointCellRowIndex = -1;
        public int PointCellRowIndex
        {
            get { return _pointCellRowIndex; }
            set { _pointCellRowIndex = value; }
        }

        private int _pointCellColIndex = -1;
        public int PointCellColIndex
        {
            get { return _pointCellColIndex; }
            set { _pointCellColIndex = value; }
        }

        private bool showRowHeaderNumbers;
        [Description("是否显示行号"), DefaultValue(true)]
        public bool ShowRowHeaderNumbers
        {
            get { return showRowHeaderNumbers; }
            set
            {
                showRowHeaderNumbers = value;
                // When numbers are turned on, the header is widened to at least 35 pixels. The
                // loop then writes 1-based numbers into the headers of the rows that exist now,
                // whichever value was set; for example, the row at Index 2 gets "3". Rows added
                // afterwards are not numbered by this setter.
                if (value && RowHeadersWidth < 35) RowHeadersWidth = 35;
                foreach (DataGridViewRow row in Rows)
                    row.HeaderCell.Value = (row.Index + 1).ToString();
            }
        }
        #endregion

        public DataGridViewReport()
        {
            showRowHeaderNumbers = true;
            // With both turned off, the grid shows no blank new-row line and the Delete key
            // removes no rows, so rows change only through code.
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;

            // Both handlers are wired in the constructor, so every instance tracks clicks and
            // paints the header marker without extra setup.
            CellMouseDown += new DataGridViewCellMouseEventHandler(this.DataGridViewReport_CellMouseDown);
            RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.DataGridViewReport_RowPostPaint);
        }

        #region 报表中的数据源

        private DataTable _dtReportDataSource = null;
        public DataTable ReportDataSource
        {
            get
            {
                return _dtReportDataSource;
            }
            set
            {
                _dtReportDataSource = value;
            }
        }

        #endregion

        #region 报表中的事件

        #region 鼠标点下事件

        private void DataGridViewReport_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            PointCellRowIndex = e.RowIndex;
            PointCellColIndex = e.ColumnIndex;
        }

        #endregion

        #region 画选中行左边箭头事件

        private void DataGridViewReport_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Only the current row is marked, and only while it has uncommitted edits.
            if ((CurrentRow != null) && (CurrentRow.Index == e.RowIndex) && IsCurrentRowDirty)
            {
                // The marker box is centred in the row header at half the header width and half
                // the row height. With RowHeadersWidth 40 and a 20-pixel row at top 100, rect
                // starts 10 pixels in from the row's left, at y 105, and is 20 wide and 10 high.
                Rectangle rect = new Rectangle(e.RowBounds.Left + (RowHeadersWidth / 4), e.RowBounds.Top + (e.RowBounds.Height / 4),
                    RowHeadersWidth / 2, e.RowBounds.Height / 2);
                using (GraphicsPath pathRoundedRectangle = new GraphicsPath())
                {
                    using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.White, Color.Black, LinearGradientMode.Horizontal))
                    {
                        // The three points form a triangle whose tip is at the left middle of rect
                        // and whose base lies on its right edge.
                        Point point1 = new Point(rect.Left, rect.Top + (rect.Height / 2));
                        Point point2 = new Point(rect.Left + rect.Width, rect.Top);
                        Point point3 = new Point(rect.Left + rect.Width, rect.Top + rect.Height);
                        Point[] curvePoints = { point1, point2, point3 };
                        pathRoundedRectangle.AddCurve(curvePoints, 0.2F);
                        pathRoundedRectangle.CloseFigure();
                        // The font size follows the row header style, so the marker scales with
                        // the header text.
                        using (Font fonts = new Font("http://www.wingdings.com/",
                                    RowHeadersDefaultCellStyle.Font.Size,
                                    new FontStyle())
                              )
                        {
                            e.Graphics.DrawString(
                                "",
                                fonts,
                                new SolidBrush(Color.Blue),
                                rect.Left + (float)(rect.Width * 0.25),
                                rect.Top + (float)(rect.Height * 0.25));
                        }
                    }
                }
            }
        }

        #endregion

        #endregion
    }
}
