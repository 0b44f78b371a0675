// Stand-in for Microsoft.Office.Interop.Excel.ApplicationClass (Excel through COM), which can't be had
// here: an Excel with no window that keeps the workbooks it opens.
namespace Microsoft.Office.Interop.Excel
{
    public class ApplicationClass
    {
        public ApplicationClass()
        {
            Workbooks = new Workbooks();
        }

        public Workbooks Workbooks { get; private set; }

        /// <summary>Kept only: the stand-in has no window.</summary>
        public bool Visible { get; set; }

        public void Quit()
        {
            Workbooks.Close();
        }
    }
}
