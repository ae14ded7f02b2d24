// Stand-in for the SYTAREX toolkit's HTML report view. Mono's WebBrowser has no engine, so this view keeps
// the HTML it is given, writes it to a file in HTMLPath (the report a person opens), and shows the report's
// text and pictures plainly. Print, preview and copy act on that report.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SYTAREX.UI.HTML
{
    public class HTMLBrowser : UserControl
    {
        readonly StringBuilder html = new StringBuilder();
        readonly FlowLayoutPanel view = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.White };
        readonly PrintDocument printDocument = new PrintDocument();
        List<string> printLines;
        int printLine;

        public HTMLBrowser()
        {
            Controls.Add(view);
            printDocument.BeginPrint += (s, e) => { printLines = new List<string>(TextOf(HTML).Split('\n')); printLine = 0; };
            printDocument.PrintPage += PrintPage;
        }

        public string HTMLPath { get; set; } = "";
        public string DateFormat { get; set; } = "yyyy.MM.dd";
        public string MailBody { get; set; } = "";
        public string MailTo { get; set; } = "";
        public string MailToCc { get; set; } = "";
        public bool ShowToolbar { get; set; }

        /// <summary>The HTML written so far (the whole report once HTMLEnd is called).</summary>
        public string HTML => html.ToString();

        /// <summary>The file the last Render wrote the report to.</summary>
        public string DocumentPath { get; private set; }

        static string Attr(string attributes) => string.IsNullOrEmpty(attributes) ? "" : " " + attributes.Replace('`', '"');
        static string Fmt(string format, object[] args) => args == null || args.Length == 0 ? format : string.Format(format, args);

        public void HTMLStart(string title, string css)
        {
            html.Clear();
            html.AppendLine("<!DOCTYPE html>").AppendLine("<html><head><meta charset=\"utf-8\">")
                .Append("<title>").Append(title).AppendLine("</title>")
                .Append("<style>").Append(css).AppendLine("</style></head><body>");
        }

        public void Body_() => html.AppendLine("</body>");
        public void HTML_() => html.AppendLine("</html>");

        /// <summary>The document is complete: nothing is added after this.</summary>
        public void HTMLEnd() { }

        public void WriteLine(string text) => html.AppendLine(text);
        public void Style() => html.AppendLine("<style>");
        public void Style_() => html.AppendLine("</style>");
        public void H2(string text) => html.Append("<h2>").Append(text).AppendLine("</h2>");
        public void H3(string text) => html.Append("<h3>").Append(text).AppendLine("</h3>");
        public void P(string text) => html.Append("<p>").Append(text).AppendLine("</p>");
        public void P(string attributes, string format, params object[] args) => html.Append("<p").Append(Attr(attributes)).Append('>').Append(Fmt(format, args)).AppendLine("</p>");

        public void Table(string attributes = "") => html.Append("<table").Append(Attr(attributes)).AppendLine(">");
        public void Table_() => html.AppendLine("</table>");
        public void TableRow(string attributes = "") => html.Append("<tr").Append(Attr(attributes)).AppendLine(">");
        public void TableRow_() => html.AppendLine("</tr>");
        /// <summary>Opens a cell; TableCell_ closes it.</summary>
        public void TableCell(string attributes = "") => html.Append("<td").Append(Attr(attributes)).Append('>');
        /// <summary>A whole cell holding the formatted text.</summary>
        public void TableCell(string attributes, string format, params object[] args) => html.Append("<td").Append(Attr(attributes)).Append('>').Append(Fmt(format, args)).AppendLine("</td>");
        public void TableCell_() => html.AppendLine("</td>");
        public void TableCellText(string format, params object[] args) => TableCell("", format, args);

        /// <summary>A picture, with a sharper copy at three times the size for high-resolution output.</summary>
        public void Image2(string picture, string picture3x)
        {
            html.AppendFormat("<img src=\"{0}\" srcset=\"{1} 3x\">", FileUri(picture), FileUri(picture3x)).AppendLine();
        }

        static Uri FileUri(string file) => new Uri(Path.GetFullPath(SYTAREX.Services.FileSpec.NativePath(file)));

        /// <summary>Writes the report to a file in HTMLPath and shows it; bookmark is where the view starts.</summary>
        public void Render(string bookmark)
        {
            string folder = string.IsNullOrEmpty(HTMLPath) ? Path.GetTempPath() : SYTAREX.Services.FileSpec.NativePath(HTMLPath);
            Directory.CreateDirectory(folder);
            DocumentPath = Path.Combine(folder, Name == "" ? "report.html" : Name + ".html");
            File.WriteAllText(DocumentPath, HTML, Encoding.UTF8);
            ShowReport();
        }

        /// <summary>The report's text without markup: a line per paragraph, heading and table row.</summary>
        static string TextOf(string html)
        {
            string body = Regex.Replace(html, @"<(style|title)>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            body = Regex.Replace(body, @"\s*\n\s*", " ");
            body = Regex.Replace(body, @"</(p|h2|h3|tr|table)>|<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            body = Regex.Replace(body, @"</td>", "\t", RegexOptions.IgnoreCase);
            body = Regex.Replace(body, @"<[^>]*>", "");
            return System.Net.WebUtility.HtmlDecode(body).Replace("\u00a0", " ").Trim();
        }

        void ShowReport()
        {
            view.SuspendLayout();
            foreach (Control c in view.Controls) c.Dispose();
            view.Controls.Clear();
            int width = Math.Max(200, view.ClientSize.Width - 25);
            string[] parts = Regex.Split(HTML, "(<img [^>]*>)");
            foreach (string part in parts)
            {
                Match img = Regex.Match(part, "^<img src=\"([^\"]*)\"");
                if (img.Success)
                {
                    string file = new Uri(img.Groups[1].Value).LocalPath;
                    if (File.Exists(file))
                        using (var stream = new MemoryStream(File.ReadAllBytes(file)))
                            view.Controls.Add(new PictureBox { Image = Image.FromStream(stream), SizeMode = PictureBoxSizeMode.AutoSize });
                    continue;
                }
                string text = TextOf(part);
                if (text != "")
                    view.Controls.Add(new Label { Text = text, AutoSize = true, MaximumSize = new Size(width, 0), Font = Font });
            }
            view.ResumeLayout();
        }

        void PrintPage(object sender, PrintPageEventArgs e)
        {
            float y = e.MarginBounds.Top;
            while (printLine < printLines.Count && y + Font.Height <= e.MarginBounds.Bottom)
            {
                e.Graphics.DrawString(printLines[printLine++], Font, Brushes.Black, e.MarginBounds.Left, y);
                y += Font.GetHeight(e.Graphics);
            }
            e.HasMorePages = printLine < printLines.Count;
        }

        public void DoPrint()
        {
            using (var dialog = new PrintDialog { Document = printDocument })
                if (dialog.ShowDialog(this) == DialogResult.OK) printDocument.Print();
        }

        public void ShowPrintPreviewDialog()
        {
            using (var dialog = new PrintPreviewDialog { Document = printDocument })
                dialog.ShowDialog(this);
        }

        public void ShowPageSetupDialog()
        {
            using (var dialog = new PageSetupDialog { Document = printDocument })
                dialog.ShowDialog(this);
        }

        /// <summary>Puts the report on the clipboard, as HTML and as text.</summary>
        public void CopyReportToClipboard()
        {
            var data = new DataObject();
            data.SetData(DataFormats.Html, HTML);
            data.SetData(DataFormats.UnicodeText, TextOf(HTML));
            Clipboard.SetDataObject(data, true);
        }
    }
}
