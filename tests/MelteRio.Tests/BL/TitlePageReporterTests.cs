/*
 * Drives the title-page reporter against a live blank Word document created through Office
 * interop. It prints company, object and facing data into the document, checks the document text
 * and an "ObjectName" bookmark, then saves the document as HTML and checks the saved markup, so
 * Word must be installed for it to run.
 */
using System.IO;
using MelteRio.BL.Reporters;
using MelteRio.Data;
using Microsoft.Office.Interop.Word;
using Xunit;

namespace MelteRio.Tests.BL
{
    public class TitlePageReporterTests
    {
        [Fact]
        public void TitlePageFieldsAreWrittenAndSaved()
        {
            var app = new Application();
            // The interop Documents.Add takes its arguments by ref as object, so the template,
            // new-template flag, document type and visibility are held in object locals.
            object template = null, newTemplate = false, type = WdNewDocumentType.wdNewBlankDocument, visible = true;
            _Document doc = app.Documents.Add(ref template, ref newTemplate, ref type, ref visible);
            var cData = new CommonData { FacingDB = new FacingDB { Text = "Керамогранит 600x600" } };
            var reportData = new ReportData { Company = "ООО Фасад", ObjectName = "Жилой дом", SystemName = "Система У" };

            new TitlePageReporter().Print(doc, cData, reportData);

            Assert.Contains("ООО Фасад", doc.Text);
            Assert.Contains("Керамогранит 600x600", doc.Text);
            Assert.True(doc.Bookmarks.Exists("ObjectName"));

            string file = Path.Combine(Path.GetTempPath(), "bl010-title.html");
            doc.SaveAs2(file);
            string html = File.ReadAllText(file);
            Assert.Contains("Жилой дом", html);
            // The company value is expected to sit in an element with id "Company" in the saved
            // HTML.
            Assert.Contains("id=\"Company\"", html);
        }
    }
}
