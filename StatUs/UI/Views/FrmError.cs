/*
 * Collects a support package when the program fails, works out whether the failure is already
 * known, and lets the user send the package to support. Init fills a temporary folder with a
 * screenshot, a text log and a zip of the settings, passes that folder to the caller's callback,
 * and picks which page the panel control shows. IsKnownError matches the exception against a
 * stored list of errors and fills the help page or the known-error page. The send buttons read the
 * same temporary folder. isSuccess, set by any handler that counts as dealt with, decides whether
 * closing the form asks for confirmation.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Common.Data.ApplicationService;
using MelteRio;
using MelteRio.BL.Services;
using MelteRio.BL.Web;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using StatUs.UI.Services;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace StatUs.UI.Views
{
    public partial class FrmError : NoBorderForm
    {
        /// <summary>
        /// Shared by the clipboard item, the Outlook recipient and the help text for manual
        /// sending, so one change updates all three.
        /// </summary>
        private const string SupportMail = "support@helpdesk.example";
        /// <summary>
        /// Opened by BtToHelp when the matched error has no HelpUrl of its own.
        /// </summary>
        private const string HelpProblemsUrl = "https://www.helpdesk.example/Help/Problems";

        /// <summary>
        /// Set by Init. A null value means a plain support request with no failure behind it.
        /// </summary>
        private Exception exception;
        private ApplicationError[] errors;
        /// <summary>
        /// The error matched by IsKnownError. BtToHelp reads its HelpUrl, so it must be set before
        /// the help page can be shown.
        /// </summary>
        private ApplicationError error;
        /// <summary>
        /// True when BugService.Already holds an equal exception. In that case ErrorForm_KeyDown
        /// ignores keys.
        /// </summary>
        private bool isFirst;
        /// <summary>
        /// Staging folder for the package. Init empties and refills it, and both send buttons
        /// attach or copy only its top-level files.
        /// </summary>
        private readonly string tempDir = Path.Combine(Path.GetTempPath(), "MelteRio");
        /// <summary>
        /// While false, closing the form asks the user to confirm. Each path that shows help, a
        /// known error or a sent report sets it to true.
        /// </summary>
        private bool isSuccess = false;

        public FrmError()
        {
            try
            {
                // A failure while building the controls is reported instead of thrown to the
                // caller.
                InitializeComponent();
            }
            catch (Exception ex)
            {
                MessageService.Error(ex);
            }
        }

        public void Init(Action<string> saveFile, Exception ex)
        {
            exception = ex;
            isFirst = BugService.Already.Any(e => BugService.Equals(e, ex));

            // Wipes the previous package first, so the send buttons never pick up files left from
            // an earlier error.
            if (Directory.Exists(tempDir))
                Directory.Delete(tempDir, true);
            Directory.CreateDirectory(tempDir);

            int width = DesktopScreen.Width;
            int height = DesktopScreen.Height;
            string screenshotPath = Path.Combine(tempDir, "Снимок экрана StatUs.png");
            using (var bitmap = new System.Drawing.Bitmap(width, height))
            using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
            {
                // Captures the desktop from its top-left corner, at the size DesktopScreen
                // reports.
                graphics.CopyFromScreen(0, 0, 0, 0, new System.Drawing.Size(width, height));
                bitmap.Save(screenshotPath, System.Drawing.Imaging.ImageFormat.Png);
            }

            var settings = Settings<SettingsGlobal>.Instance;
            string log = "Windows: " + ComputerInfo.WindowsVersion
                + "\nMS Office: " + ComputerInfo.MS_OfficeVersion
                + "\nBrowser default: " + ComputerInfo.Browser
                + "\nПродукт: " + Application.ProductName
                + "\nЛогин: " + settings.Login
                + "\nКомпьютер: " + settings.ComputerName
                + "\nВерсия: " + settings.Version
                + "\nРазрядность " + Application.ProductName + ": " + (Environment.Is64BitProcess ? "x64" : "x32")
                + "\n\n";

            if (exception != null)
            {
                log += string.Format("{0}\n", exception.GetType())
                    + string.Format("HResult: {0}\n", exception.HResult)
                    + string.Format("{0}\n\n", exception);
                // Walks the whole InnerException chain, adding type, HResult and full text for
                // each level, so wrapped causes reach the log.
                for (Exception inner = exception.InnerException; inner != null; inner = inner.InnerException)
                {
                    log += string.Format("InnerException:{0}\n", inner.GetType())
                        + string.Format("HResult: {0}\n", inner.HResult)
                        + string.Format("{0}\n\n", inner);
                }
            }
            // The current call stack is added even when exception is null, so a plain support
            // request still records where the form was opened.
            log += "Расширенный стэк: " + Environment.StackTrace;

            string logPath = Path.Combine(tempDir, "Журнал событий StatUs.txt");
            File.WriteAllText(logPath, log);

            string settingsFromDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MelteRio");
            string settingsToDir = Path.Combine(tempDir, "Settings");
            // Copies the local settings tree into a Settings subfolder so it can be zipped without
            // touching the live files.
            CopySettings(new DirectoryInfo(settingsFromDir), settingsFromDir, settingsToDir);

            string zipPath = Path.Combine(tempDir, "Настройки StatUs.zip");
            ZipFile.CreateFromDirectory(settingsToDir, zipPath);
            // The unzipped copy is deleted, leaving only the zip at the top level. GetFiles in the
            // send handlers does not look into subfolders.
            Directory.Delete(settingsToDir, true);

            // Runs after the package is built, so any file the callback writes into tempDir is
            // sent along with it.
            if (saveFile != null)
                saveFile(tempDir);

            // With no exception, the form goes straight to the send page. A known error has
            // already had its page chosen inside IsKnownError. Otherwise the new-error page is
            // shown.
            if (exception == null)
                ppcMain.SelectedPanel = pnSend;
            else if (!IsKnownError())
                ppcMain.SelectedPanel = pnNewError;
        }

        /// <summary>
        /// Recursively mirrors directory into the staging tree by swapping the root prefix in each
        /// path. For example, settingsFromDir\Sub\a.xml becomes settingsToDir\Sub\a.xml.
        /// </summary>
        private static void CopySettings(DirectoryInfo directory, string settingsFromDir, string settingsToDir)
        {
            string targetDir = directory.FullName.Replace(settingsFromDir, settingsToDir);
            Directory.CreateDirectory(targetDir);

            foreach (FileInfo file in directory.GetFiles())
            {
                // Files with the DocumentInfoSystemDB extension are copied only when they are
                // listed in Dal.ChangedByUserStorages. All other files are always copied.
                if (file.Extension == new DocumentInfoSystemDB().Ext
                    && !Dal.ChangedByUserStorages.Contains(file.FullName))
                    continue;

                string targetFile = file.FullName.Replace(settingsFromDir, settingsToDir);
                // Overwriting is allowed, so repeated copies into an existing target do not fail.
                File.Copy(file.FullName, targetFile, true);
            }

            foreach (DirectoryInfo subDirectory in directory.GetDirectories())
                CopySettings(subDirectory, settingsFromDir, settingsToDir);
        }

        /// <summary>
        /// Returns true and shows a page when the exception matches a stored error. Pages are tried
        /// in priority order: a help link, then built-in help, then a known-error description.
        /// </summary>
        private bool IsKnownError()
        {
            if (exception == null)
                return false;

            // Nothing may have written the list yet: then no error is known.
            errors = XMLSerializer.LoadFromAppData<ApplicationError[]>("ApplicationErrors") ?? new ApplicationError[0];
            // The first entry that passes every check wins, so entry order in the stored list
            // matters when several could match.
            error = errors.FirstOrDefault(e =>
            {
                // The HResult and the full type name must both match exactly.
                if (e.HResult != exception.HResult || e.ExceptionType != exception.GetType().FullName)
                    return false;
                // An error solved in some version matches only when that version is newer than the
                // running one. For example, solved in 4.1 with version 4.0.5 running still
                // matches, but with 4.2 running it is skipped. Both strings must parse with
                // Version.Parse.
                if (e.SolvedVersion != null
                    && !(Version.Parse(e.SolvedVersion) > Version.Parse(Settings<SettingsGlobal>.Instance.Version)))
                    return false;
                if (e.Stacks == null)
                    return true;
                // Every listed fragment must appear in either the message or the stack trace. An
                // empty Stacks array matches by default.
                return e.Stacks.All(stack => exception.Message.Contains(stack) || exception.StackTrace.Contains(stack));
            });

            if (error == null)
                return false;

            // A specific help link takes precedence over everything else and leads to the help
            // page.
            if (StringMethods.NoEmpty(error.HelpUrl))
            {
                lbHelpDescr.Text = "Проблема имеет решение, описанное в справке.";
                lbHelpDescr.Text += "\n\nДля просмотра решения нажмите\n'Перейти к справке'";
                ppcMain.SelectedPanel = pnErrorInHelp;
                isSuccess = true;
                return true;
            }

            // Built-in help with no link also uses the help page. It shows the exception message
            // and type, and BtToHelp then falls back to the general problems page.
            if (error.HasHelp)
            {
                lbHelpDescr.Text = "Проблема имеет решение, описанное в справке.\n"
                    + string.Format("Пункт: {0}\nТип ошибки: {1}", exception.Message, exception.GetType());
                lbHelpDescr.Text += "\n\nДля просмотра решения нажмите\n'Перейти к справке'";
                ppcMain.SelectedPanel = pnErrorInHelp;
                isSuccess = true;
                return true;
            }

            if (string.IsNullOrEmpty(error.SolvedVersion))
            {
                if (error.PlanSolvingDate.HasValue)
                {
                    CultureInfo culture = CultureInfo.GetCultureInfo("ru-RU");
                    DateTime date = error.PlanSolvingDate.Value;
                    // MonthGenitiveNames is zero-based, hence Month - 1. Month 3 reads index 2.
                    string month = culture.DateTimeFormat.MonthGenitiveNames[date.Month - 1];
                    lbExistDescr.Text += string.Format("Решение проблемы уже в работе.\nПланируемая дата выполнения: {0} {1} {2}г.", date.Day, month, date.Year);
                }
                if (!string.IsNullOrEmpty(error.Info))
                {
                    lbExistDescr.Text += "\n\nОписание: " + error.Info;
                    lbExistDescr.Text = StringMethods.Split(lbExistDescr.Text, 45);
                    lbExistDescr.Dock = DockStyle.Top;
                    // Both the label and the form are switched to auto-size so a long description
                    // can grow the window.
                    lbExistDescr.AutoSize = AutoSize = true;
                }
                else
                {
                    // Without a description, the form is shortened to a fixed 300 pixels in
                    // height.
                    Height = 300;
                }
                // An unsolved error has no newer version to point to, so the version-history
                // button is hidden.
                pnHistory.Visible = false;
            }
            else
            {
                // Replaces the label text outright, and the history-button prompt is added below.
                lbExistDescr.Text = "Проблема решена в версии " + error.SolvedVersion + "\n";
                if (!string.IsNullOrEmpty(error.Info))
                {
                    lbExistDescr.Text += "Описание: " + error.Info + "\n\n";
                    lbExistDescr.Text = StringMethods.Split(lbExistDescr.Text, 45);
                    lbExistDescr.Dock = DockStyle.Top;
                    lbExistDescr.AutoSize = AutoSize = true;
                }
                lbExistDescr.Text += "Чтобы ознакомиться с новыми версиями нажмите\n'Открыть историю версий'.";
            }

            ppcMain.SelectedPanel = pnExistError;
            isSuccess = true;
            return true;
        }

        private void miCopyMail_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(SupportMail);
            }
            catch (Exception ex)
            {
                MessageService.Error(ex);
            }
        }

        private void btSendByOutlook_Click(object sender, EventArgs e)
        {
            try
            {
                var outlook = new Outlook.Application();
                // Display opens the draft for the user to review rather than sending it.
                var mail = (Outlook.MailItem)outlook.CreateItem(Outlook.OlItemType.olMailItem);
                mail.HTMLBody = "<div style=\"font-size: 12pt\"><p>Добрый день!</p><p>При работе в программе возникла ошибка.</p><p>Прошу помочь решить проблему.</p></div>";

                foreach (FileInfo file in new DirectoryInfo(tempDir).GetFiles())
                    mail.Attachments.Add(file.FullName, Type.Missing, Type.Missing, Type.Missing);

                mail.Subject = "Ошибка StatUs";
                Outlook.Recipients recipients = mail.Recipients;
                Outlook.Recipient recipient = recipients.Add(SupportMail);
                recipient.Resolve();
                ((Outlook._MailItem)mail).Display(Type.Missing);

                recipient = null;
                recipients = null;
                mail = null;
                outlook = null;
                isSuccess = true;
            }
            catch (COMException)
            {
                // COM failures, such as Outlook being missing or refusing automation, lead the
                // user to the manual-sending path.
                MessageService.Error("К сожалению, Ваша версия Outlook не поддерживает автоматическое создание писем\nОтправьте информацию при помощи кнопки 'Отправить другой почтовой программой'");
            }
            catch (Exception ex)
            {
                MessageService.Error(ex);
            }
        }

        private void btSendOther_Click(object sender, EventArgs e)
        {
            try
            {
                // The report's files replace those of an earlier report in the Documents folder;
                // other files there are left untouched.
                string targetDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "MelteRio");
                Directory.CreateDirectory(targetDir);

                foreach (FileInfo file in new DirectoryInfo(tempDir).GetFiles())
                    File.Copy(file.FullName, Path.Combine(targetDir, file.Name), true);

                // Opens the folder in the shell so the user can attach the files by hand.
                System.Diagnostics.Process.Start(targetDir);
                isSuccess = true;
            }
            catch (Exception ex)
            {
                MessageService.Error(ex);
            }
        }

        private void BtOutlookHelp_Click(object sender, EventArgs e)
        {
            MessageService.Message("Письмо будет создано и открыто в Outlook автоматически.\nПеред отправкой при необходимости опишите, пожалуйста, в тексте письма в каких случаях возникает ошибка.");
        }

        private void BtOtherHelp_Click(object sender, EventArgs e)
        {
            MessageService.Message("По нажатию откроется папка с сформированным пакетом документов.\n\nСоздайте письмо вручную в любой почтовой программе, прикрепите к нему пакет документов из этой папки и направьте на адрес " + SupportMail + " самостоятельно.\n\nПри необходимости опишите, пожалуйста, в тексте письма в каких случаях возникает ошибка.");
        }

        private void BtNext_Click(object sender, EventArgs e)
        {
            ppcMain.SelectedPanel = pnSend;
        }

        private void ErrorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isSuccess)
                return;

            string question = "Если Вы не сообщите о проблеме в службу поддержки, мы не сможем Вам помочь.\n\nВы уверены, что хотите закрыть отчёт об ошибке без обращения в службу поддержки?";
            // Only an explicit Yes lets the form close. No or Cancel keeps it open.
            if (MessageService.Question(question, MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
                e.Cancel = true;
        }

        private void BtHistory_Click(object sender, EventArgs e)
        {
            try
            {
                // Falls back to version 0.0 when there is no entry assembly.
                Version version = Assembly.GetEntryAssembly()?.GetName().Version ?? new Version();
                System.Diagnostics.Process.Start(WebService.UrlHttps + "/Support/History?version=" + StringMethods.ToShortString(version));
            }
            catch (Exception ex)
            {
                MessageService.Error(ex);
            }
        }

        private void BtToHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a null HelpUrl falls back to the general problems page.
                string url = error.HelpUrl ?? HelpProblemsUrl;
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception ex)
            {
                MessageService.Error(ex);
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its child controls do. Unless isFirst is
        /// set, any key counts as handled and closes the form without the confirmation prompt.
        /// </summary>
        private void ErrorForm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (isFirst)
                    return;
                isSuccess = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageService.Error(ex);
            }
        }
    }
}
