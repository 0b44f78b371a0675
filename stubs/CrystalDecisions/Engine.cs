// Stand-in for CrystalDecisions.CrystalReports.Engine (the Crystal Reports runtime), which no registry
// serves. A report here has no layout (the .rpt files are not part of the program): it keeps what the
// program hands it (data source tables, parameter values, properties, formula and text object texts,
// print and export options). CrystalDecisions.Windows.Forms.CrystalReportViewer shows these in grids;
// Export/ExportToDisk writes the tables as tab-separated text; PrintToPrinter prints them as text.
// Only the members the program calls, plus the non-standard ones its report classes expect
// (SetProperty, GetDataSource, SetLogOnInfo, CustomizeReport, FieldObject.SetText).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly DataSet data = new DataSet("ReportData");
        private readonly ReportDefinition reportDefinition = new ReportDefinition();
        private readonly DataDefinition dataDefinition = new DataDefinition();
        private readonly Dictionary<string, ReportDocument> subreports = new Dictionary<string, ReportDocument>();
        internal readonly Dictionary<string, object> Parameters = new Dictionary<string, object>();
        internal readonly Dictionary<string, string> Properties = new Dictionary<string, string>();

        public ReportDocument()
        {
            PrintOptions = new PrintOptions();
            ExportOptions = new ExportOptions();
            SummaryInfo = new SummaryInfo();
        }

        /// <summary>The layout file named; the stand-in has no layout to read from it.</summary>
        public string FileName { get; private set; }
        public ReportDefinition ReportDefinition { get { return reportDefinition; } }
        public DataDefinition DataDefinition { get { return dataDefinition; } }
        public PrintOptions PrintOptions { get; private set; }
        public ExportOptions ExportOptions { get; private set; }
        public SummaryInfo SummaryInfo { get; private set; }
        internal IEnumerable<KeyValuePair<string, ReportDocument>> Subreports { get { return subreports; } }
        internal string LogOnInfo { get; private set; }
        /// <summary>Raised when the report is handed data, parameters or properties, so a viewer can show them.</summary>
        internal event EventHandler Changed;

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        public void Load(string filename)
        {
            FileName = filename;
        }

        /// <summary>Keeps a copy of the table, replacing a kept table of the same name.</summary>
        public void SetDataSource(DataTable dataTable)
        {
            if (dataTable == null) return;
            string name = string.IsNullOrEmpty(dataTable.TableName) ? "Table" + data.Tables.Count : dataTable.TableName;
            if (data.Tables.Contains(name)) data.Tables.Remove(name);
            DataTable copy = dataTable.Copy();
            copy.TableName = name;
            data.Tables.Add(copy);
            OnChanged();
        }

        /// <summary>Keeps copies of the data set's tables in place of everything kept before.</summary>
        public void SetDataSource(DataSet dataSet)
        {
            data.Tables.Clear();
            OnChanged();
            if (dataSet == null) return;
            foreach (DataTable table in dataSet.Tables) SetDataSource(table);
        }

        /// <summary>Takes a DataTable, DataSet, IDataReader or a list of objects (one row per object).</summary>
        public void SetDataSource(object source)
        {
            if (source is DataTable) { SetDataSource((DataTable)source); return; }
            if (source is DataSet) { SetDataSource((DataSet)source); return; }
            if (source is IDataReader)
            {
                DataTable table = new DataTable("Table" + data.Tables.Count);
                table.Load((IDataReader)source);
                SetDataSource(table);
                return;
            }
            if (source is IEnumerable)
            {
                DataTable table = null;
                foreach (object item in (IEnumerable)source)
                {
                    PropertyDescriptorCollection props = TypeDescriptor.GetProperties(item);
                    if (table == null)
                    {
                        table = new DataTable(item.GetType().Name);
                        foreach (PropertyDescriptor p in props) table.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
                    }
                    DataRow row = table.NewRow();
                    foreach (PropertyDescriptor p in props) row[p.Name] = p.GetValue(item) ?? DBNull.Value;
                    table.Rows.Add(row);
                }
                if (table != null) SetDataSource(table);
            }
        }

        /// <summary>The tables kept from SetDataSource.</summary>
        public DataSet GetDataSource()
        {
            return data;
        }

        public void SetParameterValue(string name, object val)
        {
            Parameters[name] = val;
            OnChanged();
        }

        public void SetProperty(string name, string val)
        {
            Properties[name] = val;
            OnChanged();
        }

        /// <summary>
        /// Only the user name is kept and the password is ignored in this stub; Crystal Reports
        /// applies the credentials to the report's database connections.
        /// </summary>
        public void SetDatabaseLogon(string user, string password)
        {
            LogOnInfo = user;
        }

        public void SetLogOnInfo(string server, string database, string user, string password)
        {
            LogOnInfo = server + "/" + database + "/" + user;
        }

        /// <summary>Hands the data set to the two sections, which show its tables.</summary>
        public void CustomizeReport(Section first, Section second, DataSet dataSet)
        {
            if (first != null) first.Data = dataSet;
            if (second != null) second.Data = dataSet;
            OnChanged();
        }

        public ReportDocument OpenSubreport(string subreportName)
        {
            ReportDocument sub;
            if (!subreports.TryGetValue(subreportName, out sub))
            {
                sub = new ReportDocument();
                subreports[subreportName] = sub;
            }
            return sub;
        }

        /// <summary>The stand-in reads no database of its own: the kept data stays as it is.</summary>
        public void Refresh()
        {
        }

        public void Export()
        {
            DiskFileDestinationOptions options = ExportOptions.DestinationOptions as DiskFileDestinationOptions;
            if (options == null || string.IsNullOrEmpty(options.DiskFileName))
                throw new InvalidOperationException("No export file name given.");
            ExportToDisk(ExportOptions.ExportFormatType, options.DiskFileName);
        }

        /// <summary>Writes the kept tables as tab-separated text. Formats the stand-in can't write
        /// (PDF, Word, Excel, rpt) get the same text, and the first line says so.</summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            File.WriteAllText(fileName, ToText(formatType), new UTF8Encoding(true));
        }

        internal string ToText(ExportFormatType formatType)
        {
            StringBuilder sb = new StringBuilder();
            if (formatType != ExportFormatType.TabSeperatedText && formatType != ExportFormatType.NoFormat)
                sb.AppendLine("# " + formatType + " is not written by the Crystal Reports stand-in: the report's tables as tab-separated text.");
            foreach (string line in HeaderLines()) sb.AppendLine(line);
            foreach (DataTable table in AllTables())
            {
                sb.AppendLine("[" + table.TableName + "]");
                sb.AppendLine(string.Join("\t", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow row in table.Rows)
                    sb.AppendLine(string.Join("\t", row.ItemArray.Select(v => Convert.ToString(v).Replace('\t', ' ').Replace("\r", "").Replace('\n', ' '))));
            }
            return sb.ToString();
        }

        internal IEnumerable<string> HeaderLines()
        {
            if (!string.IsNullOrEmpty(SummaryInfo.ReportTitle)) yield return SummaryInfo.ReportTitle;
            foreach (var p in Parameters) yield return p.Key + ": " + p.Value;
            foreach (var p in Properties) yield return p.Key + ": " + p.Value;
            foreach (FormulaFieldDefinition f in DataDefinition.FormulaFields) yield return f.Name + ": " + f.Text;
            foreach (ReportObject o in ReportDefinition.AllObjects())
            {
                TextObject t = o as TextObject;
                if (t != null && t.Text != null) yield return o.Name + ": " + t.Text;
                FieldObject f = o as FieldObject;
                if (f != null && f.Text != null) yield return o.Name + ": " + f.Text;
            }
        }

        internal IEnumerable<DataTable> AllTables()
        {
            foreach (DataTable t in data.Tables) yield return t;
            HashSet<DataSet> seen = new HashSet<DataSet>();
            foreach (Section s in ReportDefinition.Sections)
                if (s.Data != null && seen.Add(s.Data))
                    foreach (DataTable t in s.Data.Tables) yield return t;
            foreach (var sub in subreports)
                foreach (DataTable t in sub.Value.AllTables()) yield return t;
        }

        /// <summary>Prints the kept tables as text to PrintOptions.PrinterName (the default printer if unset).</summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            // startPageN and endPageN are ignored and every page is printed in this stub, whereas
            // Crystal Reports prints only the requested page range.
            PrintDocument doc = CreatePrintDocument();
            doc.PrinterSettings.Copies = (short)Math.Max(1, nCopies);
            doc.PrinterSettings.Collate = collated;
            doc.Print();
        }

        internal PrintDocument CreatePrintDocument()
        {
            PrintDocument doc = new PrintDocument();
            if (!string.IsNullOrEmpty(PrintOptions.PrinterName)) doc.PrinterSettings.PrinterName = PrintOptions.PrinterName;
            doc.DefaultPageSettings.Margins = new Margins(PrintOptions.PageMargins.leftMargin / 15 + 40, PrintOptions.PageMargins.rightMargin / 15 + 40,
                PrintOptions.PageMargins.topMargin / 15 + 40, PrintOptions.PageMargins.bottomMargin / 15 + 40);
            string[] lines = ToText(ExportFormatType.TabSeperatedText).Replace("\r", "").Split('\n');
            int next = 0;
            doc.PrintPage += (s, e) =>
            {
                using (Font font = new Font(FontFamily.GenericMonospace, 9f))
                {
                    float y = e.MarginBounds.Top;
                    while (next < lines.Length && y + font.Height <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next].Replace("\t", "  "), font, Brushes.Black, e.MarginBounds.Left, y);
                        y += font.Height;
                        next++;
                    }
                }
                e.HasMorePages = next < lines.Length;
                if (!e.HasMorePages) next = 0;
            };
            return doc;
        }
    }

    public class ReportClass : ReportDocument
    {
        /// <summary>
        /// ResourceName and FullResourceName are only stored in this stub and nothing is loaded
        /// from them; the Crystal Reports ReportClass loads its layout from that embedded resource.
        /// </summary>
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }

    public class SummaryInfo
    {
        public string ReportTitle { get; set; }
    }

    public class PrintOptions
    {
        /// <summary>
        /// PaperSize and PaperSource are only stored in this stub: CreatePrintDocument applies just
        /// the printer name and the margins, while Crystal Reports prints with the paper settings
        /// given.
        /// </summary>
        public CrystalDecisions.Shared.PaperSize PaperSize { get; set; }
        public CrystalDecisions.Shared.PaperSource PaperSource { get; set; }
        public string PrinterName { get; set; }
        public PageMargins PageMargins { get; private set; }

        public void ApplyPageMargins(PageMargins margins)
        {
            PageMargins = margins;
        }
    }

    /// <summary>The report's sections and objects. A layout would declare them; here a section or an
    /// object comes into being the first time the program names it, and keeps what it is given.</summary>
    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();
        private readonly ReportObjects reportObjects = new ReportObjects();

        public Sections Sections { get { return sections; } }
        public ReportObjects ReportObjects { get { return reportObjects; } }

        internal IEnumerable<ReportObject> AllObjects()
        {
            foreach (ReportObject o in reportObjects) yield return o;
            foreach (Section s in sections)
                foreach (ReportObject o in s.ReportObjects) yield return o;
        }
    }

    public class Sections : IEnumerable
    {
        private readonly List<Section> items = new List<Section>();

        public int Count { get { return items.Count; } }

        public Section this[string name]
        {
            get
            {
                Section s = items.FirstOrDefault(x => x.Name == name);
                if (s == null)
                {
                    s = new Section(name);
                    items.Add(s);
                }
                return s;
            }
        }

        public Section this[int index]
        {
            // An index past the end adds numbered empty sections up to it in this stub; in Crystal
            // Reports the collection holds only the sections the layout defines, so there is no
            // section to return for such an index.
            get
            {
                while (items.Count <= index) items.Add(new Section("Section" + (items.Count + 1)));
                return items[index];
            }
        }

        public IEnumerator GetEnumerator() { return items.ToList().GetEnumerator(); }
    }

    public class Section
    {
        internal Section(string name)
        {
            Name = name;
            ReportObjects = new ReportObjects();
            SectionFormat = new SectionFormat();
        }

        public string Name { get; private set; }
        public ReportObjects ReportObjects { get; private set; }
        public SectionFormat SectionFormat { get; private set; }
        /// <summary>The data set handed to the section by CustomizeReport.</summary>
        public DataSet Data { get; internal set; }
    }

    public class SectionFormat
    {
        /// <summary>
        /// Only stored in this stub: a suppressed section's data is still listed by AllTables and
        /// shown. Crystal Reports hides a suppressed section.
        /// </summary>
        public bool EnableSuppress { get; set; }
    }

    public class ReportObjects : IEnumerable
    {
        private readonly List<ReportObject> items = new List<ReportObject>();

        public int Count { get { return items.Count; } }

        public ReportObject this[int index] { get { return items[index]; } }

        /// <summary>An object named "Field…" is a field object, any other a text object (the designer's naming).</summary>
        public ReportObject this[string name]
        {
            get
            {
                ReportObject o = items.FirstOrDefault(x => x.Name == name);
                if (o == null)
                {
                    o = name.StartsWith("Field", StringComparison.OrdinalIgnoreCase) ? (ReportObject)new FieldObject(name) : new TextObject(name);
                    items.Add(o);
                }
                return o;
            }
        }

        public IEnumerator GetEnumerator() { return items.ToList().GetEnumerator(); }
    }

    public abstract class ReportObject
    {
        protected ReportObject(string name) { Name = name; }
        public string Name { get; private set; }
        public abstract ReportObjectKind Kind { get; }
    }

    public class TextObject : ReportObject
    {
        internal TextObject(string name) : base(name) { }
        public override ReportObjectKind Kind { get { return ReportObjectKind.TextObject; } }
        public string Text { get; private set; }
        public void SetText(string text) { Text = text; }
    }

    public class FieldObject : ReportObject
    {
        internal FieldObject(string name) : base(name) { DataSource = new FieldDefinition(name); }
        public override ReportObjectKind Kind { get { return ReportObjectKind.FieldObject; } }
        public FieldDefinition DataSource { get; private set; }
        public string Text { get; private set; }
        public void SetText(string text) { Text = text; }
    }

    public class FieldDefinition
    {
        internal FieldDefinition(string name) { Name = name; FormulaName = "{" + name + "}"; }
        public string Name { get; private set; }
        public string FormulaName { get; private set; }
    }

    public class DataDefinition
    {
        private readonly FormulaFieldDefinitions formulaFields = new FormulaFieldDefinitions();
        public FormulaFieldDefinitions FormulaFields { get { return formulaFields; } }
    }

    public class FormulaFieldDefinitions : IEnumerable
    {
        private readonly List<FormulaFieldDefinition> items = new List<FormulaFieldDefinition>();

        public FormulaFieldDefinition this[string name]
        {
            get
            {
                FormulaFieldDefinition f = items.FirstOrDefault(x => x.Name == name);
                if (f == null)
                {
                    f = new FormulaFieldDefinition(name);
                    items.Add(f);
                }
                return f;
            }
        }

        public IEnumerator GetEnumerator() { return items.ToList().GetEnumerator(); }
    }

    public class FormulaFieldDefinition
    {
        internal FormulaFieldDefinition(string name) { Name = name; }
        public string Name { get; private set; }
        public string Text { get; set; }
    }
}
