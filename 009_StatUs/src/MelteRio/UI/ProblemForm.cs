/*
 * Builds an error-report dialog that gathers a support package after a failure and offers two ways
 * to pass it on. The constructor takes a screenshot, composes a log from the Windows and Office
 * versions plus the exception chain, and fixes every output path under the user's documents
 * folder. Either button first runs GenPackage, which zips the local data folder, saves the
 * serialized file when one was given and writes the log. The Outlook button then attaches these
 * files to a new mail and displays it, while the manual button opens the output folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using System.Runtime.InteropServices;
using MelteRio.Services;
using System.Diagnostics;
using System.IO.Compression;
using System.Text.RegularExpressions;
using MelteRio.UI.Properties;
using System.Drawing;
using Exception = System.Exception;

namespace MelteRio.UI
{
    public class ProblemForm : NoBorderForm
    {
        /// <summary>
        /// Every handler passes caught exceptions here together with isDebug, so errors inside the
        /// dialog are reported instead of escaping.
        /// </summary>
        IMessageService messageService = new MessageService();
        MelteRio.Services.BinarySerializer serializer = new MelteRio.Services.BinarySerializer();

        /// <summary>
        /// Output folder for the package; settingsPath, screenPath, logPath and filePath all sit
        /// inside it, and the manual button opens it.
        /// </summary>
        readonly string docPath;
        readonly string log;
        readonly string logPath;
        readonly StatUsFile file;
        readonly string fileName;
        /// <summary>
        /// Set only when file is non-null, and it keeps only the name part of fileName, so
        /// "C:\data\calc.sts" becomes docPath\calc.sts.
        /// </summary>
        readonly string filePath;
        /// <summary>
        /// Source tree that is copied into tempPath and zipped into settingsPath on each package
        /// build.
        /// </summary>
        readonly string fromPath;
        readonly string tempPath;
        readonly string settingsPath;
        readonly string screenPath;
        readonly bool isDebug;

        /// <summary>
        /// True while the constructor or the TextChanged handler writes to tbSendByHand, so that
        /// handler returns early instead of re-entering itself.
        /// </summary>
        bool updating = true;

        /// <summary>
        /// The form is built first, so a failing step is reported and the form still shows; fields
        /// after a failing step stay null. The updating flag starts true, so the designer's Text
        /// assignment does not trigger the TextChanged handler.
        /// </summary>
        public ProblemForm(StatUsFile file, string fileName, Exception ex)
        {
            try
            {
                InitializeComponent();

                string appData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                fromPath = Path.Combine(appData, "MelteRio");
                tempPath = Path.Combine(appData, @"Temp\MelteRio");
                docPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"MelteRio");
                // The package's files replace those of an earlier failure; other files in this
                // folder are left untouched.
                Directory.CreateDirectory(docPath);
                settingsPath = Path.Combine(docPath, @"Настройки StatUs.zip");
                screenPath = Path.Combine(docPath, @"Снимок экрана StatUs.png");
                logPath = Path.Combine(docPath, @"Журнал событий StatUs.txt");

                // The screenshot is taken before the dialog is shown. It covers the primary
                // screen only.
                CreateScreenShot();

                // Composed once here; GenPackage writes this same text to logPath each time a
                // button is pressed.
                log =
                    "Windows: " + MelteRio.BL.AppHelper.GetOSVersion() + "\n" +
                    "MS Office: " + MelteRio.Services.GettingOfficeVersion.GetVersion() + "\n" +
                    GetLog(ex);

                this.file = file;
                this.fileName = fileName;

                // With a null file, filePath stays null, and both GenPackage and the Outlook
                // handler skip the calculation file.
                if (file != null)
                {
                    filePath = Path.Combine(docPath, Path.GetFileName(fileName));
                }

                // Colors the address in the designer's text; updating is still true, so the text
                // edits do not reach the TextChanged handler.
                PaintEmail();

                IntPtr instance;
                IntPtr icon;

                // The icon is taken from a system library by resource number and replaces the
                // designer's title image; an exception here is caught below and the designer image
                // remains.
                instance = LoadLibrary("imageres.dll");
                icon = LoadIcon(instance, 98);

                lbTitle.Image = System.Drawing.Icon.FromHandle(icon).ToBitmap();
            }
            catch (Exception ex2)
            {
                messageService.ReportException(ex2, isDebug);
            }
            finally
            {
                // Cleared whatever happened above, so later user edits reach the TextChanged
                // handler.
                updating = false;
            }
        }

        /// <summary>
        /// Writes type, HResult, message and stack trace, then recurses into InnerException, so a
        /// two-exception chain gives two blocks, outer first, each starting with a newline.
        /// </summary>
        private string GetLog(Exception ex)
        {
            string res = $"\n{ex.GetType()}\n" +
                   $"HResult: {ex.HResult}\n" +
                   $"{ex.Message}\n" +
                   $"{ex.StackTrace}\n";
            if (ex.InnerException != null)
            {
                res += GetLog(ex.InnerException);
            }
            return res;
        }

        /// <summary>
        /// Any user edit is undone: the whole text is replaced by a fixed instruction text and the
        /// address is recolored, so the box keeps its content while still allowing selection and
        /// the context menu.
        /// </summary>
        private void tbSendByHand_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (updating)
                {
                    return;
                }

                updating = true;
                tbSendByHand.Text = "По нажатию откроется папка с сформированным пакетом документов.\nПисьмо с прикрепленным пакетом документов необходимо отправить на адрес support@helpdesk.example самостоятельно.\nПри необходимости опишите, пожалуйста, в тексте письма в каких случаях возникает ошибка.";

                PaintEmail();
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
            finally
            {
                updating = false;
            }
        }

        private void PaintEmail()
        {
            try
            {
                var linkParser = new Regex(@"support@helpdesk.example");
                // Each match is selected and recolored in turn; resetting the selection length
                // afterwards leaves no visible highlight.
                foreach (var match in linkParser.Matches(tbSendByHand.Text))
                {
                    tbSendByHand.Select(((Match)match).Index, ((Match)match).Length);
                    tbSendByHand.SelectionColor = System.Drawing.Color.FromArgb(0, 100, 200);
                }
                tbSendByHand.SelectionLength = 0;
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        private void miCopyMail_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("support@helpdesk.example");
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        private void GenPackage()
        {
            try
            {
                // The temp folder is emptied first because CopyDirectory does not overwrite, so
                // leftovers from an earlier run would make copies fail.
                if (Directory.Exists(tempPath))
                {
                    Directory.Delete(tempPath, true);
                }
                Directory.CreateDirectory(tempPath);
                CopyDirectory(fromPath, tempPath);

                // ZipFile.CreateFromDirectory throws if the archive already exists, hence the
                // delete.
                if (File.Exists(settingsPath))
                {
                    File.Delete(settingsPath);
                }

                ZipFile.CreateFromDirectory(tempPath, settingsPath);
                Directory.Delete(tempPath, true);

                if (file != null)
                {
                    if (File.Exists(filePath))
                    {
                        File.Delete(filePath);
                    }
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
                // The bitmap has the primary screen's size and is filled from screen origin (0,0);
                // saving overwrites any earlier screenshot.
                using (Bitmap screenShot = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height))
                {
                    Graphics graph = Graphics.FromImage(screenShot);
                    graph.CopyFromScreen(0, 0, 0, 0, screenShot.Size);
                    screenShot.Save(screenPath, System.Drawing.Imaging.ImageFormat.Png);
                }
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Copies files first, then each subfolder into a same-named subfolder. A failure is
        /// reported and ends only the current level, so the parent call carries on with its
        /// remaining subfolders.
        /// </summary>
        private void CopyDirectory(string fromDir, string toDir)
        {
            try
            {
                if (!Directory.Exists(toDir))
                {
                    Directory.CreateDirectory(toDir);
                }
                foreach (string str in Directory.GetFiles(fromDir))
                {
                    File.Copy(str, Path.Combine(toDir, Path.GetFileName(str)));
                }
                foreach (string dir in Directory.GetDirectories(fromDir))
                {
                    CopyDirectory(dir, Path.Combine(toDir, Path.GetFileName(dir)));
                }
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        private void btSendByOutlook_Click(object sender, EventArgs e)
        {
            try
            {
                // GenPackage reports its own errors and returns normally, so the mail is still
                // built; attaching a file that was not written throws and is reported below.
                GenPackage();

                Microsoft.Office.Interop.Outlook.Application app = new Microsoft.Office.Interop.Outlook.Application();
                MailItem mail = (MailItem)app.CreateItem(OlItemType.olMailItem);
                mail.Body = "Добрый день!\nПри работе в программе возникла ошибка.\nПрошу помочь решить проблему.";
                if (file != null)
                {
                    mail.Attachments.Add(filePath);
                }
                // Attachments go in this order: calculation file, screenshot, log, settings
                // archive.
                mail.Attachments.Add(screenPath);
                mail.Attachments.Add(logPath);
                mail.Attachments.Add(settingsPath);
                mail.Subject = "Ошибка StatUs";
                mail.Recipients.Add("support@helpdesk.example").Resolve();
                // Opens the mail for the user to edit and send; nothing is sent from here.
                mail.Display();
                mail = null;
                app = null;
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        private void btSendByHand_Click(object sender, EventArgs e)
        {
            try
            {
                GenPackage();
                // Opens the output folder in the shell so the user can attach the files by hand.
                Process.Start(docPath);
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        #region InitializeComponent and Variables

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btSendByOutlook;
        private System.Windows.Forms.Button btSendByHand;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RichTextBox tbSendByHand;
        private System.Windows.Forms.ContextMenuStrip menuCopy;
        private System.Windows.Forms.ToolStripMenuItem miCopyMail;

        /// <summary>
        /// Controls docked to the top stack in reverse of their Controls.Add order, so the logo
        /// ends up first and the rich text box, added first with Fill, takes the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProblemForm));
            lbTitle = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            btSendByOutlook = new System.Windows.Forms.Button();
            btSendByHand = new System.Windows.Forms.Button();
            label3 = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label4 = new System.Windows.Forms.Label();
            tbSendByHand = new System.Windows.Forms.RichTextBox();
            menuCopy = new System.Windows.Forms.ContextMenuStrip(components);
            miCopyMail = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            menuCopy.SuspendLayout();
            SuspendLayout();
            //
            // lbTitle
            //
            lbTitle.Dock = System.Windows.Forms.DockStyle.Top;
            lbTitle.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            lbTitle.ForeColor = System.Drawing.Color.FromArgb(0, 100, 200);
            lbTitle.Image = Resources.Close32;
            lbTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbTitle.Location = new System.Drawing.Point(20, 70);
            lbTitle.Margin = new System.Windows.Forms.Padding(0);
            lbTitle.Name = "lbTitle";
            lbTitle.Padding = new System.Windows.Forms.Padding(5);
            lbTitle.Size = new System.Drawing.Size(494, 40);
            lbTitle.TabIndex = 0;
            lbTitle.Text = "Произошла одна или несколько ошибок";
            lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label2
            //
            label2.Dock = System.Windows.Forms.DockStyle.Top;
            label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            label2.ForeColor = System.Drawing.Color.Black;
            label2.Location = new System.Drawing.Point(20, 110);
            label2.Margin = new System.Windows.Forms.Padding(0);
            label2.Name = "label2";
            label2.Padding = new System.Windows.Forms.Padding(5);
            label2.Size = new System.Drawing.Size(494, 110);
            label2.TabIndex = 1;
            label2.Text = "Будет сформирован необходимый пакет документов:\r\n- файл с расчетом\r\n- файлы с нас" + "тройками пользователя в программе StatUs\r\n- журнал событий в программе StatUs" + "\r\n- скриншот экрана";
            //
            // btSendByOutlook
            //
            btSendByOutlook.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btSendByOutlook.BackColor = System.Drawing.Color.White;
            btSendByOutlook.Dock = System.Windows.Forms.DockStyle.Top;
            btSendByOutlook.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            btSendByOutlook.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            btSendByOutlook.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            btSendByOutlook.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btSendByOutlook.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            btSendByOutlook.ForeColor = System.Drawing.Color.FromArgb(0, 100, 200);
            btSendByOutlook.Location = new System.Drawing.Point(20, 255);
            btSendByOutlook.Name = "btSendByOutlook";
            btSendByOutlook.Padding = new System.Windows.Forms.Padding(5);
            btSendByOutlook.Size = new System.Drawing.Size(494, 50);
            btSendByOutlook.TabIndex = 2;
            btSendByOutlook.Text = "Сформировать письмо при помощи Outlook";
            btSendByOutlook.UseVisualStyleBackColor = false;
            btSendByOutlook.Click += new System.EventHandler(this.btSendByOutlook_Click);
            //
            // btSendByHand
            //
            btSendByHand.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btSendByHand.BackColor = System.Drawing.Color.White;
            btSendByHand.Dock = System.Windows.Forms.DockStyle.Top;
            btSendByHand.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            btSendByHand.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            btSendByHand.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            btSendByHand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btSendByHand.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            btSendByHand.ForeColor = System.Drawing.Color.FromArgb(0, 100, 200);
            btSendByHand.Location = new System.Drawing.Point(20, 385);
            btSendByHand.Name = "btSendByHand";
            btSendByHand.Padding = new System.Windows.Forms.Padding(5);
            btSendByHand.Size = new System.Drawing.Size(494, 50);
            btSendByHand.TabIndex = 3;
            btSendByHand.Text = "Отправить вручную";
            btSendByHand.UseVisualStyleBackColor = false;
            btSendByHand.Click += new System.EventHandler(this.btSendByHand_Click);
            //
            // label3
            //
            label3.Dock = System.Windows.Forms.DockStyle.Top;
            label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            label3.ForeColor = System.Drawing.Color.DimGray;
            label3.Location = new System.Drawing.Point(20, 305);
            label3.Margin = new System.Windows.Forms.Padding(0);
            label3.Name = "label3";
            label3.Padding = new System.Windows.Forms.Padding(5);
            label3.Size = new System.Drawing.Size(494, 80);
            label3.TabIndex = 4;
            label3.Text = "Письмо будет создано и открыто в Outlook автоматически.\r\nПеред отправкой при необ" + "ходимости опишите, пожалуйста, в тексте письма в каких случаях возникает ошибка.";
            //
            // pictureBox1
            //
            pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            pictureBox1.Image = Resources.StatUsWhiteLogo;
            pictureBox1.Location = new System.Drawing.Point(20, 20);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(494, 50);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 5;
            pictureBox1.TabStop = false;
            //
            // label4
            //
            label4.Dock = System.Windows.Forms.DockStyle.Top;
            label4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            label4.ForeColor = System.Drawing.Color.Black;
            label4.Location = new System.Drawing.Point(20, 220);
            label4.Margin = new System.Windows.Forms.Padding(0);
            label4.Name = "label4";
            label4.Padding = new System.Windows.Forms.Padding(5);
            label4.Size = new System.Drawing.Size(494, 35);
            label4.TabIndex = 6;
            label4.Text = "Выберите способ отправки информации разработчику:";
            label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // tbSendByHand
            //
            tbSendByHand.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbSendByHand.ContextMenuStrip = menuCopy;
            tbSendByHand.Cursor = System.Windows.Forms.Cursors.Default;
            tbSendByHand.Dock = System.Windows.Forms.DockStyle.Fill;
            tbSendByHand.ForeColor = System.Drawing.Color.DimGray;
            tbSendByHand.Location = new System.Drawing.Point(20, 435);
            tbSendByHand.Name = "tbSendByHand";
            tbSendByHand.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            tbSendByHand.Size = new System.Drawing.Size(494, 106);
            tbSendByHand.TabIndex = 7;
            tbSendByHand.Text = resources.GetString("tbSendByHand.Text");
            tbSendByHand.TextChanged += new System.EventHandler(this.tbSendByHand_TextChanged);
            //
            // menuCopy
            //
            menuCopy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { miCopyMail });
            menuCopy.Name = "menuCopy";
            menuCopy.Size = new System.Drawing.Size(386, 26);
            //
            // miCopyMail
            //
            miCopyMail.Name = "miCopyMail";
            miCopyMail.Size = new System.Drawing.Size(385, 22);
            miCopyMail.Text = "Скопировать адрес электронной почты в буфер обмена";
            miCopyMail.Click += new System.EventHandler(this.miCopyMail_Click);
            //
            // ProblemForm
            //
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(534, 561);
            Controls.Add(tbSendByHand);
            Controls.Add(btSendByHand);
            Controls.Add(label3);
            Controls.Add(btSendByOutlook);
            Controls.Add(label4);
            Controls.Add(label2);
            Controls.Add(lbTitle);
            Controls.Add(pictureBox1);
            Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "ProblemForm";
            Padding = new System.Windows.Forms.Padding(20);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Произошла ошибка";
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            menuCopy.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// The returned module handle is passed to LoadIcon, which looks up the icon by integer
        /// resource number.
        /// </summary>
        [DllImport("Kernel32.dll", EntryPoint = "LoadLibrary")]
        public static extern IntPtr LoadLibrary(string libName);

        [DllImport("User32.dll", EntryPoint = "LoadIcon")]
        public static extern IntPtr LoadIcon(IntPtr libHandle, int lpIconName);

        #endregion
    }
}
