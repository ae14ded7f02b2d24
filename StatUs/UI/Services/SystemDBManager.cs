/*
 * Imports binary system database files: each one is loaded, its systems are counted as added or
 * replacing by Id against the current store, and it is saved under its first system's Id before
 * the store reloads and the counts are shown.
 */
using MelteRio.Data;
using MelteRio.Data.Files;
using MelteRio.Services;
using MelteRio.UI;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace StatUs.UI.Services
{
    public class SystemDBManager
    {
        public void AddSystemsDB(IList<string> paths)
        {
            // Null or empty input returns before any reload or message.
            if (paths == null || !paths.Any())
                return;

            var addsCount = 0;
            var repaceCount = 0;

            foreach (var file in paths)
            {
                var newDbStorage = BinarySerializer.Load<DBStorage>(file);

                newDbStorage.IsChangedByUser = true;

                foreach (var system in newDbStorage.SystemsDB)
                {
                    // Counts compare against the store as it was before this call.
                    if (Dal.DBStorage.SystemsDB.Any(s => s.Id == system.Id))
                    {
                        repaceCount++;
                    }
                    else
                    {
                        addsCount++;
                    }
                }

                // Needs at least one system per file.
                var path = Path.Combine(Constants.SystemsDBDirectoryPath, newDbStorage.SystemsDB[0].Id + new DocumentInfoSystemDB().Ext);

                BinarySerializer.Save(path, newDbStorage);
            }

            // Reloads once, after every file is saved.
            Dal.Reload();

            MessageService.Message($"Добавлено систем в базе данных: {addsCount}\n" + $"Заменено систем в базе данных: {repaceCount}");

        }
    }
}
