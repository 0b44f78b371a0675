/*
 * Extends TextBox with a VerticalAlign property that reads only the vertical part of a
 * DataGridViewContentAlignment value. It turns that part into a top Margin computed from the
 * control's height and the measured text height. The margin is computed only when the property is
 * set, not when the text, font or size change later.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
namespace Zalrevia.WinformControl.ReportFramework
{
    public class ZalreviaTextBox : System.Windows.Forms.TextBox
    {
        private DataGridViewContentAlignment _VerticalAlign = DataGridViewContentAlignment.TopLeft;
        private void TextBox_TextVerticalLay(System.Windows.Forms.TextBox sender, int intVerticalLay)
        {
            if (intVerticalLay == 0)//居顶
            {
                sender.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            }
            else
            {
                // Gives the zero-based line of the last character, so the line count is
                // __LineCount + 1.
                int __LineCount = sender.GetLineFromCharIndex(sender.TextLength); //当前行数     

                // Divides the measured height of all the text by the line count to get one line's
                // height.
                int __TextHeight = TextRenderer.MeasureText(sender.Text, sender.Font).Height / (__LineCount + 1);  //单行文字高度

                int __SingleLineHeight;
                if (sender.Multiline == true)
                    __SingleLineHeight = sender.Height / (__LineCount + 1);            // 单行区域高度
                else
                    __SingleLineHeight = sender.Height;

                int __TopMarginValue;
                switch (intVerticalLay)
                {
                    case 1://居中
                        // For one line with Height 30 and text height 13, the top margin is ((30 -
                        // 13 - 5) / 2) - 2 = 4; with more lines, it is half the gap between the
                        // control height and the text height.
                        if (__LineCount == 0)
                            __TopMarginValue = ((__SingleLineHeight - __TextHeight - 5) / 2) - 2;
                        else
                            __TopMarginValue = Convert.ToInt32((__SingleLineHeight * (__LineCount + 1) - __TextHeight * (__LineCount + 1)) / 2);
                        break;
                    default://居底
                        // For one line with Height 30 and text height 13, the top margin is 30 -
                        // 13 - 5 = 12.
                        if (__LineCount == 0)
                            __TopMarginValue = __SingleLineHeight - __TextHeight - 5;
                        else
                            __TopMarginValue = __SingleLineHeight * (__LineCount + 1) - __TextHeight * (__LineCount + 1);
                        break;
                }
                sender.Margin = new System.Windows.Forms.Padding(0, __TopMarginValue, 0, 0);
            }
        }

        [Category("Data"), Description("设置文本框文字垂直对齐方式"), DefaultValue(typeof(DataGridViewContentAlignment), "TopLeft")]
        public DataGridViewContentAlignment VerticalAlign
        {
            get { return _VerticalAlign; }
            set
            {
                _VerticalAlign = value;
                // The Left, Center or Right part is ignored; every value that is not a Middle or
                // Bottom one, including NotSet, aligns to the top.
                if (value == DataGridViewContentAlignment.BottomCenter || value == DataGridViewContentAlignment.BottomLeft || value == DataGridViewContentAlignment.BottomRight)
                {
                    TextBox_TextVerticalLay(this, 2);
                }
                else if (value == DataGridViewContentAlignment.MiddleCenter || value == DataGridViewContentAlignment.MiddleLeft || value == DataGridViewContentAlignment.MiddleRight)
                {
                    TextBox_TextVerticalLay(this, 1);
                }
                else
                {
                    TextBox_TextVerticalLay(this, 0);
                }

            }
        }
    }

}
