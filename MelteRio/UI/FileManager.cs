/*
 * Runs file dialogs set up from an IDocumentInfo and decides, for a form that owns a file, whether
 * it may close and how it saves. The closing check asks the user through MessageService and
 * returns true when closing can go ahead. TrySaveFile either saves to the current path or falls
 * back to the Save As dialog. Both save paths first run the form's own validation when the form
 * provides it.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MelteRio.UI
{
    public class FileManager
    {
        public FileManager(IDocumentInfo documentInfo)
        {
            DocumentInfo = documentInfo;
        }

        public IDocumentInfo DocumentInfo { get; }

        public string[] GetOpeningFilePathsByDialog()
        {
            using (var dlg = new OpenFileDialog())
            {
                dlg.Filter = DocumentInfo.Filter;
                dlg.DefaultExt = DocumentInfo.Ext;
                dlg.AddExtension = true;
                dlg.Title = "Открыть " + DocumentInfo.LowerDocText;
                dlg.Multiselect = DocumentInfo.MultiOpen;

                dlg.CheckPathExists = true;
                dlg.CheckFileExists = true;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // FileNames holds a single path when Multiselect is off; a cancelled dialog
                    // gives null.
                    return dlg.FileNames;
                }
            }
            return null;
        }

        public bool TrySaveFileOnClosing<TForm>(TForm form) where TForm : IFormHasFile
        {
            if (form == null) throw new ArgumentNullException(nameof(form));
            // A missing opened file is handled before IsFileSaved, so the user is asked even when
            // the form reports no pending changes.
            if (form.FileCategory == FileCategory.Open && !File.Exists(form.FileName))
            {
                var res = "Не удалось найти файл \"" + form.FileName + "\"\n"
                                + "Возможно он был переименован, перенесён или удалён\n" + "Восстановить файл?";
                switch (MessageService.Question(res, MessageBoxButtons.YesNoCancel))
                {
                    case DialogResult.Yes:
                        // The folder is recreated first so that saving to the old path can
                        // succeed.
                        Directory.CreateDirectory(Path.GetDirectoryName(form.FileName));
                        return TrySaveFile(form);
                    case DialogResult.No:
                        return true;
                    // Cancel or any other answer keeps the form open.
                    default:
                        return false;
                }
            }
            if (form.IsFileSaved) return true;
            // Database and inner-file forms get a fixed question with no path in it. Other forms
            // name the file.
            var messageResult = form.FileCategory == FileCategory.DataBase
                ? "Сохранить изменения в базе данных"
                : form.FileCategory == FileCategory.InnerFile
                    ? "Save Changes"
                    : "Сохранить изменения в файле \"" + form.FileName + "\"?";
            switch (MessageService.Question(messageResult, MessageBoxButtons.YesNoCancel))
            {
                case DialogResult.Yes:
                    return TrySaveFile(form);
                case DialogResult.No:
                    return true;
            }
            // Here false cancels the closing.
            return false;
        }

        public bool TrySaveFile(IFormHasFile form)
        {
            if (form == null) throw new ArgumentNullException(nameof(form));
            // Forms without validation go on; only an explicit false stops the save.
            if ((form as IFormHasValidateData)?.ValidateData() == false) return false;

            // Open, DataBase and InnerFile forms save in place to FileName; every other category
            // goes through the Save As dialog.
            return !(form.FileCategory != FileCategory.Open && form.FileCategory != FileCategory.DataBase) ||
                   form.FileCategory == FileCategory.InnerFile
                ? form.TrySaveFile(form.FileName)
                : TrySaveAsFile(form);
        }

        public bool TrySaveAsFile(IFormHasFile form)
        {
            if (form == null) throw new ArgumentNullException(nameof(form));
            if ((form as IFormHasValidateData)?.ValidateData() == false) return false;

            using (var dlg = new SaveFileDialog())
            {
                dlg.Filter = DocumentInfo.Filter;
                dlg.DefaultExt = DocumentInfo.Ext;
                dlg.AddExtension = true;
                dlg.Title = "Сохранить " + DocumentInfo.LowerDocText + " как";

                dlg.OverwritePrompt = true;
                dlg.CheckPathExists = true;

                if (form.FileCategory == FileCategory.Open || form.FileCategory == FileCategory.DataBase)
                {
                    // The name is offered without its extension, so DefaultExt with AddExtension
                    // supplies the extension for the chosen type.
                    dlg.InitialDirectory = Path.GetDirectoryName(form.FileName);
                    dlg.FileName = Path.GetFileNameWithoutExtension(form.FileName);
                }
                else
                {
                    // Other categories offer their FileName unchanged as the suggested name.
                    dlg.FileName = form.FileName;
                }
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    return form.TrySaveFile(dlg.FileName);
                }
            }
            // A cancelled dialog reports that nothing was saved.
            return false;
        }
    }
}
