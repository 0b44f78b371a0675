// Stand-in for CrystalDecisions.Shared (the Crystal Reports runtime's shared types), which no
// registry serves. Only the members the program calls: export options, page margins, paper enums,
// viewer export formats and the table logon records.
using System;
using System.Collections;
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    public enum ExportDestinationType { NoDestination = 0, DiskFile = 1 }

    public enum ExportFormatType { NoFormat = 0, CrystalReport = 1, RichText = 2, WordForWindows = 3, Excel = 4, PortableDocFormat = 5, TabSeperatedText = 10 }

    public class DiskFileDestinationOptions
    {
        public string DiskFileName { get; set; }
    }

    public class ExportOptions
    {
        public ExportDestinationType ExportDestinationType { get; set; }
        public ExportFormatType ExportFormatType { get; set; }
        public object DestinationOptions { get; set; }
    }

    public struct PageMargins
    {
        public int leftMargin;
        public int topMargin;
        public int rightMargin;
        public int bottomMargin;

        public PageMargins(int leftMargin, int topMargin, int rightMargin, int bottomMargin)
        {
            this.leftMargin = leftMargin;
            this.topMargin = topMargin;
            this.rightMargin = rightMargin;
            this.bottomMargin = bottomMargin;
        }
    }

    /// <summary>The paper kinds, numbered as System.Drawing.Printing.PaperKind.</summary>
    public enum PaperSize { DefaultPaperSize = 0, PaperLetter = 1, PaperLegal = 5, PaperA3 = 8, PaperA4 = 9, PaperA5 = 11, PaperB4 = 12, PaperB5 = 13, Paper10x14 = 16, PaperFanfoldUS = 39 }

    /// <summary>The paper sources, numbered as System.Drawing.Printing.PaperSourceKind.</summary>
    public enum PaperSource { Upper = 1, Lower = 2, Middle = 3, Manual = 4, Envelope = 5, EnvManual = 6, Auto = 7, Tractor = 8, SmallFormat = 9, LargeFormat = 10, LargeCapacity = 11, Cassette = 14, FormSource = 15 }

    public enum ReportObjectKind { FieldObject = 1, TextObject = 2, LineObject = 3, BoxObject = 4, SubreportObject = 5 }

    [Flags]
    public enum ViewerExportFormats { NoFormat = 0, RptFormat = 1, PdfFormat = 2, ExcelFormat = 4, WordFormat = 8, RtfFormat = 16, AllFormats = 0x7fffffff }

    public class ConnectionInfo
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
    }

    public class TableLogOnInfo
    {
        public TableLogOnInfo() { ConnectionInfo = new ConnectionInfo(); }
        public string TableName { get; set; }
        public ConnectionInfo ConnectionInfo { get; set; }
    }

    /// <summary>
    /// Only Add, Count and enumeration exist in this stub. The library's TableLogOnInfos also has
    /// an indexer.
    /// </summary>
    public class TableLogOnInfos : IEnumerable
    {
        private readonly List<TableLogOnInfo> items = new List<TableLogOnInfo>();
        public void Add(TableLogOnInfo info) { items.Add(info); }
        public int Count { get { return items.Count; } }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class RequestContext
    {
    }
}
