// Stands in for Microsoft.Office.Interop.Excel (Excel through COM): see Application.cs.
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The open workbooks of the application.</summary>
    public class Workbooks
    {
        private readonly List<Workbook> books = new List<Workbook>();

        /// <summary>A new workbook with one empty sheet (the template is not read).</summary>
        public Workbook Add(object Template)
        {
            var book = new Workbook();
            books.Add(book);
            return book;
        }

        /// <summary>Opens the file as Excel does (a missing file throws); the other arguments are Excel's options.</summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            string path = Filename.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
                throw new FileNotFoundException("找不到文件“" + Filename + "”", Filename);
            var book = new Workbook(this, path);
            books.Add(book);
            return book;
        }

        public int Count
        {
            get { return books.Count; }
        }

        internal void Remove(Workbook book)
        {
            books.Remove(book);
        }

        /// <summary>Closes every workbook without saving.</summary>
        public void Close()
        {
            books.Clear();
        }
    }
}
