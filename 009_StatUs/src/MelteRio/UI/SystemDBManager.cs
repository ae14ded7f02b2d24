/*
 * Merges imported system database files into an in-memory list that the constructor first fills
 * from the data layer. AddSystemsDB deserializes each path and rejects files below version 25
 * whose profiles name subsystems other than "None". Each accepted entry replaces the list entry
 * with the same Id or is appended, and its source file is copied into a per-user folder under its
 * Id. The method then sets ReloadedSystems and reports the counts, listing any rejected systems.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MelteRio.UI
{
    public class SystemDBManager
    {
        private readonly IMessageService messageService = new MessageService();
        private readonly MelteRio.Services.Serializer serializer = new MelteRio.Services.BinarySerializer();
        private readonly MelteRio.Data.Dal dal = new MelteRio.Data.Dal(5);

        public SystemDBManager()
        {
            // ToList builds a separate list, so later additions and replacements change only this
            // list.
            SystemsDB = dal.SystemsDB.ToList();
        }

        public List<MelteRio.Data.SystemDB> SystemsDB { get; }

        public bool ReloadedSystems { get; private set; }

        public void AddSystemsDB(IEnumerable<string> paths)
        {
            // Null or empty input returns early, without setting ReloadedSystems or showing a
            // message.
            if (paths == null || paths.Count() == 0)
                return;

            int add = 0, replace = 0;
            string oldSystems = "";

            // The trailing separator is required because the file name is appended with plain
            // concatenation.
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), $@"MelteRio\StatUs\SystemsDB\");
            foreach (var item in paths)
            {
                var systemDB = serializer.Load<MelteRio.Data.SystemDB>(item);
                bool isExists = false;

                // A rejected file is neither counted nor copied; only its Text is collected, one
                // line per file.
                if (systemDB.Version < 25)
                {
                    bool isOldSystem = systemDB.ProfilesDB.Any(p => (p.SubSysIdAsHor != null && p.SubSysIdAsHor.Any(id => id != "None")) ||
                                                         (p.SubSysIdAsTop != null && p.SubSysIdAsTop.Any(id => id != "None")));
                    if (isOldSystem)
                    {
                        oldSystems += systemDB.Text + "\n";
                        continue;
                    }
                }

                // A duplicate Id within one batch counts twice: two new files with the same Id
                // give add=1, replace=1.
                for (int i = 0; i < SystemsDB.Count; i++)
                {
                    if (SystemsDB[i].Id == systemDB.Id)
                    {
                        SystemsDB[i] = systemDB;
                        isExists = true;
                        replace++;
                        break;
                    }
                }

                if (!isExists)
                {
                    SystemsDB.Add(systemDB);
                    add++;
                }

                string fullPath = path + systemDB.Id + ".stusdb";
                // Overwriting lets a re-imported Id replace the earlier copy.
                File.Copy(item, fullPath, true);
            }
            ReloadedSystems = true;
            if (string.IsNullOrEmpty(oldSystems))
                messageService.ShowMessage($"Добавлено систем в базе данных: {add}\nЗаменено систем в базе данных: {replace}");
            else
                messageService.ShowExclamation("К сожалению следующие системы содержат данные, которые не сочетаются с новыми алгоритмами:\n\n" +
                                               oldSystems +
                                               "\nДобавление/замена таких систем невозможна.\nДля добавления установите версию 3.24.1" +
                                               " и старше.\nЕсли у Вас отсутствует дистрибутив, обратитесь в службу поддержки support@vendor.example\n\n" +
                                               $" Добавлено систем: {add}\nЗаменено систем: {replace}");
        }
    }
}
