/*
 * Shows exceptions to the user in an error window and offers ways to save files into a folder the
 * error form chooses. Report is the single entry point. Each overload or wrapper only builds a
 * save callback and passes it to Report. Report first drops anything in NoShow. NoBugException and
 * license errors get a short message box instead of the error form. Every other non-null exception
 * is recorded in Already, so a repeat can be detected and silenced. Both lists are static and live
 * for the whole process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelteRio;
using MelteRio.BL;
using MelteRio.UI;

namespace StatUs.UI.Services
{
    public class BugService
    {
        private const bool IsDebug = false;
        /// <summary>
        /// Exceptions already shown in this process. Entries are matched with the Equals method
        /// below, not by reference, so a fresh instance of the same error counts as a repeat.
        /// </summary>
        public static List<Exception> Already { get; } = new List<Exception>();
        /// <summary>
        /// Exceptions the user chose not to see again. Report returns at once for any match, before
        /// every other branch.
        /// </summary>
        public static List<Exception> NoShow { get; } = new List<Exception>();
        /// <summary>
        /// Сгенерировать окно для показа ошибок
        /// </summary>
        public static void Report(IWin32Window form, Exception ex, Action<string> saveFile = null)
        {
            try
            {
                // A null exception never matches, because only non-null exceptions reach either
                // list. ReportByHand passes null, so it goes past every branch straight to the
                // error form.
                if (NoShow.Any(e => Equals(e, ex)))
                {
                    return;
                }

                // Errors of this kind skip the error form and the repeat tracking. With a
                // non-empty HelpUrl, the user is asked a yes/no question and the link opens only
                // on Yes.
                if (ex is NoBugException noBugException)
                {
                    if (StringMethods.NoEmpty(noBugException.HelpUrl))
                    {
                        if (MessageService.Question(ex.Message, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            Process.Start(noBugException.HelpUrl);
                        }
                    }
                    else
                    {
                        MessageService.Error(ex.Message);
                    }
                    return;
                }
                else if (ex is LicenseException || (ex?.InnerException is LicenseException))
                {
                    MessageService.Error(ex);
                    return;
                }


                // A repeat asks whether to keep showing it. Answering No moves the exception into
                // NoShow and skips the form. Answering Yes shows the form again, and nothing
                // further is added to Already.
                if (Already.Any(e => Equals(e, ex)))
                {
                    var text = "Возникла ошибка, которая уже возникала в текущей сессии приложения\n" +
                    "Возможно, происходит зацикливание ошибки.\n" +
                    "Рекомендуется отменить последнее действие и сохранить файл.\n\n" +
                    "Продолжать показывать сообщения о выявленной ошибке?";

                    if (MessageService.Question(text, MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        NoShow.Add(ex);
                        return;
                    }
                }
                else if (ex != null)
                {
                    Already.Add(ex);
                }

                // The save callback and the exception go to the error form together. The form is
                // modal to the given owner when there is one.
                using (var frm = new Views.FrmError())
                {
                    frm.Init(saveFile, ex);

                    if (form != null)
                    {
                        frm.ShowDialog(form);
                    }
                    else
                    {
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure while reporting is shown as a plain error box rather than passed
                // back to the caller.
                MessageService.Error(e);
            }
        }
        public static void Report(IWin32Window form, Exception ex, Func<MelteRio.UI.StatUsFile> getFile)
        {
            // The save callback takes a folder and writes the file returned by getFile there. The
            // name is the file's own name with its extension replaced by the extension of
            // DocumentInfoCalculationFile. For example, FileName "C:\w\plan.old" and folder
            // "D:\out" give "D:\out\plan" plus that extension. getFile runs only when the callback
            // runs, so the file saved is the one current at that moment.
            Report(form, ex, dir =>
            {
                try
                {
                    if (getFile is null)
                    {
                        return;
                    }
                    var file = getFile();
                    // имя расширения
                    var fileName = Path.GetFileNameWithoutExtension(file.FileName);
                    var ext = new MelteRio.Data.DocumentInfoCalculationFile().Ext;
                    var fullName = Path.Combine(dir, fileName + ext);
                    // сохранение в файл
                    MelteRio.Services.BinarySerializer.Save(fullName, file);
                }
                catch (Exception e)
                {
                    MessageService.Error(e);
                }
            }
            );
        }
        public static void ReportByHand(IWin32Window form, MelteRio.UI.StatUsFile file)
        {
            // Same save as above, but with an already obtained file and a null exception. The form
            // opens without passing through the repeat checks.
            Report(form, null, dir =>
            {
                try
                {
                    if (file is null)
                    {
                        return;
                    }

                    //имя расширения
                    var fileName = Path.GetFileNameWithoutExtension(file.FileName);
                    var ext = new MelteRio.Data.DocumentInfoCalculationFile().Ext;
                    var fullName = Path.Combine(dir, fileName + ext);
                    // сохранение в файл
                    MelteRio.Services.BinarySerializer.Save(fullName, file);
                }
                catch (Exception e)
                {
                    MessageService.Error(e);
                }
            }
            );
        }
        public static void ReportByOpenFile(IWin32Window form, Exception ex, params string[] files)
        {
            // Copies each given path into the chosen folder under its own file name, overwriting
            // an existing copy.
            Report(form, ex, dir =>
            {
                try
                {
                    if (files is null)
                    {
                        return;
                    }
                    foreach (var file in files)
                    {
                        var dataFileName = Path.GetFileName(file);

                        // Skips paths whose file name part is empty, such as a path ending in a
                        // separator. Since the try wraps the whole loop, one failed copy stops the
                        // remaining files.
                        if (StringMethods.IsEmpty(dataFileName))
                        {
                            continue;
                        }

                        var dataDestinationPath = Path.Combine(dir, dataFileName);
                        File.Copy(file, dataDestinationPath, true);
                    }
                }
                catch (Exception e)
                {
                    MessageService.Error(e);
                }
            }
            );
        }
        /// <summary>
        /// Two exceptions count as equal when type, message and stack trace match and their inner
        /// exceptions are equal by this same rule, applied recursively down the chain. The Type and
        /// string comparisons resolve to object.Equals, because those arguments are not exceptions.
        /// </summary>
        public static bool Equals(Exception x, Exception y)
        {
            if (x == null && y == null)
                return true;
            else if (x == null || y == null)
                return false;
            else if (!Equals(x.GetType(), y.GetType()))
                return false;
            else if (!Equals(x.Message, y.Message))
                return false;
            else if (!Equals(x.StackTrace, y.StackTrace))
                return false;
            else if (!Equals(x.InnerException, y.InnerException))
                return false;
            else
                return true;
        }
    }
}
