// Stand-in for Microsoft.Office.Interop.Word: Microsoft Word is a host program that can't be had here.
// It gives the part of Word's object model the reporters use (Application, Documents, _Document, Range,
// Paragraph, Table, Cell, Font, Shading, Bookmarks, pictures and the Wd* enums). A document keeps the
// paragraphs, tables and pictures written to it, in order, and saves them as an HTML file that a person
// can open in a browser or a word processor (SaveAs2; ExportAsFixedFormat writes the same HTML beside
// the asked-for PDF name). Making the application visible saves each unsaved document to the temp
// folder, which is how this stand-in "shows" Word. Templates are not read: a document starts empty.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Imitates the part of Word's object model the reporters use. Each document is kept as an
    /// ordered list of blocks: paragraphs, tables, pictures, page breaks and a contents list.
    /// Saving writes these blocks out as one HTML page rather than a Word file.
    /// </summary>
    public enum WdColor { wdColorAutomatic = -16777216, wdColorBlack = 0, wdColorGray10 = 15132390, wdColorRed = 255, wdColorGreen = 32768 }

    public enum WdUnderline { wdUnderlineNone = 0, wdUnderlineSingle = 1 }

    public enum WdCellVerticalAlignment { wdCellAlignVerticalTop = 0, wdCellAlignVerticalCenter = 1, wdCellAlignVerticalBottom = 3 }

    public enum WdNewDocumentType { wdNewBlankDocument = 0 }

    public enum WdSaveOptions { wdDoNotSaveChanges = 0, wdSaveChanges = -1 }

    public enum WdWrapType { wdWrapSquare = 0, wdWrapTopBottom = 4 }

    public enum WdParagraphAlignment { wdAlignParagraphLeft = 0, wdAlignParagraphCenter = 1, wdAlignParagraphRight = 2 }

    public enum WdBuiltinStyle { wdStyleNormal = -1, wdStyleHeading1 = -2, wdStyleHeading2 = -3, wdStyleHeading3 = -4, wdStyleHeading4 = -5 }

    public enum WdExportFormat { wdExportFormatPDF = 17 }

    /// <summary>The Word application: a list of open documents.</summary>
    public class Application
    {
        bool visible;

        public Application()
        {
            Documents = new Documents(this);
        }

        public Documents Documents { get; }

        /// <summary>Showing the application saves every unsaved document to the temp folder.</summary>
        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                if (!value) return;
                // Word only shows its window here, while this saves each never-saved document as
                // HTML in the temp folder.
                foreach (var doc in Documents.Items.Where(d => d.FullName == null))
                    doc.SaveAs2(Path.Combine(Path.GetTempPath(), doc.Name + ".html"));
            }
        }

        public void Quit(ref object saveChanges, ref object originalFormat, ref object routeDocument)
        {
            foreach (var doc in Documents.Items.ToList())
                doc.Close(ref saveChanges, ref originalFormat, ref routeDocument);
        }
    }

    public class Documents
    {
        readonly Application application;
        internal readonly List<_Document> Items = new List<_Document>();

        internal Documents(Application application)
        {
            this.application = application;
        }

        public int Count => Items.Count;

        /// <summary>A new empty document; the template is remembered by name only.</summary>
        public _Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            // Word builds the new document from the template's content; here the document starts
            // empty, the template is kept by name only, and NewTemplate, DocumentType and Visible
            // are ignored.
            var doc = new Document { Name = "Document" + (Items.Count + 1), AttachedTemplate = Template as string };
            doc.Owner = this;
            Items.Add(doc);
            return doc;
        }
    }

    /// <summary>A document: the blocks written to it, in order.</summary>
    public class _Document
    {
        internal readonly List<Block> Blocks = new List<Block>();
        internal Documents Owner;

        public _Document()
        {
            Paragraphs = new Paragraphs(this);
            Tables = new Tables(this);
            Bookmarks = new Bookmarks(this);
            InlineShapes = new InlineShapes(this);
            Shapes = new Shapes(this);
            TablesOfContents = new TablesOfContents(this);
            Styles = new Styles();
        }

        /// <summary>Paragraph styles by name (a WdBuiltinStyle or a style name); their fonts apply where a paragraph sets none.</summary>
        public Styles Styles { get; }

        public string Name { get; set; }
        public string FullName { get; private set; }
        public string AttachedTemplate { get; internal set; }
        public bool ShowSpellingErrors { get; set; } = true;
        public bool ShowGrammaticalErrors { get; set; } = true;
        public Paragraphs Paragraphs { get; }
        public Tables Tables { get; }
        public Bookmarks Bookmarks { get; }
        public InlineShapes InlineShapes { get; }
        public Shapes Shapes { get; }
        public TablesOfContents TablesOfContents { get; }

        /// <summary>The end of the document, where the next block goes.</summary>
        public Range Content => new Range(this, null);

        /// <summary>All the text of the document, paragraphs and cells, one per line.</summary>
        public string Text => string.Join("\n", Blocks.SelectMany(b => b.Texts()));

        /// <summary>
        /// An empty body: Word brings the document's window to the front.
        /// </summary>
        public void Activate()
        {
        }

        public void SaveAs2(object FileName)
        {
            // Word saves in its own document format by default; this always writes HTML, whatever
            // the file name's extension.
            FullName = Path.GetFullPath((string)FileName);
            File.WriteAllText(FullName, ToHtml(), Encoding.UTF8);
        }

        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat)
        {
            // Word writes a PDF at OutputFileName; this writes the HTML under the .html extension
            // instead, and the document then takes that name as its FullName.
            SaveAs2(Path.ChangeExtension(OutputFileName, ".html"));
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            // A document that was never saved is closed without saving even with wdSaveChanges,
            // where Word asks for a file name.
            if (SaveChanges is WdSaveOptions o && o == WdSaveOptions.wdSaveChanges && FullName != null)
                SaveAs2(FullName);
            Owner?.Items.Remove(this);
        }

        public string ToHtml()
        {
            var html = new StringBuilder();
            html.Append("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>")
                .Append(Block.Encode(Name)).Append("</title>\n<style>table{border-collapse:collapse}td{border:1px solid #000;padding:2px 4px}.Formula{font-style:italic;margin-left:2em}</style></head><body>\n");
            foreach (var block in Blocks)
            {
                if (block is TextBlock text) text.Write(html, Styles);
                else block.Write(html);
            }
            html.Append("</body></html>\n");
            return html.ToString();
        }

        internal void Insert(Block block, Block before)
        {
            int i = before == null ? -1 : Blocks.IndexOf(before);
            if (i < 0) Blocks.Add(block);
            else Blocks.Insert(i, block);
        }
    }

    public class Document : _Document
    {
    }

    /// <summary>A piece of a document that is written out in order.</summary>
    internal abstract class Block
    {
        internal abstract void Write(StringBuilder html);
        internal abstract IEnumerable<string> Texts();

        internal static string Encode(string text) => (text ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("\r", "").Replace("\n", "<br>").Replace("\v", "<br>").Replace("\t", "&emsp;");
    }

    /// <summary>A place in a document: a paragraph, a table cell, or the end (no owner block).</summary>
    public class Range
    {
        readonly _Document document;
        internal readonly TextBlock Owner;

        internal Range(_Document document, TextBlock owner)
        {
            this.document = document;
            Owner = owner;
        }

        public _Document Document => document;

        public string Text
        {
            // On the end range (Content) reading gives "" and setting adds a paragraph, whereas
            // Word's Content is the whole document: reading gives all its text and setting
            // replaces it.
            get => Owner?.Text ?? "";
            set
            {
                if (Owner != null) Owner.Text = value;
                else document.Paragraphs.Add().Range.Text = value;
            }
        }

        /// <summary>
        /// Reading the font or format of the end range adds an empty paragraph to the document,
        /// which reading Word's Content never does.
        /// </summary>
        public Font Font => (Owner ?? document.Paragraphs.Add().Block).Font;

        public ParagraphFormat ParagraphFormat => (Owner ?? document.Paragraphs.Add().Block).Format;

        public Hyperlinks Hyperlinks => new Hyperlinks(this);

        public void InsertAfter(string text) => Text = Text + text;

        public void set_Style(object style)
        {
            // Setting a style on the end range does nothing here, while on Word's Content it
            // styles every paragraph.
            if (Owner != null) Owner.Style = Styles.Name(style);
        }
    }

    public class Styles
    {
        readonly Dictionary<string, Style> items = new Dictionary<string, Style>();

        public Style this[object Index]
        {
            get
            {
                string name = Name(Index);
                // An unknown style name creates a new style here; Word throws for a name it does
                // not have.
                return items.TryGetValue(name, out var style) ? style : items[name] = new Style(name);
            }
        }

        internal Style Find(string name) => items.TryGetValue(name, out var style) ? style : null;

        internal static string Name(object style) => style is WdBuiltinStyle b ? b.ToString().Replace("wdStyle", "") : style?.ToString();
    }

    public class Style
    {
        internal Style(string name)
        {
            NameLocal = name;
        }

        public string NameLocal { get; }
        public Font Font { get; } = new Font();
    }

    public class Font
    {
        public float Size { get; set; }
        public WdColor Color { get; set; } = WdColor.wdColorAutomatic;
        public int Bold { get; set; }
        public int Italic { get; set; }
        public WdUnderline Underline { get; set; }
        public string Name { get; set; }
    }

    public class ParagraphFormat
    {
        public WdParagraphAlignment Alignment { get; set; }
    }

    internal class TextBlock : Block
    {
        internal string Text = "";
        internal string Style = "Normal";
        internal readonly Font Font = new Font();
        internal readonly ParagraphFormat Format = new ParagraphFormat();
        internal readonly List<string> Anchors = new List<string>();
        internal Hyperlink Link;

        internal override IEnumerable<string> Texts() { yield return Text; }

        internal string Inner()
        {
            var text = Link == null ? Encode(Text)
                : $"<a href=\"#{Encode(Link.SubAddress)}\" title=\"{Encode(Link.ScreenTip)}\">{Encode(Text)}</a>";
            var css = new StringBuilder();
            if (Font.Bold != 0) css.Append("font-weight:bold;");
            if (Font.Italic != 0) css.Append("font-style:italic;");
            if (Font.Underline != WdUnderline.wdUnderlineNone) css.Append("text-decoration:underline;");
            if (Font.Size > 0) css.Append($"font-size:{Font.Size}pt;");
            if (Font.Color != WdColor.wdColorAutomatic) css.Append("color:").Append(ColorText(Font.Color)).Append(';');
            if (Format.Alignment != WdParagraphAlignment.wdAlignParagraphLeft)
                css.Append("text-align:").Append(Format.Alignment == WdParagraphAlignment.wdAlignParagraphCenter ? "center" : "right").Append(';');
            string anchors = string.Concat(Anchors.Select(a => $"<a id=\"{Encode(a)}\"></a>"));
            return anchors + (css.Length > 0 ? $"<span style=\"{css}\">{text}</span>" : text);
        }

        internal override void Write(StringBuilder html) => Write(html, null);

        internal void Write(StringBuilder html, Styles styles)
        {
            var styleFont = styles?.Find(Style)?.Font;
            if (styleFont != null)
            {
                if (Font.Size == 0) Font.Size = styleFont.Size;
                if (Font.Bold == 0) Font.Bold = styleFont.Bold;
                if (Font.Underline == WdUnderline.wdUnderlineNone) Font.Underline = styleFont.Underline;
                if (Font.Color == WdColor.wdColorAutomatic) Font.Color = styleFont.Color;
            }
            string tag = Style.StartsWith("Heading") ? "h" + Style.Substring(7) : "p";
            html.Append('<').Append(tag).Append(" class=\"").Append(Encode(Style)).Append("\">").Append(Inner()).Append("</").Append(tag).Append(">\n");
        }

        /// <summary>Word colours are BGR numbers.</summary>
        internal static string ColorText(WdColor color)
        {
            int c = (int)color & 0xFFFFFF;
            return $"#{c & 0xFF:X2}{(c >> 8) & 0xFF:X2}{(c >> 16) & 0xFF:X2}";
        }
    }

    public class Paragraphs
    {
        readonly _Document document;

        internal Paragraphs(_Document document)
        {
            this.document = document;
        }

        public int Count => document.Blocks.OfType<TextBlock>().Count();

        /// <summary>The paragraph at a 1-based index.</summary>
        public Paragraph this[int Index] => new Paragraph(document, document.Blocks.OfType<TextBlock>().ElementAt(Index - 1));

        public Paragraph Add()
        {
            var block = new TextBlock();
            document.Blocks.Add(block);
            return new Paragraph(document, block);
        }
    }

    public class Paragraph
    {
        internal readonly TextBlock Block;

        internal Paragraph(_Document document, TextBlock block)
        {
            Block = block;
            Range = new Range(document, block);
        }

        public Range Range { get; }

        public ParagraphFormat Format => Block.Format;

        public void set_Style(object style) => Range.set_Style(style);
    }

    internal class PageBreakBlock : Block
    {
        internal override void Write(StringBuilder html) => html.Append("<hr style=\"page-break-after:always\">\n");
        internal override IEnumerable<string> Texts() { yield break; }
    }

    public static class DocumentBreaks
    {
        /// <summary>Starts a new page after what is written so far.</summary>
        public static void InsertPageBreak(this _Document document) => document.Blocks.Add(new PageBreakBlock());
    }

    public class Hyperlinks
    {
        readonly Range range;

        internal Hyperlinks(Range range)
        {
            this.range = range;
        }

        public Hyperlink Add(object Anchor, object Address = null, object SubAddress = null, object ScreenTip = null, object TextToDisplay = null)
        {
            // Address is ignored, so only links to a place in the document (SubAddress) are
            // written, whereas Word also links to files and web addresses.
            var link = new Hyperlink { SubAddress = SubAddress as string, ScreenTip = ScreenTip as string };
            if (range.Owner != null)
            {
                range.Owner.Link = link;
                if (TextToDisplay is string text) range.Owner.Text = text;
            }
            return link;
        }
    }

    public class Hyperlink
    {
        public string SubAddress { get; set; }
        public string ScreenTip { get; set; }
    }

    public class Bookmarks
    {
        readonly _Document document;
        readonly Dictionary<string, Bookmark> items = new Dictionary<string, Bookmark>();

        internal Bookmarks(_Document document)
        {
            this.document = document;
        }

        public int Count => items.Count;

        public bool Exists(string Name) => items.ContainsKey(Name);

        public Bookmark this[object Index] => items.TryGetValue(Index as string ?? "", out var b) ? b
            : throw new ArgumentException("The requested member of the collection does not exist: " + Index);

        public Bookmark Add(string Name, object Range = null)
        {
            var range = Range as Range ?? document.Paragraphs.Add().Range;
            range.Owner.Anchors.Add(Name);
            return items[Name] = new Bookmark(Name, range);
        }
    }

    public class Bookmark
    {
        internal Bookmark(string name, Range range)
        {
            Name = name;
            Range = range;
        }

        public string Name { get; }
        public Range Range { get; }
    }

    internal class PictureBlock : Block
    {
        internal byte[] Png;
        internal float Width, Height, Left;

        internal override void Write(StringBuilder html)
        {
            string size = (Width > 0 ? $" width=\"{Width * 4 / 3:0}\"" : "") + (Height > 0 ? $" height=\"{Height * 4 / 3:0}\"" : "");
            string margin = Left > 0 ? $" style=\"margin-left:{Left * 4 / 3:0}px\"" : "";
            html.Append("<p><img src=\"data:image/png;base64,").Append(Convert.ToBase64String(Png)).Append('"').Append(size).Append(margin).Append("></p>\n");
        }

        internal override IEnumerable<string> Texts() { yield break; }

        internal static PictureBlock FromFile(string fileName)
        {
            using (var image = Image.FromFile(fileName))
            using (var stream = new MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return new PictureBlock { Png = stream.ToArray() };
            }
        }
    }

    public class InlineShapes
    {
        readonly _Document document;

        internal InlineShapes(_Document document)
        {
            this.document = document;
        }

        public int Count => document.Blocks.OfType<PictureBlock>().Count();

        /// <summary>Adds the picture in the file at the end of the document (Word throws when the file is missing).</summary>
        public void AddPicture(string FileName)
        {
            document.Blocks.Add(PictureBlock.FromFile(FileName));
        }
    }

    public class Shapes
    {
        readonly _Document document;

        internal Shapes(_Document document)
        {
            this.document = document;
        }

        /// <summary>A floating picture; here it is placed before what the document holds so far.</summary>
        public Shape AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Left, ref object Top, ref object Width, ref object Height, ref object Anchor)
        {
            var block = PictureBlock.FromFile(FileName);
            block.Left = Convert.ToSingle(Left);
            block.Width = Convert.ToSingle(Width);
            block.Height = Convert.ToSingle(Height);
            // Left, Width and Height are kept, but Top, Anchor, LinkToFile and the wrap type are
            // not. The picture goes first in the document instead of floating at a position as in
            // Word.
            document.Blocks.Insert(0, block);
            return new Shape();
        }
    }

    public class Shape
    {
        public WrapFormat WrapFormat { get; } = new WrapFormat();
    }

    public class WrapFormat
    {
        public WdWrapType Type { get; set; }
    }

    public class TablesOfContents
    {
        readonly _Document document;
        TableOfContents item;

        internal TablesOfContents(_Document document)
        {
            this.document = document;
        }

        /// <summary>The document's table of contents, placed at its start (1-based, as in Word).</summary>
        public TableOfContents this[int Index] => Index == 1 ? item ?? (item = new TableOfContents(document)) : throw new ArgumentOutOfRangeException(nameof(Index));
    }

    public class TableOfContents
    {
        readonly _Document document;
        readonly TocBlock block = new TocBlock();

        internal TableOfContents(_Document document)
        {
            this.document = document;
        }

        /// <summary>Collects the headings written so far.</summary>
        public void Update()
        {
            block.Lines.Clear();
            // Word's contents list carries page numbers and links; this lists only the texts of
            // the Heading paragraphs.
            block.Lines.AddRange(document.Blocks.OfType<TextBlock>().Where(b => b.Style.StartsWith("Heading")).Select(b => b.Text));
            if (!document.Blocks.Contains(block)) document.Blocks.Insert(document.Blocks.TakeWhile(b => b is PictureBlock).Count(), block);
        }
    }

    internal class TocBlock : Block
    {
        internal readonly List<string> Lines = new List<string>();

        internal override void Write(StringBuilder html)
        {
            html.Append("<div class=\"TOC\">");
            foreach (var line in Lines) html.Append("<p>").Append(Encode(line)).Append("</p>");
            html.Append("</div>\n");
        }

        internal override IEnumerable<string> Texts() => Lines;
    }

    public class Tables
    {
        readonly _Document document;

        internal Tables(_Document document)
        {
            this.document = document;
        }

        public int Count => document.Blocks.OfType<TableBlock>().Count();

        /// <summary>A table of rows × columns at the end of the document.</summary>
        public Table Add(Range Range, int NumRows, int NumColumns)
        {
            // The Range argument is ignored: the table always goes at the end of the document,
            // where Word puts it at the range.
            var table = new Table(document, NumRows, NumColumns);
            document.Blocks.Add(new TableBlock { Table = table });
            return table;
        }
    }

    internal class TableBlock : Block
    {
        internal Table Table;
        internal override IEnumerable<string> Texts() => Table.Texts();
        internal override void Write(StringBuilder html) => Table.Write(html);
    }

    public class Table
    {
        readonly _Document document;
        internal readonly List<Row> RowList = new List<Row>();
        internal readonly int ColumnCount;

        internal Table(_Document document, int rows, int columns)
        {
            this.document = document;
            ColumnCount = columns;
            Rows = new Rows(this);
            for (int i = 0; i < rows; i++) Rows.Add();
        }

        public Rows Rows { get; }

        /// <summary>The cell at a 1-based row and column.</summary>
        public Cell Cell(int Row, int Column) => RowList[Row - 1].CellList[Column - 1];

        internal Row NewRow() => new Row(this, RowList.Count + 1);

        internal _Document Document => document;

        internal IEnumerable<string> Texts() => RowList.SelectMany(r => r.CellList).Where(c => !c.Covered).Select(c => c.Block.Text);

        internal void Write(StringBuilder html)
        {
            html.Append("<table>\n");
            foreach (var row in RowList)
            {
                html.Append("<tr>");
                foreach (var cell in row.CellList.Where(c => !c.Covered))
                {
                    html.Append("<td");
                    if (cell.RowSpan > 1) html.Append($" rowspan=\"{cell.RowSpan}\"");
                    if (cell.ColumnSpan > 1) html.Append($" colspan=\"{cell.ColumnSpan}\"");
                    var style = new StringBuilder();
                    if (cell.Shading.BackgroundPatternColor != WdColor.wdColorAutomatic)
                        style.Append("background:").Append(TextBlock.ColorText(cell.Shading.BackgroundPatternColor)).Append(';');
                    style.Append("vertical-align:").Append(cell.VerticalAlignment == WdCellVerticalAlignment.wdCellAlignVerticalCenter ? "middle"
                        : cell.VerticalAlignment == WdCellVerticalAlignment.wdCellAlignVerticalBottom ? "bottom" : "top").Append(';');
                    html.Append(" style=\"").Append(style).Append("\">").Append(cell.Block.Inner()).Append("</td>");
                }
                html.Append("</tr>\n");
            }
            html.Append("</table>\n");
        }
    }

    public class Rows
    {
        readonly Table table;

        internal Rows(Table table)
        {
            this.table = table;
        }

        public int Count => table.RowList.Count;

        public Row this[int Index] => table.RowList[Index - 1];

        public Row Add()
        {
            var row = table.NewRow();
            table.RowList.Add(row);
            return row;
        }
    }

    public class Row
    {
        internal readonly List<Cell> CellList = new List<Cell>();

        internal Row(Table table, int index)
        {
            for (int c = 1; c <= table.ColumnCount; c++) CellList.Add(new Cell(table, index, c));
            Cells = new Cells(this);
        }

        public Cells Cells { get; }
    }

    public class Cells
    {
        readonly Row row;

        internal Cells(Row row)
        {
            this.row = row;
        }

        public int Count => row.CellList.Count;

        public WdCellVerticalAlignment VerticalAlignment
        {
            get => row.CellList[0].VerticalAlignment;
            set { foreach (var cell in row.CellList) cell.VerticalAlignment = value; }
        }
    }

    public class Cell
    {
        readonly Table table;
        internal readonly TextBlock Block = new TextBlock();
        internal int RowSpan = 1, ColumnSpan = 1;
        internal bool Covered;

        internal Cell(Table table, int row, int column)
        {
            this.table = table;
            RowIndex = row;
            ColumnIndex = column;
            Range = new Range(table.Document, Block);
        }

        public int RowIndex { get; }
        public int ColumnIndex { get; }
        public Range Range { get; }
        public Shading Shading { get; } = new Shading();
        public WdCellVerticalAlignment VerticalAlignment { get; set; }

        /// <summary>Joins the rectangle from this cell to the given one into this cell; the texts are kept, one per line.</summary>
        public void Merge(Cell MergeTo)
        {
            int lastRow = Math.Max(RowIndex + RowSpan - 1, MergeTo.RowIndex), lastColumn = Math.Max(ColumnIndex + ColumnSpan - 1, MergeTo.ColumnIndex);
            for (int r = RowIndex; r <= lastRow; r++)
                for (int c = ColumnIndex; c <= lastColumn; c++)
                {
                    var other = table.Cell(r, c);
                    if (other == this || other.Covered) continue;
                    if (!string.IsNullOrEmpty(other.Block.Text))
                        Block.Text = string.IsNullOrEmpty(Block.Text) ? other.Block.Text : Block.Text + "\n" + other.Block.Text;
                    other.Covered = true;
                }
            RowSpan = lastRow - RowIndex + 1;
            ColumnSpan = lastColumn - ColumnIndex + 1;
        }
    }

    public class Shading
    {
        public WdColor BackgroundPatternColor { get; set; } = WdColor.wdColorAutomatic;
    }
}
