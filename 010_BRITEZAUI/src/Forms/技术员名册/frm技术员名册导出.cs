/*
 * Shows the technician roster in a grid, lets the user add, edit or delete entries through the
 * maintenance dialog, and writes the grid to an .xls file with NPOI. Each add, edit or delete
 * reloads the grid from the provider. Export reads the grid rather than the provider, so the file
 * holds what is displayed: visible columns only, with formatted cell text.
 */
using System.Windows.Forms;

namespace BRITEZA.UI.Forms.技术员名册
{
    public partial class frm技术员名册导出 : BaseClass.BaseForm
    {
        public frm技术员名册导出()
        {
            // The global mode is set before InitializeComponent so it is already in place while
            // the designer code runs.
            BRITEZA.Core.Common变量.g_oGlobal.Mmd = BRITEZA.Core.MMD.技术员;
            InitializeComponent();
        }

        private 技术员名册数据提供 provider = new 技术员名册数据提供();

        /// <summary>The technicians that are not deleted, in the grid.</summary>
        private void DataBindToGrid()
        {
            int count;
            // The count output is not used here.
            dgv技术员.DataSource = provider.GetDataTable(null, null, 1, int.MaxValue, out count);
        }

        private void frm技术员名册导出_Load(object sender, System.EventArgs e)
        {
            DataBindToGrid();
        }

        private void tsb新增_Click(object sender, System.EventArgs e)
        {
            // The grid is reloaded after the dialog closes, whatever the dialog result.
            using (frm技术员维护 frm = new frm技术员维护())
                frm.ShowDialog();
            DataBindToGrid();
        }

        private void tsb修改_Click(object sender, System.EventArgs e)
        {
            // No current row, or a bound item that is not a DataRowView, gives null and the
            // handler does nothing.
            System.Data.DataRowView row = dgv技术员.CurrentRow == null ? null : dgv技术员.CurrentRow.DataBoundItem as System.Data.DataRowView;
            if (row == null)
                return;
            // The dialog gets the record built from the selected row's DataRow.
            using (frm技术员维护 frm = new frm技术员维护 { BaseData = provider.GetFromDataRow(row.Row) })
                frm.ShowDialog();
            DataBindToGrid();
        }

        private void tsb删除_Click(object sender, System.EventArgs e)
        {
            System.Data.DataRowView row = dgv技术员.CurrentRow == null ? null : dgv技术员.CurrentRow.DataBoundItem as System.Data.DataRowView;
            if (row == null || MessageBox.Show("确定删除技术员“" + row["technicianName"] + "”吗？", Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // The record is deleted by its technicianOid value, not by its grid position.
            provider.DeleteData(row["technicianOid"]);
            DataBindToGrid();
        }

        /// <summary>The roster as an Excel sheet (the grid's columns and rows).</summary>
        private void tsb导出_Click(object sender, System.EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "Excel文件|*.xls", FileName = "技术员名册.xls" })
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                Export(dlg.FileName);
            }
        }

        /// <summary>Writes the grid's visible columns and its rows to an .xls file.</summary>
        public void Export(string fileName)
        {
            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("技术员名册");
            NPOI.SS.UserModel.IRow header = sheet.CreateRow(0);
            // c advances only for visible columns, so the cells stay packed. For example, if only
            // columns 0 and 2 are visible, they go to sheet columns 0 and 1 in both the header and
            // the data rows.
            int c = 0;
            foreach (DataGridViewColumn col in dgv技术员.Columns)
                if (col.Visible)
                    header.CreateCell(c++).SetCellValue(col.HeaderText);
            for (int r = 0; r < dgv技术员.Rows.Count; r++)
            {
                // Data starts at sheet row 1 because row 0 holds the header.
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r + 1);
                c = 0;
                foreach (DataGridViewColumn col in dgv技术员.Columns)
                    if (col.Visible)
                        row.CreateCell(c++).SetCellValue(System.Convert.ToString(dgv技术员.Rows[r].Cells[col.Index].FormattedValue));
            }
            // File.Create overwrites an existing file, and any I/O error reaches the caller.
            using (System.IO.FileStream fs = System.IO.File.Create(fileName))
                book.Write(fs);
        }

        private void tsb关闭_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
