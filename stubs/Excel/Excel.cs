// Stand-in for Microsoft.Office.Interop.Excel. Excel is a host program that can't be had here: this plain
// stand-in keeps workbooks (sheets of cells) in memory, opens and saves them as XML Spreadsheet files (the
// XML workbook format Excel reads and writes), and has only the members the statistics program calls.
// A sheet's CodeName is kept in the file beside its Name (it defaults to the Name).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Keeps workbooks in memory, each sheet as a map of values keyed by 1-based row and column,
    /// and writes them to or reads them from XML Spreadsheet files. Workbooks holds the books made
    /// by Add or Open. Range objects read and write a sheet's map through Cells[row, column], or
    /// copy it into an array through UsedRange.
    /// </summary>
    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }
    public enum XlRangeValueDataType { xlRangeValueDefault = 10 }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit() => Workbooks.Close();
    }

    public class Workbooks : IEnumerable<Workbook>
    {
        readonly List<Workbook> open = new List<Workbook>();

        /// <summary>A new workbook with one empty sheet.</summary>
        public Workbook Add()
        {
            var book = new Workbook();
            book.Sheets.Add("Sheet1");
            open.Add(book);
            return book;
        }

        /// <summary>
        /// All arguments but fileName are ignored, so passwords, read-only mode and the rest have
        /// no effect, unlike in Excel.
        /// </summary>
        public Workbook Open(string fileName, object updateLinks, object readOnly, object format, object password, object writeResPassword,
            object ignoreReadOnlyRecommended, object origin, object delimiter, object editable, object notify, object converter,
            object addToMru, object local, object corruptLoad)
        {
            var book = Workbook.Load(fileName);
            open.Add(book);
            return book;
        }

        /// <summary>
        /// Drops the books from the list without saving or prompting, where Excel asks about
        /// unsaved changes.
        /// </summary>
        public void Close() => open.Clear();

        public IEnumerator<Workbook> GetEnumerator() => open.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Workbook
    {
        const string ss = "urn:schemas-microsoft-com:office:spreadsheet";

        public Workbook() { Sheets = new Sheets(); }

        public Sheets Sheets { get; }
        public Sheets Worksheets => Sheets;
        public string FullName { get; private set; } = "";

        /// <summary>
        /// Unlike Excel, the book stays in its Workbooks list, fileName is ignored, and a new,
        /// never-saved book is not saved even when saveChanges is true.
        /// </summary>
        public void Close(object saveChanges, object fileName, object routeWorkbook)
        {
            if (saveChanges is bool save && save && FullName != "") SaveAs(FullName, null, null, null, null, null, XlSaveAsAccessMode.xlNoChange, null, null, null, null, null);
        }

        /// <summary>
        /// Always writes XML Spreadsheet whatever fileFormat says, and the password and other
        /// options are ignored.
        /// </summary>
        public void SaveAs(object fileName, object fileFormat, object password, object writeResPassword, object readOnlyRecommended,
            object createBackup, XlSaveAsAccessMode accessMode, object conflictResolution, object addToMru, object textCodepage,
            object textVisualLayout, object local)
        {
            FullName = (string)fileName;
            var doc = new XmlDocument();
            doc.AppendChild(doc.CreateProcessingInstruction("mso-application", "progid=\"Excel.Sheet\""));
            XmlElement root = doc.CreateElement("Workbook", ss);
            root.SetAttribute("xmlns:ss", ss);
            doc.AppendChild(root);
            foreach (Worksheet sheet in Sheets)
            {
                XmlElement ws = doc.CreateElement("Worksheet", ss);
                ws.SetAttribute("Name", ss, sheet.Name);
                ws.SetAttribute("CodeName", sheet.CodeName);
                XmlElement table = doc.CreateElement("Table", ss);
                ws.AppendChild(table);
                foreach (var row in sheet.Values.GroupBy(v => v.Key.Row).OrderBy(g => g.Key))
                {
                    XmlElement r = doc.CreateElement("Row", ss);
                    r.SetAttribute("Index", ss, row.Key.ToString(CultureInfo.InvariantCulture));
                    foreach (var cell in row.OrderBy(v => v.Key.Column))
                    {
                        XmlElement c = doc.CreateElement("Cell", ss);
                        c.SetAttribute("Index", ss, cell.Key.Column.ToString(CultureInfo.InvariantCulture));
                        XmlElement data = doc.CreateElement("Data", ss);
                        bool number = cell.Value is double || cell.Value is float || cell.Value is int || cell.Value is decimal;
                        data.SetAttribute("Type", ss, number ? "Number" : cell.Value is bool ? "Boolean" : "String");
                        data.InnerText = cell.Value is bool b ? (b ? "1" : "0") : Convert.ToString(cell.Value, CultureInfo.InvariantCulture);
                        c.AppendChild(data);
                        r.AppendChild(c);
                    }
                    table.AppendChild(r);
                }
                root.AppendChild(ws);
            }
            doc.Save(FullName);
        }

        internal static Workbook Load(string fileName)
        {
            var doc = new XmlDocument();
            doc.Load(fileName);
            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("ss", ss);
            var book = new Workbook { FullName = fileName };
            foreach (XmlElement ws in doc.SelectNodes("/ss:Workbook/ss:Worksheet", ns))
            {
                Worksheet sheet = book.Sheets.Add(ws.GetAttribute("Name", ss));
                if (ws.HasAttribute("CodeName")) sheet.CodeName = ws.GetAttribute("CodeName");
                int row = 0;
                foreach (XmlElement r in ws.SelectNodes("ss:Table/ss:Row", ns))
                {
                    row = r.HasAttribute("Index", ss) ? int.Parse(r.GetAttribute("Index", ss), CultureInfo.InvariantCulture) : row + 1;
                    int col = 0;
                    foreach (XmlElement c in r.SelectNodes("ss:Cell", ns))
                    {
                        col = c.HasAttribute("Index", ss) ? int.Parse(c.GetAttribute("Index", ss), CultureInfo.InvariantCulture) : col + 1;
                        if (!(c.SelectSingleNode("ss:Data", ns) is XmlElement data)) continue;
                        string type = data.GetAttribute("Type", ss);
                        object value = type == "Number" ? double.Parse(data.InnerText, CultureInfo.InvariantCulture)
                                     : type == "Boolean" ? (object)(data.InnerText == "1") : data.InnerText;
                        sheet.Values[(row, col)] = value;
                    }
                }
            }
            return book;
        }
    }

    public class Sheets : IEnumerable
    {
        readonly List<Worksheet> list = new List<Worksheet>();

        public int Count => list.Count;

        /// <summary>The sheet at a 1-based index.</summary>
        public Worksheet this[int index] => list[index - 1];

        internal Worksheet Add(string name)
        {
            var sheet = new Worksheet(this) { Name = name, CodeName = name };
            list.Add(sheet);
            return sheet;
        }

        internal void Remove(Worksheet sheet) => list.Remove(sheet);

        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }

    public class Worksheet
    {
        readonly Sheets owner;

        internal Worksheet(Sheets owner) { this.owner = owner; Cells = new Range(this, 0, 0); }

        public string Name { get; set; }
        public string CodeName { get; internal set; }

        /// <summary>The cells, by 1-based row and column.</summary>
        internal Dictionary<(int Row, int Column), object> Values { get; } = new Dictionary<(int, int), object>();

        public Range Cells { get; }

        /// <summary>The block from A1 to the last row and column that hold a value.</summary>
        public Range UsedRange => new Range(this, Values.Count == 0 ? 0 : Values.Keys.Max(k => k.Row), Values.Count == 0 ? 0 : Values.Keys.Max(k => k.Column)) { IsBlock = true };

        /// <summary>
        /// Removes the sheet with no prompt or check, while Excel refuses to delete a workbook's
        /// last visible sheet.
        /// </summary>
        public void Delete() => owner.Remove(this);
    }

    /// <summary>A cell (from Cells[row, column]), the whole sheet (Cells) or a block from A1 (UsedRange).</summary>
    public class Range
    {
        readonly Worksheet sheet;
        readonly int row, column;

        internal Range(Worksheet sheet, int row, int column) { this.sheet = sheet; this.row = row; this.column = column; }

        internal bool IsBlock { get; set; }

        /// <summary>A cell of the sheet; setting it sets the cell's value.</summary>
        public object this[object row, object column]
        {
            get => new Range(sheet, Convert.ToInt32(row), Convert.ToInt32(column));
            set
            {
                var key = (Convert.ToInt32(row), Convert.ToInt32(column));
                object v = value is Range r ? r.CellValue : value;
                if (v == null) sheet.Values.Remove(key); else sheet.Values[key] = v;
            }
        }

        object CellValue => sheet.Values.TryGetValue((row, column), out object v) ? v : null;

        /// <summary>
        /// A cell's value (null when blank); for a block, Value[XlRangeValueDataType] gives its values as a 1-based
        /// [row, column] array (null when the block is empty).
        /// </summary>
        public dynamic Value => IsBlock ? new BlockValues(this) : CellValue;

        public class BlockValues
        {
            readonly Range block;

            internal BlockValues(Range block) { this.block = block; }

            public object this[XlRangeValueDataType type]
            {
                get
                {
                    if (block.row == 0 || block.column == 0) return null;
                    var values = (object[,])Array.CreateInstance(typeof(object), new[] { block.row, block.column }, new[] { 1, 1 });
                    foreach (var cell in block.sheet.Values) values[cell.Key.Row, cell.Key.Column] = cell.Value;
                    return values;
                }
            }
        }
    }
}
