/*
 * Shows a borderless error report for an exception and decides which of four pages the user sees.
 * The constructor first matches the exception against a saved list of known errors; on a match it
 * shows either a help page or a known-problem page and stops there. Otherwise it takes a
 * screenshot, builds a text log and works out the file paths, then shows the new-error page, whose
 * "Next" button leads to the send page. Both send buttons build the same package (zipped settings,
 * optional document, log, screenshot), then open either an Outlook draft or the folder. The
 * isSuccess flag ties this together: it decides whether closing the form asks the user to confirm.
 */
using MelteRio.BL.License;
using MelteRio.BL.Services;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI.Properties;
using Outlook = Microsoft.Office.Interop.Outlook;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MelteRio.UI.Views
{
    public class ErrorForm : NoBorderForm
    {
        /// <summary>
        /// Set by the caller; while true, key presses do not close the form (see
        /// ErrorForm_KeyDown).
        /// </summary>
        readonly bool isFirst;
        readonly string docPath;
        readonly string log;
        readonly string logPath;
        /// <summary>
        /// May be null, in which case filePath stays null and no document is saved or attached.
        /// </summary>
        readonly StatUsFile file;
        readonly string filePath;
        readonly string fromPath;
        readonly string tempPath;
        readonly string settingsPath;
        readonly string screenPath;
        readonly BinarySerializer serializer = new BinarySerializer();
        readonly IMessageService messageService = new MessageService();
        /// <summary>
        /// Loaded in CheckError from the app-data "Errors" entry and read only there.
        /// </summary>
        private MelteRio.Data.StatUsError[] errors;
        readonly bool isDebug;
        /// <summary>
        /// Becomes true once the user has a known answer or has produced a report;
        /// ErrorForm_FormClosing skips its confirmation only when this is set.
        /// </summary>
        bool isSuccess;

        public ErrorForm(StatUsFile file, Exception ex, bool isFirst)
        {
            this.isFirst = isFirst;
            try
            {
                InitializeComponent();

                // On a known error the constructor returns here, so no screenshot, log or paths
                // are made. The help and known-problem pages have no button leading to the send
                // page, so those fields are never needed.
                if (CheckError(ex))
                    return;

                string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                fromPath = Path.Combine(appDataPath, "MelteRio");
                tempPath = Path.Combine(appDataPath, @"Temp\MelteRio");
                docPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "MelteRio");
                // The package's files replace those of an earlier failure; other files in the
                // folder are left untouched.
                Directory.CreateDirectory(docPath);
                settingsPath = Path.Combine(docPath, "Настройки StatUs.zip");
                screenPath = Path.Combine(docPath, "Снимок экрана StatUs.png");
                logPath = Path.Combine(docPath, "Журнал событий StatUs.txt");

                // Taken in the constructor, before the form is shown, so the image holds the
                // screen as it was when the error occurred.
                CreateScreenShot();
                var os = AppHelper.GetOSVersion();
                var office = GettingOfficeVersion.GetVersion();
                // The log is the environment header followed by GetLog's chain of exception
                // blocks.
                log = $"Windows: {os}\nMS Office: {office}\nВерсия StatUs: {Settings<SettingsGlobal>.Instance.Version}\n" + GetLog(ex);

                var assenblyVersion = Assembly.GetEntryAssembly()?.GetName().Version;
                lbEx.Text = $"Версия StatUs: {assenblyVersion.Major}.{assenblyVersion.Minor}.{assenblyVersion.Build}\n" +
                    $"Тип ошибки: {ex.GetType().Name}";
                this.file = file;
                if (!(file is null))
                {
                    var fileName = Path.GetFileNameWithoutExtension(file.FileName);
                    // The document's extension comes from DocumentInfoMain, not from
                    // file.FileName, whose extension is discarded above.
                    var fileExt = new DocumentInfoMain().Ext;
                    filePath = Path.Combine(docPath, $"{fileName}.{fileExt}");
                }
                ppcMain.SelectedPanel = pnNewError;
            }
            catch (Exception exc)
            {
                // ppcMain is null if InitializeComponent itself failed. Otherwise any failure in
                // setup falls back to the new-error page, showing only the exception type.
                if (ppcMain != null)
                {
                    lbEx.Text = $"Тип ошибки: {ex?.GetType().Name}";
                    ppcMain.SelectedPanel = pnNewError;
                }
                messageService.ReportException(exc, isDebug);
            }
        }

        /// <summary>
        /// Returns true, with the matching page already selected and isSuccess set, when the
        /// exception is in the saved list. Two checks run in order: a help entry matches on
        /// HResult, type name and HasHelp alone. A known-problem entry must also have a CodeRow
        /// that occurs in the stack trace or the message.
        /// </summary>
        bool CheckError(Exception ex)
        {
            errors = new XMLSerializer().LoadFromAppData<StatUsError[]>("Errors");

            if (errors.FirstOrDefault(e => e.HResult == ex.HResult &&
                e.ExceptionType == ex.GetType().ToString() &&
                e.HasHelp) != null)
            {
                lbHelpDescr.Text = "Проблема имеет решение, описанное в справке.\n" +
                    $"Пункт: {ex.Message}" +
                    $"\nТип ошибки: {ex.GetType()}";

                lbHelpDescr.Text += "\n\nДля просмотра решения нажмите\n'Перейти к справке'";
                ppcMain.SelectedPanel = pnErrorInHelp;
                isSuccess = true;
                return true;
            }

            var exType = ex.GetType().FullName;
            // Requiring ex.StackTrace to be non-null means an exception that was never thrown
            // cannot match here, even if its message contains CodeRow.
            var existError = errors.FirstOrDefault(e => e.HResult == ex.HResult &&
                e.ExceptionType == exType &&
                ex.StackTrace != null &&
                e.CodeRow != null &&
                (ex.StackTrace.Contains(e.CodeRow) || ex.Message.Contains(e.CodeRow)));
            if (existError == null)
                return false;

            // An empty SolvedVersion means the problem is still open; otherwise the text names the
            // fixing version and points to the history button.
            if (string.IsNullOrEmpty(existError.SolvedVersion))
            {
                lbExistDescr.Text = "Решение проблемы уже в работе.\n";
                if (existError.PlanSolvingDate.HasValue)
                {
                    var ci = CultureInfo.GetCultureInfo("ru-RU");
                    var d = existError.PlanSolvingDate.Value;
                    // MonthGenitiveNames is zero-based, so month 3 reads index 2, the Russian
                    // genitive form used after a day number.
                    var time = ci.DateTimeFormat.MonthGenitiveNames[d.Month - 1];
                    lbExistDescr.Text += $"Планируемая дата выполнения: {d.Day} {time} {d.Year}г.";
                }
                else
                    lbExistDescr.Text += "Планируемая дата выполнения не определена.";

                if (!string.IsNullOrEmpty(existError.Info))
                {
                    lbExistDescr.Text += $"\n\nОписание: {existError.Info}";
                    // Split(45) is an extension method defined outside this file and is applied to
                    // the full text.
                    lbExistDescr.Text = lbExistDescr.Text.Split(45);
                    // Docked to the top and auto-sized, the label can grow taller than
                    // pnExistDescr, whose AutoScroll then lets a long description scroll.
                    lbExistDescr.Dock = DockStyle.Top;
                    lbExistDescr.AutoSize = AutoSize = true;
                }
                else
                    Height = 300;
                // The history button is hidden because no fixed version exists yet.
                pnHistory.Visible = false;
            }
            else
            {
                lbExistDescr.Text = $"Проблема решена в версии {existError.SolvedVersion}\n" +
                    $"Чтобы ознакомиться с новыми версиями нажмите\n'Открыть историю версий'.";
            }

            ppcMain.SelectedPanel = pnExistError;
            isSuccess = true;
            return true;
        }

        /// <summary>
        /// Recurses through InnerException, appending one block per exception with the outermost
        /// first. A chain of three nested exceptions gives three blocks, each headed by a blank
        /// line.
        /// </summary>
        string GetLog(Exception ex)
        {
            string log = "\n" + $"{ex.GetType()}\n" +
                $"HResult: {ex.HResult}\n" +
                $"{ex.Message}\n" +
                $"{ex.StackTrace}\n";
            if (ex.InnerException != null)
                log += GetLog(ex.InnerException);

            return log;
        }

        void miCopyMail_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("support@helpdesk.example");
            }
            catch (Exception exc)
            {
                messageService.ReportException(exc, isDebug);
            }
        }

        /// <summary>
        /// Errors are reported and the remaining steps are skipped, but the caller still goes on to
        /// display the draft or folder. Step order matters: the temp folder is cleared and refilled
        /// with a copy of the app-data folder, then zipped. Any old zip must be deleted first
        /// because ZipFile.CreateFromDirectory fails if the target exists.
        /// </summary>
        private void GenPackage()
        {
            try
            {
                if (Directory.Exists(tempPath)) Directory.Delete(tempPath, true);
                Directory.CreateDirectory(tempPath);

                CopyDirectory(fromPath, tempPath);

                if (File.Exists(settingsPath)) File.Delete(settingsPath);
                // The archive is built from the copy, not the live app-data folder.
                ZipFile.CreateFromDirectory(tempPath, settingsPath);

                Directory.Delete(tempPath, true);

                if (file != null)
                {
                    // Deleted first so the saved document replaces any earlier one.
                    if (File.Exists(filePath)) File.Delete(filePath);
                    serializer.Save(filePath, file);
                }

                File.WriteAllText(logPath, log);
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        private void CreateScreenShot()
        {
            try
            {
                // The capture starts at screen origin (0,0) and spans DesktopScreen's width and
                // height.
                int width = DesktopScreen.Width;
                int height = DesktopScreen.Height;

                using (Bitmap bmp = new Bitmap(width, height))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.CopyFromScreen(0, 0, 0, 0, new Size(width, height));
                        bmp.Save(screenPath, ImageFormat.Png);
                    }
                }
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Recursive copy. Each level has its own try, so a failure inside one subfolder is
        /// reported and that subfolder is cut short. The parent's loop still moves on to the next
        /// directory. File.Copy does not overwrite, which relies on GenPackage having just
        /// recreated the target.
        /// </summary>
        void CopyDirectory(string fromDir, string toDir)
        {
            try
            {
                if (!Directory.Exists(toDir)) Directory.CreateDirectory(toDir);
                foreach (var file in Directory.GetFiles(fromDir))
                    File.Copy(file, Path.Combine(toDir, Path.GetFileName(file)));

                foreach (var directory in Directory.GetDirectories(fromDir))
                    CopyDirectory(directory, Path.Combine(toDir, Path.GetFileName(directory)));
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        void btSendByOutlook_Click(object sender, EventArgs e)
        {
            try
            {
                GenPackage();

                // The COM object created from this CLSID is cast to the Outlook application
                // interface; any failure here is reported through the catch below.
                Outlook.Application outlookApp = (Outlook.Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("0006F03A-0000-0000-C000-000000000046")));
                var mailItem = (Outlook.MailItem)outlookApp.CreateItem(Outlook.OlItemType.olMailItem);

                mailItem.HTMLBody = $"<div style=\"font-size: 12pt\">" +
                    $"<p>Добрый день!</p>" +
                    $"<p>При работе в программе возникла ошибка.</p>" +
                    $"<p>Прошу помочь решить проблему.</p></div>";
                if (file != null) mailItem.Attachments.Add(filePath);
                mailItem.Attachments.Add(screenPath);
                mailItem.Attachments.Add(logPath);
                mailItem.Attachments.Add(settingsPath);
                mailItem.Subject = "Ошибка StatUs";
                mailItem.Recipients.Add("support@helpdesk.example").Resolve();
                // Display opens the draft for the user to edit and send; nothing is sent from
                // here.
                mailItem.Display();
                mailItem = null;
                outlookApp = null;

                // Reached only if the draft was displayed without an exception; this lets the form
                // close without the confirmation prompt.
                isSuccess = true;
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        void btSendOther_Click(object sender, EventArgs e)
        {
            try
            {
                GenPackage();
                // Opens the documents folder in the shell so the user can attach the package files
                // by hand.
                Process.Start(docPath);
                isSuccess = true;
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        void BtOutlookHelp_Click(object sender, EventArgs e)
        {
            messageService.ShowMessage(
                "Письмо будет создано и открыто в Outlook автоматически.\n" +
                "Перед отправкой при необходимости опишите, пожалуйста, в тексте письма в каких случаях возникает ошибка.");
        }

        void BtOtherHelp_Click(object sender, EventArgs e)
        {
            messageService.ShowMessage(
                "По нажатию откроется папка с сформированным пакетом документов.\n\n" +
                "Создайте письмо вручную в любой программе, прикрепите к нему пакет документов из этой папки и направьте на адрес support@helpdesk.example самостоятельно.\n\n" +
                "При необходимости опишите, пожалуйста, в тексте письма в каких случаях возникает ошибка.");
        }

        void BtNext_Click(object sender, EventArgs e)
        {
            ppcMain.SelectedPanel = pnSend;
        }

        /// <summary>
        /// Unless isSuccess is set, closing asks for confirmation, and any answer other than Yes
        /// keeps the form open.
        /// </summary>
        void ErrorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isSuccess)
                return;

            var text = "Если Вы не сообщите о проблеме в службу поддержки, мы не сможем Вам помочь.\n\n" +
                "Вы уверены, что хотите закрыть отчёт об ошибке без обращения в службу поддержки?";
            var result = messageService.ShowQuestion(text);

            if (result != DialogResult.Yes)
                e.Cancel = true;
        }

        void BtHistory_Click(object sender, EventArgs e)
        {
            try
            {
                var assenblyVersion = Assembly.GetEntryAssembly()?.GetName().Version;
                // Same Major.Minor.Build format as the label built in the constructor, passed as
                // the query parameter of the history page.
                var v = $"{assenblyVersion.Major}.{assenblyVersion.Minor}.{assenblyVersion.Build}";
                Process.Start("http://helpdesk.example/Support/History?version=" + v);
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        void BtToHelp_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("https://www.helpdesk.example/Help/Problems");
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// KeyPreview is on, so this runs for any key even when a child control has focus. When
        /// isFirst is false, any key closes the form without the confirmation prompt.
        /// </summary>
        void ErrorForm_KeyDown(object sender, KeyEventArgs e)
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
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// components holds the context menu created in InitializeComponent, so disposing it
        /// releases that menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four pages listed in ppcMain.PanelPages (help, known problem, new error,
        /// send) and wires the button, close and key handlers. The constructor and CheckError then
        /// switch pages through SelectedPanel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(ErrorForm));
            pnExistError = new Panel();
            pnExistDescr = new Panel();
            lbExistDescr = new Label();
            label8 = new Label();
            pnHistory = new TableLayoutPanel();
            btHistory = new Button();
            pnSend = new Panel();
            label2 = new Label();
            tableLayoutPanel1 = new TableLayoutPanel();
            btOutlookHelp = new Button();
            btOtherHelp = new Button();
            btSendOther = new Button();
            btSendByOutlook = new Button();
            label4 = new Label();
            pnNewError = new Panel();
            lbEx = new Label();
            label6 = new Label();
            label5 = new Label();
            tableLayoutPanel2 = new TableLayoutPanel();
            btNext = new Button();
            ppcMain = new PanelPageControl();
            pnErrorInHelp = new Panel();
            lbHelpDescr = new Label();
            lbHelp = new Label();
            tableLayoutPanel3 = new TableLayoutPanel();
            btToHelp = new Button();
            sep = new Label();
            preSep = new Label();
            pnLogo = new Panel();
            pictureBox8 = new PictureBox();
            miCopyMail = new ToolStripMenuItem();
            menuCopy = new ContextMenuStrip(components);
            pnExistError.SuspendLayout();
            pnExistDescr.SuspendLayout();
            pnHistory.SuspendLayout();
            pnSend.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            pnNewError.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ppcMain.SuspendLayout();
            pnErrorInHelp.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            pnLogo.SuspendLayout();
            ((ISupportInitialize)pictureBox8).BeginInit();
            menuCopy.SuspendLayout();
            SuspendLayout();
            // 
            // pnExistError
            // 
            pnExistError.Controls.Add(pnExistDescr);
            pnExistError.Controls.Add(label8);
            pnExistError.Controls.Add(pnHistory);
            pnExistError.Dock = DockStyle.Fill;
            pnExistError.Location = new Point(0, 0);
            pnExistError.Name = "pnExistError";
            pnExistError.Size = new Size(510, 271);
            pnExistError.TabIndex = 0;
            // 
            // pnExistDescr
            // 
            pnExistDescr.AutoScroll = true;
            pnExistDescr.Controls.Add(lbExistDescr);
            pnExistDescr.Dock = DockStyle.Fill;
            pnExistDescr.Location = new Point(0, 50);
            pnExistDescr.Name = "pnExistDescr";
            pnExistDescr.Size = new Size(510, 175);
            pnExistDescr.TabIndex = 24;
            // 
            // lbExistDescr
            // 
            lbExistDescr.Dock = DockStyle.Fill;
            lbExistDescr.ForeColor = Color.DimGray;
            lbExistDescr.ImageAlign = ContentAlignment.MiddleLeft;
            lbExistDescr.Location = new Point(0, 0);
            lbExistDescr.Margin = new Padding(0);
            lbExistDescr.Name = "lbExistDescr";
            lbExistDescr.Padding = new Padding(15, 5, 15, 5);
            lbExistDescr.Size = new Size(510, 175);
            lbExistDescr.TabIndex = 20;
            lbExistDescr.Text = "Версия StatUs: 4.0.0";
            // 
            // label8
            // 
            label8.Dock = DockStyle.Top;
            label8.Font = new Font("Segoe UI Semibold", 13F, FontStyle.Bold);
            label8.ForeColor = Color.FromArgb(100, 200, 100);
            label8.ImageAlign = ContentAlignment.MiddleLeft;
            label8.Location = new Point(0, 0);
            label8.Margin = new Padding(0);
            label8.Name = "label8";
            label8.Padding = new Padding(15, 5, 5, 5);
            label8.Size = new Size(510, 50);
            label8.TabIndex = 22;
            label8.Text = "Возникла известная проблема в работе программы";
            label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnHistory
            // 
            pnHistory.ColumnCount = 3;
            pnHistory.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 47F));
            pnHistory.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            pnHistory.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 47F));
            pnHistory.Controls.Add(btHistory, 1, 0);
            pnHistory.Dock = DockStyle.Bottom;
            pnHistory.Location = new Point(0, 225);
            pnHistory.Name = "pnHistory";
            pnHistory.RowCount = 1;
            pnHistory.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            pnHistory.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            pnHistory.Size = new Size(510, 46);
            pnHistory.TabIndex = 23;
            // 
            // btHistory
            // 
            btHistory.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btHistory.BackColor = Color.White;
            btHistory.Dock = DockStyle.Fill;
            btHistory.FlatAppearance.BorderColor = Color.LightSkyBlue;
            btHistory.FlatAppearance.MouseDownBackColor = Color.LightSkyBlue;
            btHistory.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            btHistory.FlatStyle = FlatStyle.Flat;
            btHistory.ForeColor = Color.FromArgb(0, 100, 200);
            btHistory.Location = new Point(50, 3);
            btHistory.Name = "btHistory";
            btHistory.Size = new Size(410, 40);
            btHistory.TabIndex = 12;
            btHistory.Text = "Открыть историю версий";
            btHistory.UseVisualStyleBackColor = false;
            btHistory.Click += new EventHandler(BtHistory_Click);
            // 
            // pnSend
            // 
            pnSend.Controls.Add(label2);
            pnSend.Controls.Add(tableLayoutPanel1);
            pnSend.Controls.Add(label4);
            pnSend.Dock = DockStyle.Fill;
            pnSend.Location = new Point(0, 0);
            pnSend.Name = "pnSend";
            pnSend.Size = new Size(510, 271);
            pnSend.TabIndex = 0;
            // 
            // label2
            // 
            label2.Dock = DockStyle.Fill;
            label2.Font = new Font("Segoe UI", 11F);
            label2.ForeColor = Color.DimGray;
            label2.Location = new Point(0, 50);
            label2.Margin = new Padding(0);
            label2.Name = "label2";
            label2.Padding = new Padding(47, 0, 5, 0);
            label2.Size = new Size(510, 121);
            label2.TabIndex = 1;
            label2.Text = "Для вложения будут автоматически сгенерированы файлы:\r\n- файл с расчетом\r\n- файлы с настройками \r\n- журнал последних событий\r\n- скриншот экрана";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 47F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 47F));
            tableLayoutPanel1.Controls.Add(btOutlookHelp, 2, 0);
            tableLayoutPanel1.Controls.Add(btOtherHelp, 2, 1);
            tableLayoutPanel1.Controls.Add(btSendOther, 1, 1);
            tableLayoutPanel1.Controls.Add(btSendByOutlook, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Bottom;
            tableLayoutPanel1.Location = new Point(0, 171);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(3);
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new Size(510, 100);
            tableLayoutPanel1.TabIndex = 25;
            // 
            // btOutlookHelp
            // 
            btOutlookHelp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btOutlookHelp.BackColor = Color.White;
            btOutlookHelp.Dock = DockStyle.Fill;
            btOutlookHelp.FlatAppearance.BorderColor = Color.LightSkyBlue;
            btOutlookHelp.FlatAppearance.BorderSize = 0;
            btOutlookHelp.FlatAppearance.MouseDownBackColor = Color.LightSkyBlue;
            btOutlookHelp.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            btOutlookHelp.FlatStyle = FlatStyle.Flat;
            btOutlookHelp.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            btOutlookHelp.ForeColor = Color.FromArgb(0, 100, 200);
            btOutlookHelp.Image = Resources.Help;
            btOutlookHelp.Location = new Point(463, 6);
            btOutlookHelp.Name = "btOutlookHelp";
            btOutlookHelp.Padding = new Padding(5);
            btOutlookHelp.Size = new Size(41, 41);
            btOutlookHelp.TabIndex = 3;
            btOutlookHelp.UseVisualStyleBackColor = false;
            btOutlookHelp.Click += new EventHandler(BtOutlookHelp_Click);
            // 
            // btOtherHelp
            // 
            btOtherHelp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btOtherHelp.BackColor = Color.White;
            btOtherHelp.Dock = DockStyle.Fill;
            btOtherHelp.FlatAppearance.BorderColor = Color.LightSkyBlue;
            btOtherHelp.FlatAppearance.BorderSize = 0;
            btOtherHelp.FlatAppearance.MouseDownBackColor = Color.LightSkyBlue;
            btOtherHelp.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            btOtherHelp.FlatStyle = FlatStyle.Flat;
            btOtherHelp.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            btOtherHelp.ForeColor = Color.FromArgb(0, 100, 200);
            btOtherHelp.Image = Resources.Help;
            btOtherHelp.Location = new Point(463, 53);
            btOtherHelp.Name = "btOtherHelp";
            btOtherHelp.Padding = new Padding(5);
            btOtherHelp.Size = new Size(41, 41);
            btOtherHelp.TabIndex = 4;
            btOtherHelp.UseVisualStyleBackColor = false;
            btOtherHelp.Click += new EventHandler(BtOtherHelp_Click);
            // 
            // btSendOther
            // 
            btSendOther.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btSendOther.BackColor = Color.White;
            btSendOther.Dock = DockStyle.Fill;
            btSendOther.FlatAppearance.BorderColor = Color.LightSkyBlue;
            btSendOther.FlatAppearance.MouseDownBackColor = Color.LightSkyBlue;
            btSendOther.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            btSendOther.FlatStyle = FlatStyle.Flat;
            btSendOther.ForeColor = Color.FromArgb(0, 100, 200);
            btSendOther.Location = new Point(53, 53);
            btSendOther.Name = "btSendOther";
            btSendOther.Size = new Size(404, 41);
            btSendOther.TabIndex = 3;
            btSendOther.Text = "Отправить другим способом";
            btSendOther.UseVisualStyleBackColor = false;
            btSendOther.Click += new EventHandler(btSendOther_Click);
            // 
            // btSendByOutlook
            // 
            btSendByOutlook.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btSendByOutlook.BackColor = Color.White;
            btSendByOutlook.Dock = DockStyle.Fill;
            btSendByOutlook.FlatAppearance.BorderColor = Color.LightSkyBlue;
            btSendByOutlook.FlatAppearance.MouseDownBackColor = Color.LightSkyBlue;
            btSendByOutlook.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            btSendByOutlook.FlatStyle = FlatStyle.Flat;
            btSendByOutlook.ForeColor = Color.FromArgb(0, 100, 200);
            btSendByOutlook.Location = new Point(53, 6);
            btSendByOutlook.Name = "btSendByOutlook";
            btSendByOutlook.Size = new Size(404, 41);
            btSendByOutlook.TabIndex = 2;
            btSendByOutlook.Text = "Оправить при помощи Outlook";
            btSendByOutlook.UseVisualStyleBackColor = false;
            btSendByOutlook.Click += new EventHandler(btSendByOutlook_Click);
            // 
            // label4
            // 
            label4.Dock = DockStyle.Top;
            label4.Font = new Font("Segoe UI Semibold", 13F, FontStyle.Bold);
            label4.ForeColor = Color.FromArgb(0, 100, 200);
            label4.ImageAlign = ContentAlignment.MiddleLeft;
            label4.Location = new Point(0, 0);
            label4.Margin = new Padding(0);
            label4.Name = "label4";
            label4.Size = new Size(510, 50);
            label4.TabIndex = 9;
            label4.Text = "Отправка письма в службу поддержки";
            label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pnNewError
            // 
            pnNewError.Controls.Add(lbEx);
            pnNewError.Controls.Add(label6);
            pnNewError.Controls.Add(label5);
            pnNewError.Controls.Add(tableLayoutPanel2);
            pnNewError.Dock = DockStyle.Fill;
            pnNewError.Location = new Point(0, 0);
            pnNewError.Name = "pnNewError";
            pnNewError.Size = new Size(510, 271);
            pnNewError.TabIndex = 0;
            // 
            // lbEx
            // 
            lbEx.Dock = DockStyle.Fill;
            lbEx.ForeColor = Color.DimGray;
            lbEx.ImageAlign = ContentAlignment.MiddleLeft;
            lbEx.Location = new Point(0, 50);
            lbEx.Margin = new Padding(0);
            lbEx.Name = "lbEx";
            lbEx.Padding = new Padding(15, 5, 15, 5);
            lbEx.Size = new Size(510, 125);
            lbEx.TabIndex = 14;
            lbEx.Text = "Версия StatUs: 4.0.0";
            lbEx.TextAlign = ContentAlignment.TopCenter;
            // 
            // label6
            // 
            label6.Dock = DockStyle.Top;
            label6.Font = new Font("Segoe UI Semibold", 13F, FontStyle.Bold);
            label6.ForeColor = Color.FromArgb(200, 0, 50);
            label6.ImageAlign = ContentAlignment.MiddleLeft;
            label6.Location = new Point(0, 0);
            label6.Margin = new Padding(0);
            label6.Name = "label6";
            label6.Padding = new Padding(5);
            label6.Size = new Size(510, 50);
            label6.TabIndex = 16;
            label6.Text = "Возникла неизвестная проблема в работе программы";
            label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            label5.Dock = DockStyle.Bottom;
            label5.ForeColor = Color.DimGray;
            label5.ImageAlign = ContentAlignment.MiddleLeft;
            label5.Location = new Point(0, 175);
            label5.Margin = new Padding(0);
            label5.Name = "label5";
            label5.Padding = new Padding(6, 0, 6, 6);
            label5.Size = new Size(510, 50);
            label5.TabIndex = 11;
            label5.Text = "Нажмите 'Далее' чтобы составить автоматическое письмо в службу поддержки";
            label5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 47F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 47F));
            tableLayoutPanel2.Controls.Add(btNext, 1, 0);
            tableLayoutPanel2.Dock = DockStyle.Bottom;
            tableLayoutPanel2.Location = new Point(0, 225);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new Size(510, 46);
            tableLayoutPanel2.TabIndex = 17;
            // 
            // btNext
            // 
            btNext.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btNext.BackColor = Color.White;
            btNext.Dock = DockStyle.Fill;
            btNext.FlatAppearance.BorderColor = Color.LightSkyBlue;
            btNext.FlatAppearance.MouseDownBackColor = Color.LightSkyBlue;
            btNext.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            btNext.FlatStyle = FlatStyle.Flat;
            btNext.ForeColor = Color.FromArgb(0, 100, 200);
            btNext.Location = new Point(50, 3);
            btNext.Name = "btNext";
            btNext.Size = new Size(410, 40);
            btNext.TabIndex = 12;
            btNext.Text = "Далее";
            btNext.UseVisualStyleBackColor = false;
            btNext.Click += new EventHandler(BtNext_Click);
            // 
            // ppcMain
            // 
            ppcMain.Controls.Add(pnExistError);
            ppcMain.Dock = DockStyle.Fill;
            ppcMain.Location = new Point(20, 59);
            ppcMain.Name = "ppcMain";
            ppcMain.PanelPages = new Panel[] { pnErrorInHelp, pnExistError, pnNewError, pnSend };
            ppcMain.SelectedIndex = 1;
            ppcMain.SelectedPanel = pnExistError;
            ppcMain.Size = new Size(510, 271);
            ppcMain.TabIndex = 24;
            // 
            // pnErrorInHelp
            // 
            pnErrorInHelp.Controls.Add(lbHelpDescr);
            pnErrorInHelp.Controls.Add(lbHelp);
            pnErrorInHelp.Controls.Add(tableLayoutPanel3);
            pnErrorInHelp.Dock = DockStyle.Fill;
            pnErrorInHelp.Location = new Point(0, 0);
            pnErrorInHelp.Name = "pnErrorInHelp";
            pnErrorInHelp.Size = new Size(510, 271);
            pnErrorInHelp.TabIndex = 0;
            // 
            // lbHelpDescr
            // 
            lbHelpDescr.Dock = DockStyle.Fill;
            lbHelpDescr.ForeColor = Color.DimGray;
            lbHelpDescr.ImageAlign = ContentAlignment.MiddleLeft;
            lbHelpDescr.Location = new Point(0, 50);
            lbHelpDescr.Margin = new Padding(0);
            lbHelpDescr.Name = "lbHelpDescr";
            lbHelpDescr.Padding = new Padding(15, 5, 15, 5);
            lbHelpDescr.Size = new Size(510, 175);
            lbHelpDescr.TabIndex = 25;
            lbHelpDescr.Text = "Для просмотра возможных решений нажмите\r\n'Перейти к справке'";
            lbHelpDescr.TextAlign = ContentAlignment.TopCenter;
            // 
            // lbHelp
            // 
            lbHelp.Dock = DockStyle.Top;
            lbHelp.Font = new Font("Segoe UI Semibold", 13F, FontStyle.Bold);
            lbHelp.ForeColor = Color.FromArgb(100, 200, 100);
            lbHelp.ImageAlign = ContentAlignment.MiddleLeft;
            lbHelp.Location = new Point(0, 0);
            lbHelp.Margin = new Padding(0);
            lbHelp.Name = "lbHelp";
            lbHelp.Padding = new Padding(15, 5, 5, 5);
            lbHelp.Size = new Size(510, 50);
            lbHelp.TabIndex = 27;
            lbHelp.Text = "Возникла известная проблема";
            lbHelp.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 47F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 47F));
            tableLayoutPanel3.Controls.Add(btToHelp, 1, 0);
            tableLayoutPanel3.Dock = DockStyle.Bottom;
            tableLayoutPanel3.Location = new Point(0, 225);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.Size = new Size(510, 46);
            tableLayoutPanel3.TabIndex = 28;
            // 
            // btToHelp
            // 
            btToHelp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            btToHelp.BackColor = Color.White;
            btToHelp.Dock = DockStyle.Fill;
            btToHelp.FlatAppearance.BorderColor = Color.LightSkyBlue;
            btToHelp.FlatAppearance.MouseDownBackColor = Color.LightSkyBlue;
            btToHelp.FlatAppearance.MouseOverBackColor = Color.AliceBlue;
            btToHelp.FlatStyle = FlatStyle.Flat;
            btToHelp.ForeColor = Color.FromArgb(0, 100, 200);
            btToHelp.Location = new Point(50, 3);
            btToHelp.Name = "btToHelp";
            btToHelp.Size = new Size(410, 40);
            btToHelp.TabIndex = 12;
            btToHelp.Text = "Перейти к справке";
            btToHelp.UseVisualStyleBackColor = false;
            btToHelp.Click += new EventHandler(BtToHelp_Click);
            // 
            // sep
            // 
            sep.BackColor = Color.DarkGray;
            sep.Dock = DockStyle.Top;
            sep.Location = new Point(20, 58);
            sep.Margin = new Padding(0);
            sep.Name = "sep";
            sep.Size = new Size(510, 1);
            sep.TabIndex = 30;
            // 
            // preSep
            // 
            preSep.Dock = DockStyle.Top;
            preSep.Location = new Point(20, 55);
            preSep.Margin = new Padding(0);
            preSep.Name = "preSep";
            preSep.Size = new Size(510, 3);
            preSep.TabIndex = 29;
            // 
            // pnLogo
            // 
            pnLogo.Controls.Add(pictureBox8);
            pnLogo.Dock = DockStyle.Top;
            pnLogo.Location = new Point(20, 5);
            pnLogo.Name = "pnLogo";
            pnLogo.Size = new Size(510, 50);
            pnLogo.TabIndex = 26;
            // 
            // pictureBox8
            // 
            pictureBox8.Dock = DockStyle.Fill;
            pictureBox8.Image = Resources.StatUsWhiteLogo;
            pictureBox8.Location = new Point(0, 0);
            pictureBox8.Margin = new Padding(4);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new Size(510, 50);
            pictureBox8.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox8.TabIndex = 13;
            pictureBox8.TabStop = false;
            // 
            // miCopyMail
            // 
            miCopyMail.Name = "miCopyMail";
            miCopyMail.Size = new Size(385, 22);
            miCopyMail.Text = "Скопировать адрес электронной почты в буфер обмена";
            miCopyMail.Click += new EventHandler(miCopyMail_Click);
            // 
            // menuCopy
            // 
            menuCopy.ImageScalingSize = new Size(20, 20);
            menuCopy.Items.AddRange(new ToolStripItem[] { miCopyMail });
            menuCopy.Name = "menuCopy";
            menuCopy.Size = new Size(386, 26);
            // 
            // ErrorForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(550, 350);
            Controls.Add(ppcMain);
            Controls.Add(sep);
            Controls.Add(preSep);
            Controls.Add(pnLogo);
            Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 204);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Margin = new Padding(3, 4, 3, 4);
            Name = "ErrorForm";
            Padding = new Padding(20, 5, 20, 20);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Произошла ошибка";
            FormClosing += new FormClosingEventHandler(ErrorForm_FormClosing);
            KeyDown += new KeyEventHandler(ErrorForm_KeyDown);
            pnExistError.ResumeLayout(false);
            pnExistDescr.ResumeLayout(false);
            pnHistory.ResumeLayout(false);
            pnSend.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            pnNewError.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            ppcMain.ResumeLayout(false);
            pnErrorInHelp.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            pnLogo.ResumeLayout(false);
            ((ISupportInitialize)pictureBox8).EndInit();
            menuCopy.ResumeLayout(false);
            ResumeLayout(false);
        }

        private IContainer components;
        private Panel pnExistError;
        private Panel pnSend;
        private Label label2;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btOutlookHelp;
        private Button btOtherHelp;
        private Button btSendOther;
        private Button btSendByOutlook;
        private Label label4;
        private Panel pnNewError;
        private Label lbEx;
        private Label label6;
        private Label label5;
        private TableLayoutPanel tableLayoutPanel2;
        private Button btNext;
        private PanelPageControl ppcMain;
        private ToolStripMenuItem miCopyMail;
        private ContextMenuStrip menuCopy;
        private Label lbExistDescr;
        private Label label8;
        private TableLayoutPanel pnHistory;
        private Button btHistory;
        private Panel pnErrorInHelp;
        private Label lbHelpDescr;
        private Label lbHelp;
        private TableLayoutPanel tableLayoutPanel3;
        private Button btToHelp;
        private Panel pnLogo;
        private PictureBox pictureBox8;
        private Label sep;
        private Label preSep;
        private Panel pnExistDescr;
    }
}
