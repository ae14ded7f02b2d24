/*
 * Shows an error-report dialog built from four panels on one page control: a known error with a
 * help entry, a known error that is in work or already fixed, an unknown error, and the sending
 * page. The caught-exception constructor first matches the exception against error entries loaded
 * from app data, and it calls Init only when no entry matches. Init fixes the report paths, takes
 * the screenshot and builds the log text. The send handlers then call GenPackage, which writes the
 * settings zip, the calculation and the log into the documents folder. Outlook sending then opens
 * a draft with these files attached, and the other send button opens the folder. isSuccess is
 * shared by the handlers and FormClosing, which asks for confirmation only while it is false.
 */
using MelteRio;
using MelteRio.BL.Services;
using MelteRio.BL.Web;
using MelteRio.Controls;
using MelteRio.Controls.PanelPageControl;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using StatUs.UI.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Application = System.Windows.Forms.Application;
using Exception = System.Exception;


namespace StatUs.UI.Views
{
    public partial class ErrorForm : NoBorderForm
    {
        /// <summary>
        /// Scratch folder under the user's temp path. GenPackage deletes and recreates it on every
        /// call and removes it again once the zip is written.
        /// </summary>
        readonly string tempDirPath = Path.Combine(Path.GetTempPath(), "MelteRio");
        /// <summary>
        /// Folder under the user's Documents that holds every report file. Init creates it, and
        /// btSendOther opens it in the shell.
        /// </summary>
        string docPath;
        /// <summary>
        /// Built once in Init and written unchanged to logPath by each GenPackage call.
        /// </summary>
        string log;
        string logPath;
        /// <summary>
        /// Calculation to include in the report. When it is null, nothing is saved under filePath
        /// and no calculation is attached.
        /// </summary>
        StatUsFile file;
        string filePath;
        /// <summary>
        /// Local app-data folder whose whole tree is copied into the settings zip.
        /// </summary>
        string fromPath;
        string settingsPath;
        string screenPath;
        /// <summary>
        /// Filled and read only inside CheckError.
        /// </summary>
        StatUsError[] errors;
        /// <summary>
        /// Becomes true when a known-error panel is shown, a report is handed to Outlook or the
        /// folder is opened, or a key closes the form. FormClosing skips its question whenever it
        /// is true.
        /// </summary>
        bool isSuccess;
        /// <summary>
        /// When true, ErrorForm_KeyDown ignores key presses, so the form can only be closed the
        /// normal way, with the confirmation.
        /// </summary>
        readonly bool isFirst;
        /// <summary>
        /// Readonly, so only the two constructors set it: true for a caught exception, false for a
        /// report the user opens by hand.
        /// </summary>
        readonly bool isAuto;

        /// <summary>
        /// Constructor for a caught exception. Known errors are checked before Init, so a matched
        /// error never takes a screenshot, clears the report folder or builds a log.
        /// </summary>
        public ErrorForm(StatUsFile file,Exception ex,bool isFirst)
        {
            this.isFirst = isFirst;

            try
            {
                InitializeComponent();
                // Selected before anything that can throw, so this page is the one showing if the
                // catch below runs.
                ppcMain.SelectedPanel = pnNewError;
                // Set before CheckError so it is assigned on every path. It makes the Outlook mail
                // carry the greeting text.
                isAuto = true;
                // On true, CheckError has already picked the help or known-error panel and set
                // isSuccess, so closing skips the confirmation.
                if (CheckError(ex))
                    return;
                // Passes the exception on so its type, HResult and full text go into the log.
                Init(file,ex);
                // An unknown error starts on pnNewError. btNext then moves to pnSend.
                ppcMain.SelectedPanel = pnNewError;
            }
            catch (Exception e)
            {
                // Errors during setup are shown rather than thrown, so the caller still gets a
                // form, which may be only partly set up.
                MessageService.Error(e,true);
            }
        }

        /// <summary>
        /// Builds the report paths and log. It creates docPath if missing and removes earlier
        /// report files of the same names, leaving other files in the folder untouched.
        /// </summary>
        void Init(StatUsFile file, Exception ex)
        {
            // The source of the settings zip that GenPackage builds.
            fromPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "MelteRio");
            docPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "MelteRio");
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(docPath);
            settingsPath = Path.Combine(docPath, "Настройки StatUs.zip");
            screenPath = Path.Combine(docPath, "Снимок экрана StatUs.png");
            logPath = Path.Combine(docPath, "Отладочная информация StatUs.txt");
            // Deleted up front so that a file from an earlier report can't be attached to this one
            // if a later step fails to write its new copy.
            foreach (string reportPath in new[] { settingsPath, screenPath, logPath })
                if (File.Exists(reportPath))
                    File.Delete(reportPath);
            // Runs from the constructor, before the form is shown, so the capture shows the screen
            // as it was when the error happened, not this dialog.
            CreateScreenShot();
            // Log header: Windows and Office versions, product name and the version from the
            // global settings, followed by a blank line.
            log = $"Windows: {ComputerInfo.GetWindowsVersion()}\n" +
                  $"MS Office: {ComputerInfo.GetOfficeVersion()}\nПродукт: " +
                  $"{Application.ProductName}\nВерсия: {Settings<SettingsGlobal>.Instance.Version}\n\n";
            // The manual-report constructor passes null, so its log has only the header and the
            // current stack.
            if (ex != null)
                log += $"{ex.GetType()}\n" +
                       $"HResult: {ex.HResult}\n" +
                       $"{ex}\n\n";
            // This is the stack of the current call, added on top of the exception's own trace.
            log += $"Расширенный стэк: {Environment.StackTrace}";
            this.file = file;
            if (file != null)
            {
                // Example: a FileName of "D:\\work\\Plan.dat" gives "Plan", and the saved copy
                // becomes docPath\\Plan plus Ext.
                string fileName = Path.GetFileNameWithoutExtension(file.FileName);
                // A new DocumentInfoCalculationFile is created here only to read its Ext.
                string ext = new DocumentInfoCalculationFile().Ext;
                // filePath is set only when file is non-null. Every later use checks file first.
                filePath = Path.Combine(docPath, fileName + ext);

            }
        }

        /// <summary>
        /// Constructor for a report the user opens by hand. There is no exception and no
        /// known-error check, it goes straight to pnSend, and the mail body is left empty.
        /// </summary>
        public ErrorForm(StatUsFile file)
        {
            try
            {
                InitializeComponent();
                // Shown if Init throws, because the switch to pnSend below is then skipped.
                ppcMain.SelectedPanel = pnNewError;
                isAuto = false;
                Init(file,null);
                ppcMain.SelectedPanel = pnSend;
            }
            catch (Exception e)
            {
                MessageService.Error(e,true);
            }
        }

        /// <summary>
        /// Two passes. The first accepts only entries with HasHelp and matches on the stack trace
        /// alone. The second ignores HasHelp and also matches on the message, so a help entry
        /// matched only by message is shown as a known error. Returns false and leaves the panel
        /// unchanged when nothing matches.
        /// </summary>
        bool CheckError(Exception ex)
        {
            // Reloaded on every call.
            errors = XMLSerializer.LoadFromAppData<StatUsError[]>("Errors") ?? new StatUsError[0];
            // Help match example: an entry with the same HResult and type name, HasHelp true and
            // CodeRow "Calc.Run" matches when ex.StackTrace contains "Calc.Run". An entry with a
            // null CodeRow or HasHelp false is skipped here.
            if (errors.FirstOrDefault(e => e.HResult == ex.HResult && e.ExceptionType == ex.GetType().ToString() && ex.StackTrace != null && e.CodeRow != null && ex.StackTrace.Contains(e.CodeRow) && e.HasHelp) != null)
            {
                // ex.Message is shown as the help item name, followed by the exception type.
                lbHelpDescr.Text = "Проблема имеет решение, описанное в справке.\n" +
                                    $"Пункт: {ex.Message}\n" +
                                    $"Тип ошибки: {ex.GetType()}";
                lbHelpDescr.Text += "\n\nДля просмотра решения нажмите\n'Перейти к справке'";
                ppcMain.SelectedPanel = pnErrorInHelp;
                isSuccess = true;
                return true;
            }
            else
            {
                // Only reached when the help pass found nothing, so any entry matched from here on
                // is shown on pnExistError.
                string exType = ex.GetType().FullName;
                StatUsError error = errors.FirstOrDefault(e =>
                    e.HResult == ex.HResult 
                    && e.ExceptionType == exType 
                    && ex.StackTrace != null 
                    && e.CodeRow !=null 
                    && (ex.StackTrace.Contains(e.CodeRow) || ex.Message.Contains(e.CodeRow)));

                if (error != null)
                {
                    // No SolvedVersion means the fix is not released yet.
                    if (string.IsNullOrEmpty(error.SolvedVersion))
                    {
                        lbExistDescr.Text = "Решение проблемы уже в работе.\n";
                        // PlanSolvingDate is nullable, and the cast below runs only after this
                        // null check.
                        if (error.PlanSolvingDate != null)
                        {
                            var cultureInfo = System.Globalization.CultureInfo.GetCultureInfo("ru-RU");
                            DateTime date = (DateTime) error.PlanSolvingDate;
                            // MonthGenitiveNames is zero-based, so Month 3 reads index 2. That is
                            // the genitive form that follows a day number in Russian.
                            var nameOfMonth = cultureInfo.DateTimeFormat.MonthGenitiveNames[date.Month - 1];
                            // Example: day 5 of month 3 reads MonthGenitiveNames[2], then the year
                            // and the suffix "г.".
                            lbExistDescr.Text +=
                                $"Планируемая дата выполнения: {date.Day} {nameOfMonth} {date.Year}г.";
                        }

                        if (!string.IsNullOrEmpty(error.Info))
                        {
                            lbExistDescr.Text += $"\n\nОписание: {error.Info}";
                            // Runs after Info is appended, so the header lines and the description
                            // are both passed to StringMethods.Split with 45.
                            lbExistDescr.Text = StringMethods.Split(lbExistDescr.Text, 45);
                            // With Top instead of Fill, the label is no longer held to the panel
                            // height. pnExistDescr has AutoScroll set, so a tall label scrolls.
                            lbExistDescr.Dock = DockStyle.Top;
                            // Sets AutoSize on both the label and the form, so a long Info text
                            // can grow the window.
                            lbExistDescr.AutoSize = AutoSize = true;
                        }
                        else
                        {
                            // Without Info the text is short, so the form is made smaller.
                            Height = 300;
                        }

                        // Hidden because no released version exists to look up.
                        pnHistory.Visible = false;
                    }
                    else
                    {
                        // pnHistory stays visible in this branch, so btHistory can open the
                        // version history.
                        lbExistDescr.Text = $"Проблема решена в версии {error.SolvedVersion}\n";
                        if (!string.IsNullOrEmpty(error.Info))
                        {
                            lbExistDescr.Text += $"Описание: {error.Info}\n\n";
                            // Split runs before the closing line is appended below, so that line
                            // is not passed through it.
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
                else
                {
                    // The errors array stays loaded, and the constructor goes on to Init with
                    // pnNewError still selected.
                    return false;
                }
            }
        }

        /// <summary>
        /// Puts the support address on the clipboard. A clipboard failure is reported and not
        /// thrown.
        /// </summary>
        void miCopyMail_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("support@helpdesk.example");
            }
            catch (Exception ex)
            {
                MessageService.Error(ex,true);
            }
        }

        /// <summary>
        /// Errors are reported, not rethrown, so the send handlers go on and attach whatever files
        /// exist.
        /// </summary>
        void GenPackage()
        {
            // Order: settings zip, then the calculation, then the log. Each call rewrites all
            // three, so pressing both send buttons produces fresh files each time.
            try
            {
                // Временная папка
                if (Directory.Exists(tempDirPath))
                    Directory.Delete(tempDirPath, true);
                // Recreated empty so files left from an earlier run don't get into the zip, and so
                // File.Copy, which does not overwrite, doesn't hit existing files.
                Directory.CreateDirectory(tempDirPath);
                // Копируем конфиги
                CopyDirectory(fromPath,tempDirPath);
                // Упаковываем временную папку в имя файла
                if (File.Exists(settingsPath))
                    File.Delete(settingsPath);
                // CreateFromDirectory throws if the target exists, hence the delete above.
                ZipFile.CreateFromDirectory(tempDirPath,settingsPath);
                // Удаляем временную папку
                Directory.Delete(tempDirPath,true);
                // Same check as in Init, where filePath is set only for a non-null file.
                if (file != null)
                {
                    if (File.Exists(filePath))
                        File.Delete(filePath);
                    // The calculation is saved again into docPath under the calculation-file
                    // extension.
                    BinarySerializer.Save(filePath, file);
                }

                // WriteAllText overwrites any existing log, so earlier text is never appended to.
                File.WriteAllText(logPath,log);

            }
            catch (Exception e)
            {
                MessageService.Error(e,true);
            }

        }

        /// <summary>
        /// Called once, from Init. It writes screenPath, which both send paths rely on.
        /// </summary>
        void CreateScreenShot()
        {
            try
            {
                int width = DesktopScreen.Width;
                int height = DesktopScreen.Height;
                using (var pic = new Bitmap(width,height))
                {
                    using (Graphics graphics = Graphics.FromImage(pic))
                    {
                        // Copies a block that starts at screen point (0,0) into the bitmap at
                        // (0,0). Example: sizes of 1920 and 1080 give a 1920x1080 PNG of the area
                        // from the top-left corner.
                        graphics.CopyFromScreen(0,0,0,0,new Size(width,height));
                        // Saved inside the using blocks, while the bitmap is still alive.
                        pic.Save(screenPath,ImageFormat.Png);
                    }
                }
            }
            catch (Exception e)
            {
                MessageService.Error(e,true);
            }
        }

        /// <summary>
        /// Recursive copy. Each level catches its own errors: a failure stops the rest of that
        /// folder, and the parent goes on with its next sibling.
        /// </summary>
        static void CopyDirectory(string fromDir, string toDir)
        {
            try
            {
                // Needed for the recursive calls, whose target subfolders are not created
                // beforehand.
                if (!Directory.Exists(toDir))
                    Directory.CreateDirectory(toDir);
                string[] files = Directory.GetFiles(fromDir);
                foreach (string s in files)
                {
                    var fileName = Path.GetFileName(s);
                    // File.Copy without the overwrite flag throws if the target exists. That ends
                    // this level's copying at the catch below.
                    File.Copy(s,Path.Combine(toDir,fileName));
                }

                string[] directories = Directory.GetDirectories(fromDir);
                foreach (string directory in directories)
                    CopyDirectory(directory, Path.Combine(toDir, Path.GetFileName(directory)));
            }
            catch (Exception e)
            {
                MessageService.Error(e,true);
            }
        }

        void btSendByOutlook_Click(object sender, EventArgs e)
        {
            try
            {
                // GenPackage reports its own errors and returns, so this handler goes on to build
                // the mail with whatever it wrote.
                GenPackage();
                // Late-bound COM creation. If the class can't be created, the catch reports it and
                // isSuccess stays false.
                dynamic outlook = Activator.CreateInstance(Type.GetTypeFromCLSID(
                    new Guid("0006F03A-0000-0000-C000-000000000046")));
                // CreateItem is called on the late-bound object and its result is typed through
                // the interop MailItem interface.
                MailItem mailItem = outlook.CreateItem(OlItemType.olMailItem);
                mailItem.HTMLBody = isAuto
                    ? "<div style=\"font-size: 12pt\"><p>Добрый день!</p><p>При работе в программе возникла ошибка.</p>" +
                        "<p>Прошу помочь решить проблему.</p></div>" : "";
                // The calculation is attached only when a file was given, which is also the only
                // case in which filePath is set.
                if (file != null)
                    mailItem.Attachments.Add(filePath, Type.Missing,
                        Type.Missing, Type.Missing);
                mailItem.Attachments.Add(screenPath, Type.Missing,
                         Type.Missing, Type.Missing);
                mailItem.Attachments.Add(logPath, Type.Missing,
                         Type.Missing, Type.Missing);
                mailItem.Attachments.Add(settingsPath, Type.Missing,
                    Type.Missing, Type.Missing);
                mailItem.Subject = "Ошибка StatUs";
                // The recipient is added and resolved against the address book, and the result of
                // Resolve is not checked.
                mailItem.Recipients.Add("support@helpdesk.example").Resolve();

                // Only displays the draft, so the user can add details and send it. isSuccess is
                // set once the draft is shown, not once it is sent.
                mailItem.Display(Type.Missing);
                mailItem = null;
                outlook = null;
                isSuccess = true;
            }
            catch (Exception ex)
            {
                MessageService.Error(ex,true);
            }
        }

        void btSendOther_Click(object sender, EventArgs e)
        {
            try
            {
                GenPackage();
                // Opens the folder in the shell so the user can attach the files to a mail by
                // hand.
                Process.Start(docPath);
                // Set as soon as the folder opens. Nothing here knows whether the user sends
                // anything.
                isSuccess = true;
            }
            catch (Exception ex)
            {
                MessageService.Error(ex,true);
            }
        }

        void BtOutlookHelp_Click(object sender, EventArgs e)
        {
            MessageService.Message("Письмо будет создано и открыто в Outlook автоматически." +
                                   "\nПеред отправкой при необходимости опишите, пожалуйста, в тексте письма в каких случаях возникает ошибка.");
        }

        void BtOtherHelp_Click(object sender, EventArgs e)
        {
            MessageService.Message("По нажатию откроется папка с сформированным пакетом документов.\n\n" +
                                   "Создайте письмо вручную в любой программе, прикрепите к нему пакет документов из этой папки и направьте на адрес support@helpdesk.example самостоятельно." +
                                   "\n\nПри необходимости опишите, пожалуйста, в тексте письма в каких случаях возникает ошибка.");
        }

        void BtNext_Click(object sender, EventArgs e)
        {
            // The only way from pnNewError to pnSend. Known-error panels have no path to it.
            ppcMain.SelectedPanel = pnSend;
        }

        /// <summary>
        /// Asks only when nothing was reported or shown as known. Any answer except Yes keeps the
        /// form open.
        /// </summary>
        void ErrorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isSuccess)
                return;
            if (MessageService.Question("Если Вы не сообщите о проблеме в службу поддержки, мы не сможем Вам помочь.\n" +
                                        "\nВы уверены, что хотите закрыть отчёт об ошибке без обращения в службу поддержки?") != DialogResult.Yes)
            {
                // Cancelling keeps the form open. The user can still send the report or press a
                // key, when isFirst is false.
                e.Cancel = true;
            }
                
        }

        private void BtHistory_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the version of the entry assembly, not of this library's settings.
                Version version = Assembly.GetEntryAssembly()?.GetName().Version;
                // Major.Minor.Build only. Example: version parts 1, 2, 3, 4 give "1.2.3", which
                // becomes the version query value.
                string numberVersion =
                    $"{version.Major}.{version.Minor}.{version.Build}";
                Process.Start(WebService.ServerUrl + "/Support/History?version=" + numberVersion);
            }
            catch (Exception ex)
            {
                MessageService.Error(ex, true);
            }
        }

        private void BtToHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a fixed help page through the shell's default handler for links.
                Process.Start("https://www.helpdesk.example/Help/Problems");
            }
            catch (Exception ex)
            {
                MessageService.Error(ex,true);
            }
        }

        /// <summary>
        /// KeyPreview routes every key here. Unless isFirst, any key closes the form without the
        /// confirmation.
        /// </summary>
        private void ErrorForm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (isFirst)
                    return;
                // Set before Close so FormClosing returns without asking.
                isSuccess = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageService.Error(ex,true);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns menuCopy, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorForm));
            this.pnExistError = new System.Windows.Forms.Panel();
            this.pnExistDescr = new System.Windows.Forms.Panel();
            this.lbExistDescr = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pnHistory = new System.Windows.Forms.TableLayoutPanel();
            this.btHistory = new System.Windows.Forms.Button();
            this.pnSend = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btOutlookHelp = new System.Windows.Forms.Button();
            this.btOtherHelp = new System.Windows.Forms.Button();
            this.btSendOther = new System.Windows.Forms.Button();
            this.btSendByOutlook = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.pnNewError = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btNext = new System.Windows.Forms.Button();
            this.ppcMain = new PanelPageControl();
            this.pnErrorInHelp = new System.Windows.Forms.Panel();
            this.lbHelpDescr = new System.Windows.Forms.Label();
            this.lbHelp = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btToHelp = new System.Windows.Forms.Button();
            this.sep = new System.Windows.Forms.Label();
            this.preSep = new System.Windows.Forms.Label();
            this.pnLogo = new System.Windows.Forms.Panel();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.miCopyMail = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCopy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnExistError.SuspendLayout();
            this.pnExistDescr.SuspendLayout();
            this.pnHistory.SuspendLayout();
            this.pnSend.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnNewError.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.ppcMain.SuspendLayout();
            this.pnErrorInHelp.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.pnLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.menuCopy.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnExistError
            // 
            this.pnExistError.Controls.Add(this.pnExistDescr);
            this.pnExistError.Controls.Add(this.label8);
            this.pnExistError.Controls.Add(this.pnHistory);
            this.pnExistError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnExistError.Location = new System.Drawing.Point(0, 0);
            this.pnExistError.Name = "pnExistError";
            this.pnExistError.Size = new System.Drawing.Size(510, 296);
            this.pnExistError.TabIndex = 0;
            // 
            // pnExistDescr
            // 
            this.pnExistDescr.AutoScroll = true;
            this.pnExistDescr.Controls.Add(this.lbExistDescr);
            this.pnExistDescr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnExistDescr.Location = new System.Drawing.Point(0, 50);
            this.pnExistDescr.Name = "pnExistDescr";
            this.pnExistDescr.Size = new System.Drawing.Size(510, 200);
            this.pnExistDescr.TabIndex = 24;
            // 
            // lbExistDescr
            // 
            this.lbExistDescr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbExistDescr.ForeColor = System.Drawing.Color.DimGray;
            this.lbExistDescr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbExistDescr.Location = new System.Drawing.Point(0, 0);
            this.lbExistDescr.Margin = new System.Windows.Forms.Padding(0);
            this.lbExistDescr.Name = "lbExistDescr";
            this.lbExistDescr.Padding = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.lbExistDescr.Size = new System.Drawing.Size(510, 200);
            this.lbExistDescr.TabIndex = 20;
            this.lbExistDescr.Text = "Версия StatUs: 4.0.0";
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Font = new System.Drawing.Font("Segoe UI Semibold", 13F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(200)))), ((int)(((byte)(100)))));
            this.label8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.label8.Size = new System.Drawing.Size(510, 50);
            this.label8.TabIndex = 22;
            this.label8.Text = "Возникла известная проблема в работе программы";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnHistory
            // 
            this.pnHistory.ColumnCount = 3;
            this.pnHistory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.pnHistory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnHistory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.pnHistory.Controls.Add(this.btHistory, 1, 0);
            this.pnHistory.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnHistory.Location = new System.Drawing.Point(0, 250);
            this.pnHistory.Name = "pnHistory";
            this.pnHistory.RowCount = 1;
            this.pnHistory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnHistory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.pnHistory.Size = new System.Drawing.Size(510, 46);
            this.pnHistory.TabIndex = 23;
            // 
            // btHistory
            // 
            this.btHistory.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btHistory.BackColor = System.Drawing.Color.White;
            this.btHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btHistory.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.btHistory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.btHistory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btHistory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
            this.btHistory.Location = new System.Drawing.Point(50, 3);
            this.btHistory.Name = "btHistory";
            this.btHistory.Size = new System.Drawing.Size(410, 40);
            this.btHistory.TabIndex = 12;
            this.btHistory.Text = "Открыть историю версий";
            this.btHistory.UseVisualStyleBackColor = false;
            this.btHistory.Click += new System.EventHandler(this.BtHistory_Click);
            // 
            // pnSend
            // 
            this.pnSend.Controls.Add(this.label2);
            this.pnSend.Controls.Add(this.tableLayoutPanel1);
            this.pnSend.Controls.Add(this.label4);
            this.pnSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnSend.Location = new System.Drawing.Point(0, 0);
            this.pnSend.Name = "pnSend";
            this.pnSend.Size = new System.Drawing.Size(510, 271);
            this.pnSend.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(0, 50);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(47, 0, 5, 0);
            this.label2.Size = new System.Drawing.Size(510, 121);
            this.label2.TabIndex = 1;
            this.label2.Text = "Для вложения будут автоматически сгенерированы файлы:\r\n- файл с расчетом\r\n- файлы" +
    " с настройками \r\n- журнал последних событий\r\n- скриншот экрана";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel1.Controls.Add(this.btOutlookHelp, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btOtherHelp, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btSendOther, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btSendByOutlook, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 171);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(510, 100);
            this.tableLayoutPanel1.TabIndex = 25;
            // 
            // btOutlookHelp
            // 
            this.btOutlookHelp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btOutlookHelp.BackColor = System.Drawing.Color.White;
            this.btOutlookHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btOutlookHelp.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.btOutlookHelp.FlatAppearance.BorderSize = 0;
            this.btOutlookHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.btOutlookHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btOutlookHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOutlookHelp.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btOutlookHelp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
            this.btOutlookHelp.Image = Properties.Resources.HelpIcon;
            this.btOutlookHelp.Location = new System.Drawing.Point(463, 6);
            this.btOutlookHelp.Name = "btOutlookHelp";
            this.btOutlookHelp.Padding = new System.Windows.Forms.Padding(5);
            this.btOutlookHelp.Size = new System.Drawing.Size(41, 41);
            this.btOutlookHelp.TabIndex = 3;
            this.btOutlookHelp.UseVisualStyleBackColor = false;
            this.btOutlookHelp.Click += new System.EventHandler(this.BtOutlookHelp_Click);
            // 
            // btOtherHelp
            // 
            this.btOtherHelp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btOtherHelp.BackColor = System.Drawing.Color.White;
            this.btOtherHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btOtherHelp.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.btOtherHelp.FlatAppearance.BorderSize = 0;
            this.btOtherHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.btOtherHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btOtherHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOtherHelp.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btOtherHelp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
            this.btOtherHelp.Image = Properties.Resources.HelpIcon;
            this.btOtherHelp.Location = new System.Drawing.Point(463, 53);
            this.btOtherHelp.Name = "btOtherHelp";
            this.btOtherHelp.Padding = new System.Windows.Forms.Padding(5);
            this.btOtherHelp.Size = new System.Drawing.Size(41, 41);
            this.btOtherHelp.TabIndex = 4;
            this.btOtherHelp.UseVisualStyleBackColor = false;
            this.btOtherHelp.Click += new System.EventHandler(this.BtOtherHelp_Click);
            // 
            // btSendOther
            // 
            this.btSendOther.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btSendOther.BackColor = System.Drawing.Color.White;
            this.btSendOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btSendOther.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.btSendOther.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.btSendOther.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btSendOther.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSendOther.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
            this.btSendOther.Location = new System.Drawing.Point(53, 53);
            this.btSendOther.Name = "btSendOther";
            this.btSendOther.Size = new System.Drawing.Size(404, 41);
            this.btSendOther.TabIndex = 3;
            this.btSendOther.Text = "Отправить другим способом";
            this.btSendOther.UseVisualStyleBackColor = false;
            this.btSendOther.Click += new System.EventHandler(this.btSendOther_Click);
            // 
            // btSendByOutlook
            // 
            this.btSendByOutlook.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btSendByOutlook.BackColor = System.Drawing.Color.White;
            this.btSendByOutlook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btSendByOutlook.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.btSendByOutlook.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.btSendByOutlook.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btSendByOutlook.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSendByOutlook.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
            this.btSendByOutlook.Location = new System.Drawing.Point(53, 6);
            this.btSendByOutlook.Name = "btSendByOutlook";
            this.btSendByOutlook.Size = new System.Drawing.Size(404, 41);
            this.btSendByOutlook.TabIndex = 2;
            this.btSendByOutlook.Text = "Оправить при помощи Outlook";
            this.btSendByOutlook.UseVisualStyleBackColor = false;
            this.btSendByOutlook.Click += new System.EventHandler(this.btSendByOutlook_Click);
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Segoe UI Semibold", 13F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(510, 50);
            this.label4.TabIndex = 9;
            this.label4.Text = "Отправка письма в службу поддержки";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnNewError
            // 
            this.pnNewError.Controls.Add(this.label5);
            this.pnNewError.Controls.Add(this.label6);
            this.pnNewError.Controls.Add(this.tableLayoutPanel2);
            this.pnNewError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnNewError.Location = new System.Drawing.Point(0, 0);
            this.pnNewError.Name = "pnNewError";
            this.pnNewError.Size = new System.Drawing.Size(510, 296);
            this.pnNewError.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(0, 50);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(10, 0, 10, 6);
            this.label5.Size = new System.Drawing.Size(510, 200);
            this.label5.TabIndex = 11;
            this.label5.Text = resources.GetString("label5.Text");
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("Segoe UI Semibold", 13F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(0)))), ((int)(((byte)(50)))));
            this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(5);
            this.label6.Size = new System.Drawing.Size(510, 50);
            this.label6.TabIndex = 16;
            this.label6.Text = "Возникла неизвестная проблема в работе программы";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel2.Controls.Add(this.btNext, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 250);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(510, 46);
            this.tableLayoutPanel2.TabIndex = 17;
            // 
            // btNext
            // 
            this.btNext.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btNext.BackColor = System.Drawing.Color.White;
            this.btNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btNext.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.btNext.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.btNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
            this.btNext.Location = new System.Drawing.Point(50, 3);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(410, 40);
            this.btNext.TabIndex = 12;
            this.btNext.Text = "Отправить информацию об ошибке";
            this.btNext.UseVisualStyleBackColor = false;
            this.btNext.Click += new System.EventHandler(this.BtNext_Click);
            // 
            // ppcMain
            // 
            this.ppcMain.Controls.Add(this.pnNewError);
            this.ppcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppcMain.Location = new System.Drawing.Point(20, 59);
            this.ppcMain.Name = "ppcMain";
            this.ppcMain.PanelPages = new System.Windows.Forms.Panel[] {
        this.pnErrorInHelp,
        this.pnExistError,
        this.pnNewError,
        this.pnSend};
            this.ppcMain.SelectedIndex = 2;
            this.ppcMain.SelectedPanel = this.pnNewError;
            this.ppcMain.Size = new System.Drawing.Size(510, 296);
            this.ppcMain.TabIndex = 24;
            // 
            // pnErrorInHelp
            // 
            this.pnErrorInHelp.Controls.Add(this.lbHelpDescr);
            this.pnErrorInHelp.Controls.Add(this.lbHelp);
            this.pnErrorInHelp.Controls.Add(this.tableLayoutPanel3);
            this.pnErrorInHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnErrorInHelp.Location = new System.Drawing.Point(0, 0);
            this.pnErrorInHelp.Name = "pnErrorInHelp";
            this.pnErrorInHelp.Size = new System.Drawing.Size(510, 296);
            this.pnErrorInHelp.TabIndex = 0;
            // 
            // lbHelpDescr
            // 
            this.lbHelpDescr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbHelpDescr.ForeColor = System.Drawing.Color.DimGray;
            this.lbHelpDescr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHelpDescr.Location = new System.Drawing.Point(0, 50);
            this.lbHelpDescr.Margin = new System.Windows.Forms.Padding(0);
            this.lbHelpDescr.Name = "lbHelpDescr";
            this.lbHelpDescr.Padding = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.lbHelpDescr.Size = new System.Drawing.Size(510, 200);
            this.lbHelpDescr.TabIndex = 25;
            this.lbHelpDescr.Text = "Для просмотра возможных решений нажмите\r\n\'Перейти к справке\'";
            this.lbHelpDescr.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbHelp
            // 
            this.lbHelp.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbHelp.Font = new System.Drawing.Font("Segoe UI Semibold", 13F, System.Drawing.FontStyle.Bold);
            this.lbHelp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(200)))), ((int)(((byte)(100)))));
            this.lbHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbHelp.Location = new System.Drawing.Point(0, 0);
            this.lbHelp.Margin = new System.Windows.Forms.Padding(0);
            this.lbHelp.Name = "lbHelp";
            this.lbHelp.Padding = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.lbHelp.Size = new System.Drawing.Size(510, 50);
            this.lbHelp.TabIndex = 27;
            this.lbHelp.Text = "Возникла известная проблема";
            this.lbHelp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel3.Controls.Add(this.btToHelp, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 250);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(510, 46);
            this.tableLayoutPanel3.TabIndex = 28;
            // 
            // btToHelp
            // 
            this.btToHelp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btToHelp.BackColor = System.Drawing.Color.White;
            this.btToHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btToHelp.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            this.btToHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.btToHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btToHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btToHelp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(200)))));
            this.btToHelp.Location = new System.Drawing.Point(50, 3);
            this.btToHelp.Name = "btToHelp";
            this.btToHelp.Size = new System.Drawing.Size(410, 40);
            this.btToHelp.TabIndex = 12;
            this.btToHelp.Text = "Перейти к справке";
            this.btToHelp.UseVisualStyleBackColor = false;
            this.btToHelp.Click += new System.EventHandler(this.BtToHelp_Click);
            // 
            // sep
            // 
            this.sep.BackColor = System.Drawing.Color.DarkGray;
            this.sep.Dock = System.Windows.Forms.DockStyle.Top;
            this.sep.Location = new System.Drawing.Point(20, 58);
            this.sep.Margin = new System.Windows.Forms.Padding(0);
            this.sep.Name = "sep";
            this.sep.Size = new System.Drawing.Size(510, 1);
            this.sep.TabIndex = 30;
            // 
            // preSep
            // 
            this.preSep.Dock = System.Windows.Forms.DockStyle.Top;
            this.preSep.Location = new System.Drawing.Point(20, 55);
            this.preSep.Margin = new System.Windows.Forms.Padding(0);
            this.preSep.Name = "preSep";
            this.preSep.Size = new System.Drawing.Size(510, 3);
            this.preSep.TabIndex = 29;
            // 
            // pnLogo
            // 
            this.pnLogo.Controls.Add(this.pictureBox8);
            this.pnLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnLogo.Location = new System.Drawing.Point(20, 5);
            this.pnLogo.Name = "pnLogo";
            this.pnLogo.Size = new System.Drawing.Size(510, 50);
            this.pnLogo.TabIndex = 26;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox8.Image = global::StatUs.UI.Properties.Resources.StatUsWhiteLogo;
            this.pictureBox8.Location = new System.Drawing.Point(0, 0);
            this.pictureBox8.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(510, 50);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox8.TabIndex = 13;
            this.pictureBox8.TabStop = false;
            // 
            // miCopyMail
            // 
            this.miCopyMail.Name = "miCopyMail";
            this.miCopyMail.Size = new System.Drawing.Size(385, 22);
            this.miCopyMail.Text = "Скопировать адрес электронной почты в буфер обмена";
            this.miCopyMail.Click += new System.EventHandler(this.miCopyMail_Click);
            // 
            // menuCopy
            // 
            this.menuCopy.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuCopy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miCopyMail});
            this.menuCopy.Name = "menuCopy";
            this.menuCopy.Size = new System.Drawing.Size(386, 26);
            // 
            // ErrorForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(550, 375);
            this.Controls.Add(this.ppcMain);
            this.Controls.Add(this.sep);
            this.Controls.Add(this.preSep);
            this.Controls.Add(this.pnLogo);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ErrorForm";
            this.Padding = new System.Windows.Forms.Padding(20, 5, 20, 20);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Произошла ошибка";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ErrorForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ErrorForm_KeyDown);
            this.pnExistError.ResumeLayout(false);
            this.pnExistDescr.ResumeLayout(false);
            this.pnHistory.ResumeLayout(false);
            this.pnSend.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnNewError.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ppcMain.ResumeLayout(false);
            this.pnErrorInHelp.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.pnLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.menuCopy.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Created in InitializeComponent and passed to menuCopy, so Dispose releases the menu
        /// through it.
        /// </summary>
        IContainer components;
        Panel pnExistError;
        PictureBox pictureBox8;
        Panel pnSend;
        Label label2;
        TableLayoutPanel tableLayoutPanel1;
        Button btOutlookHelp;
        Button btOtherHelp;
        Button btSendOther;
        Button btSendByOutlook;
        Label label4;
        Panel pnNewError;
        Label label6;
        Label label5;
        TableLayoutPanel tableLayoutPanel2;
        Button btNext;
        /// <summary>
        /// Holds the four panels listed in PanelPages. The code switches pages only by setting
        /// SelectedPanel.
        /// </summary>
        PanelPageControl ppcMain;
        ToolStripMenuItem miCopyMail;
        /// <summary>
        /// Holds miCopyMail as its single item.
        /// </summary>
        ContextMenuStrip menuCopy;
        /// <summary>
        /// CheckError replaces this text and may switch it to Dock Top and AutoSize.
        /// </summary>
        Label lbExistDescr;
        Label label8;
        /// <summary>
        /// Hidden by CheckError when the matched entry has no SolvedVersion.
        /// </summary>
        TableLayoutPanel pnHistory;
        Button btHistory;
        Panel pnErrorInHelp;
        /// <summary>
        /// CheckError replaces the designer text with the help-match description.
        /// </summary>
        Label lbHelpDescr;
       Label lbHelp;
        TableLayoutPanel tableLayoutPanel3;
        Button btToHelp;
        Panel pnLogo;
        Label sep;
        Label preSep;
        Panel pnExistDescr;
        #endregion
    }

}
