/*
 * Exports the member roster to Excel. When the form loads it asks for a target .xls path. If the
 * user confirms, every row returned by zd_person is written into a new workbook through Office
 * interop and the path is reported. The window then closes whether or not anything was exported.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BaseClass;
using Microsoft.Office.Interop.Excel;
using Pub.Controls;
using Pub.Utility;
using BRITEZA.BLL;
using Range = Microsoft.Office.Interop.Excel.Range;
using BRITEZA.Common;

namespace BRITEZA.UI.Forms
{
    /// <summary>
    /// Member roster export window; saveFileDialog1 supplies the target path for the Excel workbook
    /// written through Office interop.
    /// </summary>
    public class frm成员名册导出 : BaseClass.BaseForm
    {
        private IContainer components;
        private SaveFileDialog saveFileDialog1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xls";
            this.saveFileDialog1.FileName = "成员名册";
            this.saveFileDialog1.Filter = "Excel 文件(*.xls)|*.xls";
            this.saveFileDialog1.Title = "导出成员名册";
            // 
            // frm成员名册导出
            // 
            this.ClientSize = new System.Drawing.Size(300, 80);
            this.Name = "frm成员名册导出";
            this.Text = "成员名册导出";
            this.Load += new System.EventHandler(this.frm成员名册导出_Load);
            this.ResumeLayout(false);
        }

        public frm成员名册导出()
        {
            // Controls, including the save dialog, exist only after this call.
            this.InitializeComponent();
        }

        /// <summary>
        /// 选择文件, 导出成员名册, 关闭窗口
        /// </summary>
        private void frm成员名册导出_Load(object sender, EventArgs e)
        {
            // The dialog is modal and owned by this form; Cancel skips both the export and the
            // message.
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                // The export runs on the UI thread, so the confirmation appears only after the
                // workbook has been saved.
                导出(saveFileDialog1.FileName);
                MessageBox.Show("成员名册已导出到 " + saveFileDialog1.FileName, Text);
            }
            // Close is posted with BeginInvoke, so it runs after this Load handler has returned.
            BeginInvoke(new MethodInvoker(Close));
        }

        /// <summary>
        /// 把成员名册 (zd_person) 写入 Excel 工作簿: 第一行为列名, 以下每个成员一行
        /// </summary>
        public void 导出(string fileName)
        {
            // columns and headers are parallel arrays. For example, index 3 reads "birthday" from
            // the table and fills sheet column 4, under the header 出生日期.
            string[] columns = { "personCode", "personName", "sex", "birthday", "familys", "politics", "identityCard", "tel", "recordId", "scale", "isPoor" };
            string[] headers = { "成员编码", "成员姓名", "性别", "出生日期", "家庭成员数", "政治面貌", "身份证", "电话", "档案号", "股权比率", "是否贫困户" };
            // Only the first table of the result is read.
            System.Data.DataTable table = new zd_person().GetList("").Tables[0];

            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
            Workbook book = excel.Workbooks.Add(Type.Missing);
            // Excel collections are 1-based, so Worksheets[1] is the first sheet and the headers
            // start at cell [1,1].
            Worksheet sheet = (Worksheet)book.Worksheets[1];
            for (int c = 0; c < headers.Length; c++)
            {
                ((Range)sheet.Cells[1, c + 1]).Value2 = headers[c];
            }
            // Data row r goes to sheet row r + 2 because row 1 holds the headers, so table row 0
            // lands on sheet row 2.
            for (int r = 0; r < table.Rows.Count; r++)
            {
                for (int c = 0; c < columns.Length; c++)
                {
                    object value = table.Rows[r][columns[c]];
                    // Dates are checked first and written as yyyy-MM-dd text. isPoor becomes 是
                    // only for "1"; DBNull and any other value give 否. In the remaining columns,
                    // DBNull is written as an empty cell.
                    if (value is DateTime)
                        value = ((DateTime)value).ToString("yyyy-MM-dd");
                    else if (columns[c] == "isPoor")
                        value = Convert.ToString(value) == "1" ? "是" : "否";
                    ((Range)sheet.Cells[r + 2, c + 1]).Value2 = value == DBNull.Value ? "" : value;
                }
            }
            book.SaveAs(fileName);
            // The workbook is closed without saving again, since SaveAs has already written it,
            // and then the Excel instance is quit.
            book.Close(false);
            excel.Quit();
        }
    }
}
