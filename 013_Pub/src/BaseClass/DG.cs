using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZdClass;

namespace BaseClass
{
    /// <summary>The document forms' shared helpers: grid set-up, titles, messages and state stamps.</summary>
    public static class DG
    {
        /// <summary>The main program's settings the forms read.</summary>
        public static DGMain main = new DGMain();

        /// <summary>The plain look of a document grid: editable lines, whole rows selected.</summary>
        public static void InitDataGridView(DataGridView dgv)
        {
            dgv.AllowUserToAddRows = true;
            dgv.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.BackgroundColor = Color.White;
        }

        /// <summary>The text of a form as the settings name it; the name itself when they don't.</summary>
        public static string GetFormText(string name)
        {
            return main.getFrmText(name);
        }

        public static void ShowSuccess(EnumSHStates state)
        {
            MessageBox.Show(state.ToString() + "！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult ShowQuestion(string text)
        {
            return MessageBox.Show(text, "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        public static void ShowWarning(string text)
        {
            MessageBox.Show(text, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowError(string text)
        {
            MessageBox.Show(text, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>The stamp of an audit state: its name in red in a frame.</summary>
        public static Image SetStatuImage(SHStates state)
        {
            var image = new Bitmap(80, 36);
            using (Graphics g = Graphics.FromImage(image))
            using (var pen = new Pen(Color.Red, 2))
            using (var font = new Font(SystemFonts.DefaultFont.FontFamily, 12, FontStyle.Bold))
            {
                g.DrawRectangle(pen, 1, 1, 77, 33);
                TextRenderer.DrawText(g, state.ToString(), font, new Rectangle(0, 0, 80, 36), Color.Red, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            return image;
        }
    }
}
