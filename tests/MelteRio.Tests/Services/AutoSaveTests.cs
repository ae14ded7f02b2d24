/*
 * Checks the auto-save service through the shared SettingsCommon instance. With saving on, a count
 * of 3 actions and 2 kept copies, CanSave decides from the action count, and -1 forces a save.
 * Save writes the file's copy into a folder named after the file under the auto-save directory,
 * trims the older copies, and puts a duplicate's copy in a folder of its own. The test changes
 * global settings and a temp folder, so it puts both back in finally.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MelteRio.Data;
using MelteRio.Data.Files;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using StatUs.UI.Services;
using Xunit;

namespace MelteRio.Tests.Services
{
    public class AutoSaveTests
    {
        [Fact]
        public void OpenFileIsWrittenAfterItsCountOfActionsKeepingTheNewestCopies()
        {
            var settings = Settings<SettingsCommon>.Instance;
            // The four values are kept so finally can restore them, since every test reads the
            // same Settings<SettingsCommon>.Instance.
            var (isAutoSave, actionCount, fileCount, directory) = (settings.IsAutoSave, settings.AutoSaveActionCount, settings.AutoSaveFileCount, settings.AutoSaveDirectory);
            var dir = Path.Combine(Path.GetTempPath(), "AutoSaveTests");
            // A folder left by an earlier run would add files and spoil the count of kept copies.
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            try
            {
                settings.IsAutoSave = true;
                settings.AutoSaveActionCount = 3;
                settings.AutoSaveFileCount = 2;
                settings.AutoSaveDirectory = dir;

                // With AutoSaveActionCount 3, a count of 2 is refused and 3 is accepted.
                Assert.False(AutoSaveService.CanSave(2));
                Assert.True(AutoSaveService.CanSave(3));
                // -1: save now, whatever the count.
                Assert.True(AutoSaveService.CanSave(-1));

                var file = new StatUsFile("/home/user/Фасад.stus", new List<SubSystemDB>(), new MelteRio.Data.CommonData { Height = 21 },
                    new ReportData(), new List<Schema>(), new List<TopSchema>(), new List<TopSchema>(), null, null, new VisibleControlState(), null);
                // The copies folder is the file name without its extension ("Фасад" from
                // "Фасад.stus"), which is where Save is expected to write.
                var copies = Directory.CreateDirectory(Path.Combine(dir, "Фасад"));
                File.WriteAllText(Path.Combine(copies.FullName, "old1"), "");
                File.WriteAllText(Path.Combine(copies.FullName, "old2"), "");
                // old1 is made the oldest (two days back) and old2 the next. After the new copy is
                // added, the count of 2 shows that the older copies were trimmed down to
                // AutoSaveFileCount.
                File.SetCreationTime(Path.Combine(copies.FullName, "old1"), System.DateTime.Now.AddDays(-2));
                File.SetCreationTime(Path.Combine(copies.FullName, "old2"), System.DateTime.Now.AddDays(-1));

                AutoSaveService.Save(file, FileCategory.Open);

                var names = copies.GetFiles().Select(f => f.Name).OrderBy(n => n).ToArray();
                Assert.Equal(2, names.Length);
                // Single also proves there is exactly one new copy, named after the file plus "_"
                // and carrying the calculation file extension.
                var saved = copies.GetFiles().Single(f => f.Name.StartsWith("Фасад_") && f.Extension == new DocumentInfoCalculationFile().Ext);
                // Loading the copy back shows that the Height of 21 set at construction was
                // written.
                Assert.Equal(21, BinarySerializer.Load<StatUsFile>(saved.FullName).CommonData.Height);

                // A duplicate's copies are kept apart from the file's own.
                AutoSaveService.Save(file, FileCategory.Clone);
                Assert.Single(Directory.GetFiles(Path.Combine(dir, "Фасад(дубликат)")));

                settings.IsAutoSave = false;
                // With auto-save off, even the forced -1 is refused.
                Assert.False(AutoSaveService.CanSave(-1));
            }
            finally
            {
                (settings.IsAutoSave, settings.AutoSaveActionCount, settings.AutoSaveFileCount, settings.AutoSaveDirectory) = (isAutoSave, actionCount, fileCount, directory);
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }
    }
}
