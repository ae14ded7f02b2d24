/*
 * Keeps the program's databases in static storages and rebuilds them from disk. Init loads the
 * intermediate profile tables, seeds the local systems folder and the user database file, calls
 * Reload, and can then fill in missing data in user profiles. Reload clears the storages and
 * refills them in a fixed order: built-in defaults, each system database file, then the user
 * database. It then relinks child records and raises Reloaded. DBStorage holds what the model may
 * use, IncognitoStorage holds incognito databases that are not enabled, and GetSystemByText
 * searches both.
 */
using FSI.Statics;
using MelteRio.Data.Files;
using MelteRio.Services;
using MelteRio.Settings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MelteRio.Data
{
    public partial class Dal
    {
        public static DBStorage DBStorage { get; } = new DBStorage(true);
        public static DBStorage IncognitoStorage { get; } = new DBStorage(true);
        public static List<string> ChangedByUserStorages { get; } = new List<string>();
        public static event EventHandler Reloaded;
        public static List<RatingDataBase> RatingDataBases { get; } = new List<RatingDataBase>();
        public static TableData[] IntermediateDB { get; private set; }
        public static TableData[] IntermediateTopDB { get; private set; }

        /// <summary> The responsibility classes (КС-1..КС-3) as table rows: name and coefficient. </summary>
        public static TableData[] ResponsibilitiesDB => ResponsibilityData.ModelViews.Select(r => new TableData { Name = r.Name, Value = r.Value }).ToArray();

        public static string TempDirectoryPath => Constants.TempDirectoryPath;
        public static string SystemsDBDirectoryPath => Constants.SystemsDBDirectoryPath;
        public static string UserDBFilePath => Constants.UserDBFilePath;

        public static void Init(bool isNewUserDB = false)
        {
            IntermediateDB = XMLSerializer.Load<TableData[]>(Path.Combine(Constants.ProgramFilesDirection, "IntermediateProfileDB.xml"));
            IntermediateTopDB = XMLSerializer.Load<TableData[]>(Path.Combine(Constants.ProgramFilesDirection, "IntermediateTopProfileDB.xml"));

            // First start: the system databases shipped in the program's Input folder are copied to
            // the local folder that Reload reads (WarningService compares the two folders).
            Directory.CreateDirectory(Constants.SystemsDBDirectoryPath);
            // Only files missing locally are copied, so an existing local copy is kept even if the
            // shipped file differs.
            foreach (var shipped in new DirectoryInfo(Constants.ProgramFilesDirection).GetFiles("*" + new DocumentInfoSystemDB().Ext))
            {
                var local = Path.Combine(Constants.SystemsDBDirectoryPath, shipped.Name);
                if (!File.Exists(local)) shipped.CopyTo(local);
            }
            // The user database starts as an empty one (the data-base editor opens and saves it).
            if (!File.Exists(Constants.UserDBFilePath))
                BinarySerializer.Save(Constants.UserDBFilePath, new DBStorage(true) { DBMode = Common.Data.Input.DBMode.User });
            Reload();
            // This update runs after Reload, so the subsystem and system lookups below see every
            // loaded storage. It rewrites the user file directly.
            if (isNewUserDB)
            {
                var storage = BinarySerializer.Load<DBStorage>(Constants.UserDBFilePath);
                foreach (var profileDB in storage.ProfilesDB)
                {
                    if (profileDB.SystemId.IsEmpty())
                    {
                        // Takes the first subsystem id from the vertical, then horizontal, then
                        // top list. If every list is null or empty, id is null.
                        var id = profileDB.SubSysIdAsVert?.FirstOrDefault() ??
                                 profileDB.SubSysIdAsHor?.FirstOrDefault() ??
                                 profileDB.SubSysIdAsTop?.FirstOrDefault();
                        var subSystem = Common.Data.Input.HasIdMethods.GetById(DBStorage.SubSystemsDB, id) ?? Common.Data.Input.HasIdMethods.GetById(IncognitoStorage.SubSystemsDB, id);
                        // A subsystem or system found in neither storage leaves SystemId null, yet
                        // Material is still set below.
                        var system = Common.Data.Input.HasIdMethods.GetById(DBStorage.SystemsDB, subSystem?.SystemId) ?? Common.Data.Input.HasIdMethods.GetById(IncognitoStorage.SystemsDB, subSystem?.SystemId);
                        profileDB.SystemId = system?.Id;
                        // Material is inferred from E: above 100000 counts as steel, otherwise
                        // aluminium; e.g. E = 70000 gives aluminium.
                        profileDB.Material = profileDB.E > 100000
                            ? Common.Data.Input.MaterialItem.GalvanizedOrStainless
                            : Common.Data.Input.MaterialItem.Aluminum;
                    }

                    // Runs for every profile, including those that already had a SystemId.
                    profileDB.SetIdIfEmpty();
                }

                BinarySerializer.Save(Constants.UserDBFilePath, storage);
            }
        }

        /// <summary>
        /// Builds a new Default-mode storage on each call from the rivet and alloy XML files in the
        /// program folder.
        /// </summary>
        public static DBStorage GetDefaultStorage()
        {
            var rivets = XMLSerializer.Load<List<RivetDB>>(Path.Combine(Constants.ProgramFilesDirection, "RivetsDB.xml"));
            var alloys = XMLSerializer.Load<List<AlloyDB>>(Path.Combine(Constants.ProgramFilesDirection, "AlloysDB.xml"));
            var storage = new DBStorage(true) { DBMode = Common.Data.Input.DBMode.Default };
            storage.RivetsDB.AddRangeIfNoEmpty(rivets, false);
            storage.AlloysDB.AddRangeIfNoEmpty(alloys, false);
            storage.FillEmptyValues();
            return storage;
        }

        public static void Reload()
        {
            // DBStorage, IncognitoStorage and RatingDataBases start empty, so each call rebuilds
            // them from the files alone.
            DBStorage.Clear();
            IncognitoStorage.Clear();
            RatingDataBases.Clear();
            GC.Collect();
            // Defaults go in first; the system and user databases are added on top of them.
            var forModel = GetDefaultStorage();
            DBStorage.Add(forModel, false);

            var files = new DirectoryInfo(Constants.SystemsDBDirectoryPath).GetFiles("*" + new DocumentInfoSystemDB().Ext);
            foreach (var fileInfo in files)
            {
                var addStorage = BinarySerializer.Load<DBStorage>(fileInfo.FullName);
                addStorage.FillAdditionalStorages();
                var accept = true;

                // A non-incognito database is always accepted. An incognito one is accepted only
                // if one of its systems has an Id equal to the name of a flag, other than None,
                // that is set in the global IncognitoSystems setting. Rejected databases go only
                // to IncognitoStorage.
                if (addStorage.IsIncognito)
                {
                    // хардкод!
                    accept = false;
                    foreach (var system in addStorage.SystemsDB)
                    {
                        foreach (IncognitoSystems value in Enum.GetValues(typeof(IncognitoSystems)))
                        {
                            if (value == IncognitoSystems.None)
                                continue;
                            if (MelteRio.Settings.Settings<SettingsGlobal>.Instance.IncognitoSystems.HasFlag(value) && value.ToString() == system.Id)
                            {
                                accept = true;
                                // The break leaves only the flag loop. Once accept is true, later
                                // systems cannot reset it.
                                break;
                            }
                        }
                    }
                    if (!accept)
                    {
                        IncognitoStorage.Add(addStorage, false);
                    }
                }
                if (accept)
                {
                    DBStorage.Add(addStorage, false);
                }

                if (addStorage.IsChangedByUser)
                {
                    ChangedByUserStorages.Add(fileInfo.FullName);
                }
                // A rating entry is made for every file, accepted or not.
                RatingDataBases.Add(new RatingDataBase(addStorage));
            }

            // The user database is added last, after all system databases.
            // No user database file (Init not run): an empty one.
            var storage = BinarySerializer.Load<DBStorage>(Constants.UserDBFilePath) ?? new DBStorage(true) { DBMode = Common.Data.Input.DBMode.User };
            storage.FillAdditionalStorages();
            DBStorage.Add(storage, false);

            // Links are rebuilt only after all storages are added, so records from any file can
            // match. Each washer gets the washer-to-bracket rows with its Id, or null if the model
            // storage has no such list.
            foreach (var washer in DBStorage.WashersDB)
            {
                washer.WashersDB_BracketsDB = DBStorage.StorageForModel.WashersDB_BracketsDB?.Where(wb => wb.WasherId == washer.Id).ToArray();
            }
            foreach (var ext in DBStorage.ExtendersDB)
            {
                ext.ExtendersDB_BracketsDB = DBStorage.StorageForModel.ExtendersDB_BracketsDB?.Where(eb => eb.ExtenderId == ext.Id).ToArray();
            }
            foreach (var set in DBStorage.AlloyFrameSetsDB)
            {
                // Frame sets take individuals from StorageForModel, while top sets take them from
                // DBStorage directly. An individual goes to every set whose Id is in its
                // AlloySetsId.
                set.IndividualsDB = DBStorage.StorageForModel.AlloyIndividualsDB.Where(i => i.AlloySetsId.Contains(set.Id)).ToArray();
            }
            foreach (var set in DBStorage.AlloyTopSetsDB)
            {
                set.IndividualsDB = DBStorage.AlloyIndividualsDB.Where(i => i.AlloySetsId.Contains(set.Id)).ToArray();
            }
            // Raised last, with a null sender, once storages and links are complete.
            Reloaded?.Invoke(null, EventArgs.Empty);
        }

        /// <summary>
        /// Matches Name ignoring case under the current culture, first in DBStorage and then in
        /// IncognitoStorage, so systems of databases that were not enabled are still found. Returns
        /// null if neither storage has a match.
        /// </summary>
        public static SystemDB GetSystemByText(string text)
        {
            var system = DBStorage.SystemsDB.FirstOrDefault(s => string.Equals(s.Name, text, StringComparison.CurrentCultureIgnoreCase));
            if (system == null)
            {
                system = IncognitoStorage.SystemsDB.FirstOrDefault(s => string.Equals(s.Name, text, StringComparison.CurrentCultureIgnoreCase));
            }
            return system;
        }
    }
}
