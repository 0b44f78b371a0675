// Stands in for Microsoft.Office.Interop.Excel.ApplicationClass (Excel through COM): see Application.cs.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The creatable Excel application: the Application of Application.cs.</summary>
    public class ApplicationClass : Application
    {
    }
}
