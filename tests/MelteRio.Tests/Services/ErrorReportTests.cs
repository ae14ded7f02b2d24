/*
 * Drives BugService.Report through the error window FrmError under Dialogs.Run. For a new fault
 * the window is led on until it writes a mail into a drafts folder under the temp path. That
 * mail's MIME text is split and base64-decoded to check the recipient, subject, body and attached
 * log. A fault listed as known, with help, in ApplicationErrors.xml shows its solution panel and
 * writes nothing. BugService.Equals is checked for which exceptions count as the same fault.
 * Drafts are compared before and after, so only new files count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Common.Data.ApplicationService;
using MelteRio.Data;
using MelteRio.Services;
using StatUs.UI.Services;
using StatUs.UI.Views;
using Xunit;

namespace MelteRio.Tests.Services
{
    public class ErrorReportTests
    {
        /// <summary>
        /// Folder the send step writes its mail drafts into. Tests list its files before and after,
        /// rather than emptying it.
        /// </summary>
        private static readonly string Drafts = Path.Combine(Path.GetTempPath(), "Outlook Drafts");

        /// <summary>
        /// Only FrmError is handed to act, and true tells Dialogs to leave it. Any other modal
        /// window is closed and its text returned, so an empty list means no other message
        /// appeared.
        /// </summary>
        private static List<string> Report(Exception ex, Action<FrmError> act) =>
            Dialogs.Run(() => BugService.Report(null, ex), form =>
            {
                if (!(form is FrmError frmError)) return false;
                act(frmError);
                return true;
            });

        private static void Click(Form form, string button) => ((Button)form.Controls.Find(button, true).Single()).PerformClick();

        /// <summary>
        /// Throwing and catching gives the exception a stack trace through the calling test. The
        /// log check for the test's name and the stack-based Equals cases rely on it; an exception
        /// made with new has no trace.
        /// </summary>
        private static Exception Thrown(string message)
        {
            try
            {
                throw new InvalidOperationException(message);
            }
            catch (Exception ex)
            {
                return ex;
            }
        }

        /// <summary>The parts of a MIME message, decoded: (headers, body).</summary>
        private static List<(string Headers, byte[] Body)> Parts(string eml)
        {
            // The boundary is the text after the first boundary=" up to the next quote, e.g.
            // boundary="b1" gives b1.
            var boundary = eml.Split(new[] { "boundary=\"" }, StringSplitOptions.None)[1].Split('"')[0];
            // Skip(1) drops the preamble, and the piece starting with "--" is the closing "--b1--"
            // tail. Each part splits at its first blank line into headers and a base64 body.
            return eml.Split(new[] { "--" + boundary }, StringSplitOptions.None).Skip(1)
                .Where(p => !p.StartsWith("--"))
                .Select(p => p.Split(new[] { "\r\n\r\n" }, 2, StringSplitOptions.None))
                .Select(p => (p[0], Convert.FromBase64String(p[1].Trim())))
                .ToList();
        }

        [Fact]
        public void ExceptionInAJobEndsAsAMailToSupport()
        {
            // The start makes the program's folders; the report packs their settings.
            Directory.CreateDirectory(Constants.LocalAppPath);
            // Drafts present before the run are remembered, so the new mail is found with Except.
            var before = Directory.Exists(Drafts) ? Directory.GetFiles(Drafts) : new string[0];

            var others = Report(Thrown("Расчёт не сошёлся"), frm =>
            {
                Click(frm, "btNext");
                Click(frm, "btSendByOutlook");
                frm.Close();
            });

            Assert.Empty(others);
            // Single requires exactly one new draft.
            var mail = Directory.GetFiles(Drafts).Except(before).Single();
            var text = File.ReadAllText(mail);
            Assert.Contains("To: support@helpdesk.example", text);
            // The subject is an RFC 2047 encoded word: utf-8 text in base64 (B) encoding.
            Assert.Contains("Subject: =?utf-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes("Ошибка StatUs")) + "?=", text);
            var parts = Parts(text);
            Assert.Contains("Прошу помочь решить проблему", Encoding.UTF8.GetString(parts[0].Body));
            // The report's package: screenshot, log with the exception, zipped settings.
            var log = parts.Single(p => p.Headers.Contains(Convert.ToBase64String(Encoding.UTF8.GetBytes("Журнал событий StatUs.txt"))));
            var logText = Encoding.UTF8.GetString(log.Body);
            Assert.Contains("System.InvalidOperationException", logText);
            Assert.Contains("Расчёт не сошёлся", logText);
            // The test's own method name reaches the log through the stack trace that Thrown gave
            // the exception.
            Assert.Contains(nameof(ExceptionInAJobEndsAsAMailToSupport), logText);
            // Every part but the first (the text body) is an attachment, so this counts three.
            Assert.Equal(3, parts.Count - 1);
            // Removing the draft keeps later runs from seeing it.
            File.Delete(mail);
        }

        [Fact]
        public void KnownErrorShowsItsSolutionAndSendsNothing()
        {
            var ex = Thrown("Файл занят другой программой");
            var known = new[]
            {
                // Solved in an older version than the running one: no longer counts.
                new ApplicationError { ExceptionType = ex.GetType().FullName, HResult = ex.HResult, SolvedVersion = "0.1" },
                new ApplicationError { ExceptionType = ex.GetType().FullName, HResult = ex.HResult, Stacks = new[] { "занят" }, HasHelp = true },
            };
            var global = MelteRio.Settings.Settings<MelteRio.Settings.SettingsGlobal>.Instance;
            // The start writes the running version into the settings.
            global.Version = global.Version ?? typeof(BugService).Assembly.GetName().Version.ToString();
            // The known-error list is written where the report looks for it, then deleted in
            // finally so other tests meet no known errors.
            var path = Path.Combine(Constants.LocalAppPath, "ApplicationErrors.xml");
            Directory.CreateDirectory(Constants.LocalAppPath);
            XMLSerializer.Save(path, known);
            var before = Directory.Exists(Drafts) ? Directory.GetFiles(Drafts) : new string[0];
            // Values are captured inside the callback because the window is closed before Report
            // returns.
            string panel = null, text = null;
            try
            {
                Report(ex, frm =>
                {
                    var pages = (MelteRio.Controls.PanelPageControl.PanelPageControl)frm.Controls.Find("ppcMain", true).Single();
                    panel = pages.SelectedPanel.Name;
                    text = frm.Controls.Find("lbHelpDescr", true).Single().Text;
                    frm.Close();
                });
            }
            finally
            {
                File.Delete(path);
            }

            // The help panel is chosen for the second known entry, whose Stacks fragment appears
            // in the exception's message.
            Assert.Equal("pnErrorInHelp", panel);
            Assert.Contains("Файл занят другой программой", text);
            // The drafts folder is unchanged, so nothing was sent.
            Assert.Equal(before, Directory.Exists(Drafts) ? Directory.GetFiles(Drafts) : new string[0]);
        }

        [Fact]
        public void RepeatsAreTheSameFaultOnlyWithTheSameTypeMessageStackAndCause()
        {
            var a = Thrown("x");
            var b = Thrown("x");
            // a and b come from the same throw line, so they share type, message and stack.
            Assert.True(BugService.Equals(a, b));
            Assert.False(BugService.Equals(a, Thrown("y")));
            // Same type and message, but never thrown and so without a stack: not the same fault.
            Assert.False(BugService.Equals(a, new InvalidOperationException("x")));
            // The outer exceptions are alike; only their causes' messages differ, and that is
            // enough to tell them apart.
            Assert.False(BugService.Equals(new Exception("x", a), new Exception("x", Thrown("y"))));
            Assert.True(BugService.Equals(null, null));
            Assert.False(BugService.Equals(a, null));
        }
    }
}
