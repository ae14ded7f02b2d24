/*
 * Decides when an automatic save is due and writes timestamped copies of a file into a folder per
 * document under the configured auto-save directory. It deletes the oldest copies so their number
 * stays capped.
 */
using StatUs.UI;
using MelteRio.UI;
using MelteRio.Services;
using MelteRio.Settings;
using System.IO;
using System.Linq;
using System;
using MelteRio.Data;

namespace StatUs.UI.Services
{
    public static class AutoSaveService
    {
        static SettingsCommon settings => Settings<SettingsCommon>.Instance;

        /// <summary>
        /// Returns false whenever auto-save is off. Otherwise an actionCount of -1 bypasses the
        /// threshold. With AutoSaveActionCount 10, a count of 9 gives false, and 10 or -1 gives
        /// true.
        /// </summary>
        public static bool CanSave(int actionCount)
        {
            if (settings.IsAutoSave == false) return false;
            if (actionCount != -1 &&
                actionCount < settings.AutoSaveActionCount)
                return false;

            return true;
        }

        public static void Save(StatUsFile file, FileCategory category)
        {
            var fileName = Path.GetFileNameWithoutExtension(file.FileName);
            var dirName = fileName;
            // Clones get a separate folder, so their copies rotate apart from those of the
            // original document.
            if (category == FileCategory.Clone)
            {
                dirName += "(дубликат)";
            }
            var dir = new DirectoryInfo(Path.Combine(settings.AutoSaveDirectory, dirName));
            dir.Create();

            // Sorted oldest first by creation time. Deleting until fewer than AutoSaveFileCount
            // remain leaves room for the new copy. With a limit of 5 and 5 copies, one is removed
            // and the count returns to 5.
            var files = dir.GetFiles().OrderBy(f => f.CreationTime).ToList();

            while (files.Count >= settings.AutoSaveFileCount)
            {
                File.Delete(files[0].FullName);
                files.RemoveAt(0);
            }

            var ext = new DocumentInfoCalculationFile().Ext;
            // The timestamp has one-second resolution and the extension comes from the
            // calculation-file type.
            var newFileFullName = Path.Combine(dir.FullName, $"{fileName}_{DateTime.Now:yyyy-MM-dd_HH-mm-ss}{ext}");
            BinarySerializer.Save(newFileFullName, file);
        }
    }
}
