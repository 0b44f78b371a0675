// Stands in for Microsoft.Office.Interop.Excel (Excel through COM), which can't be had here: a plain
// stand-in that keeps the cells of its workbooks in memory; Workbook.SaveAs writes them as tab-separated text.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>Excel: its open workbooks.</summary>
    public class Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        /// <summary>Shown on screen (nothing to show here).</summary>
        public bool Visible { get; set; }

        /// <summary>Closes the workbooks.</summary>
        public void Quit()
        {
            workbooks.Close();
        }
    }
}
