/*
 * Edits, imports and exports the tables held in a DBStorage, converting each table's TDB rows to
 * TExcel view rows and back through MapperService. One of the Init methods must run first to set
 * the owner window, Storage and allDB, which is used to look up systems and export values. Edit
 * shows a dialog and EditToImport reads an Excel file; both end in EndEdit, which keeps Ids by
 * matching rows on name and then logs Add, Update and Delete entries in Storage.ItemChanges and
 * PropertyChanges. TryAddItemChange and AddPropertyChange merge each new entry with the unsaved
 * ones already logged for that item, so the log holds one net change. ExportToFolder and
 * ImportFromFolder repeat these steps for every table, one .xlsx file per table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common.Data.Input;
using MelteRio;
using MelteRio.BL.Services;
using MelteRio.BL.Tools;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Data.Attributes;
using MelteRio.Data.Files;
using MelteRio.Data.Service;
using MelteRio.Services;
using MelteRio.UI;
using StatUs.UI.Views.Data_base;

namespace StatUs.UI.Services
{
    public class DataTablesEditor
    {
        /// <summary>
        /// Window passed as owner to the editor dialog and to every ExcelService call.
        /// </summary>
        private IWin32Window owner;

        public void Init(IWin32Window owner, DBStorage storage, DBStorage additionalDB)
        {
            // allDB is built with the DBStorage + operator; additionalDB is kept so that image
            // removals in Edit also reach it.
            this.owner = owner;
            Storage = storage;
            this.additionalDB = additionalDB;
            this.allDB = storage + additionalDB;
        }

        private DBStorage additionalDB;

        public void InitWithAllDB(IWin32Window owner, DBStorage storage, DBStorage allDB)
        {
            // Does not assign additionalDB, so a fresh editor set up this way removes images only
            // from Storage; ImportFromFolder uses it to share its own allDB.
            this.owner = owner;
            Storage = storage;
            this.allDB = allDB;
        }

        public void Init(IWin32Window owner, DBStorage storage)
        {
            // allDB is the storage itself, so system and export-value lookups see only this
            // storage.
            this.owner = owner;
            Storage = storage;
            this.allDB = storage;
        }
        private DBStorage allDB;

        public DBStorage Storage { get; private set; }
        /// <summary>
        /// Only ever set with |=, never reset, so it stays true once any edit or import through
        /// Edit or EndEdit has changed data.
        /// </summary>
        public bool IsChanged { get; private set; }

        public void Edit<TDB, TExcel>()
            where TDB : ItemDB, new()
            where TExcel : ItemDB, new()
        {
            using (var form = new FrmDataTableEditor())
            {
                // First throws when TDB has no entry in DataBaseService.Tables.
                var typeInfo = DataBaseService.Tables.First(t => t.Type == typeof(TDB));

                // The as-cast gives null when the table is not a List<TDB>; the next line treats
                // null as an empty table.
                var items = typeInfo.GetTable(Storage) as List<TDB>;
                var bracketItems = items?.Select(MapperService.Map<TExcel>).ToList() ?? new List<TExcel>();
                FillProxy(bracketItems);

                if (typeInfo.HasImage)
                {
                    // Only images whose type and Id match a row of this table go to the dialog;
                    // AdditionalImages come from allDB.StorageForModel.
                    form.Images = BinarySerializer.DeepCopy(Storage.ItemImages?.Where(img => items?.Any(item => img.Equals(typeInfo.Type, item.Id)) == true).ToList());
                    form.AdditionalImages = BinarySerializer.DeepCopy(allDB.StorageForModel.ItemImages?.Where(img => items?.Any(item => img.Equals(typeInfo.Type, item.Id)) == true).ToList());
                }

                form.Init(bracketItems, Storage, allDB);
                // Snapshot of both change logs, compared after OK to decide IsChanged.
                var changesBefore = Storage.ItemChanges.Concat<object>(Storage.PropertyChanges).ToList();

                if (form.ShowDialog(owner) == DialogResult.OK)
                {
                    foreach (var imageChange in form.ImageChanges)
                    {
                        var excelItem = form.Items.GetById(imageChange.Id);

                        // Matches by the TDB type name and the Id of the item whose image changed.
                        Func<ItemImage, bool> getImage = i => i.Equals(typeof(TDB).Name, imageChange.Id);
                        var image = form.Images.FirstOrDefault(getImage);

                        // If the dialog still holds an image for the item it replaces the stored
                        // one; otherwise the image was removed and is removed from Storage and,
                        // when set, from additionalDB and its StorageForModel.
                        if (image != null)
                        {
                            Storage.ItemImages.AddOrReplace(imageChange.Type, imageChange.Id, image.Image);
                        }
                        else
                        {
                            Storage.ItemImages.RemoveAll(i => getImage(i));
                            additionalDB?.ItemImages.RemoveAll(i => getImage(i));
                            additionalDB?.StorageForModel.ItemImages.RemoveAll(i => getImage(i));
                        }
                        // Each image change is logged as an Update of its item; the property
                        // change is logged only when TryAddItemChange accepts it, which it does
                        // not when an unsaved Add for the item is already logged.
                        var change = new ItemChange(typeof(TDB).Name, imageChange.SystemId, imageChange.Id, ItemChangedMode.Update);
                        if (TryAddItemChange(change, excelItem))
                        {
                            AddPropertyChange(imageChange);
                        }

                    }

                    // EndEdit may return the previous list unchanged; SetTable writes whichever
                    // list comes back.
                    var tableItems = EndEdit<TDB, TExcel>(items, form.Items);
                    typeInfo.SetTable(Storage, tableItems);
                    // Image changes are noted only in the change lists.
                    IsChanged |= !changesBefore.SequenceEqual(Storage.ItemChanges.Concat<object>(Storage.PropertyChanges));
                }
            }
        }

        public List<TDB> EditToImport<TDB, TExcel>(string file, List<TDB> items, bool isOnlyAdd, CyclicMode cyclicMode)
            where TDB : ItemDB, new()
            where TExcel : ItemDB, new()
        {
            var bracketItems = GetExcelItems<TDB, TExcel>(items);

            var typeInfo = DataBaseService.Tables.First(t => t.Type == typeof(TDB));

            // Progress shows 1 of 100 before the import starts.
            TaskbarProgress.SetValue(1, 100);
            var importItems = ExcelService.Import<TDB>(owner, Storage.DBMode, typeInfo.ViewType, allDB, file, items, cyclicMode);
            BeforeEndEdit(importItems);
            // With isOnlyAdd the existing items are added to the imported list, so EndEdit
            // compares against a list that also holds them and does not log them as deletions.
            if (isOnlyAdd) importItems.AddRangeIfNoEmpty(items, false);

            return EndEdit<TDB, TExcel>(items, importItems);
        }

        public List<TExcel> GetExcelItems<TDB, TExcel>(List<TDB> items)
            where TDB : ItemDB, new()
            where TExcel : ItemDB, new()
        {
            // Null items give an empty list rather than null.
            var bracketItems = items?.Select(MapperService.Map<TExcel>).ToList() ?? new List<TExcel>();
            FillProxy(bracketItems);
            return bracketItems;
        }

        /// <summary>
        /// Returns the previous list unchanged when rebuilding changes reports an error. Otherwise
        /// it returns the new items mapped back to TDB, with Ids and empty values filled in, and
        /// sets IsChanged when a row was added, deleted, moved or edited.
        /// </summary>
        public List<TDB> EndEdit<TDB, TExcel>(List<TDB> prevItems, List<ItemDB> newItemsDB)
            where TDB : ItemDB, new()
            where TExcel : ItemDB, new()
        {
            // Both sides are mapped to TExcel and get their proxy columns, so GetChanges compares
            // the same computed values on each side.
            var prevBracketItems = prevItems?.Select(MapperService.Map<TExcel>).ToList() ?? new List<TExcel>();
            var newBracketItems = newItemsDB.Select(MapperService.Map<TExcel>).ToList();
            FillProxy(prevBracketItems);
            FillProxy(newBracketItems);

            // RebuildChanges runs FillEmpty first, which gives each new row the Id of the previous
            // row with the same name, so the Id pairing below lines up.
            if (!RebuildChanges(prevBracketItems, newBracketItems))
                return prevItems;

            var newItemsBracket = newBracketItems.Select(MapperService.Map<TDB>).ToList();

            // Runs the name matching again on the TDB rows and fills system Ids, DBMode, Ids and
            // default values.
            FillEmpty(prevItems, newItemsBracket);

            // For these three bracket tables the storage's derived data is rebuilt after the edit.
            if (new[] { typeof(MelteRio.Data.BracketDB), typeof(MelteRio.Data.BracketAnchoringDB), typeof(MelteRio.Data.BracketWidthDB) }.Contains(typeof(TDB)))
            {
                Storage.FillAdditionalStorages();
            }

            // True when counts differ or a row at the same index has another Id or any property
            // change; for example, swapping two unchanged rows sets it because the Ids at index 0
            // differ.
            IsChanged |= prevBracketItems.Count != newBracketItems.Count
                         || prevBracketItems.Where((p, i) => p.Id != newBracketItems[i].Id || GetChanges(newBracketItems[i], p).Any()).Any();
            return newItemsBracket;
        }

        public void BeforeEndEdit<TExcel>(List<TExcel> items)
            where TExcel : ItemDB
        {
            // Gives each imported row an Id and default values before EndEdit compares it.
            foreach (var item in items)
            {
                item.SetIdIfEmpty();
                item.FillEmptyValues();
            }
        }

        public void ExportToFolder(string dir)
        {
            foreach (var typeInfo in DataBaseService.Tables)
            {
                // Tables with no rows are skipped, so no file is written for them.
                var items = typeInfo.GetTable(Storage);

                if (items.Count == 0)
                    continue;

                var fileName = typeInfo.ViewType.GetCustomAttribute<FClassAttribute>()?.Name;

                // Export is generic and private, so it is found by reflection with NonPublic and
                // closed over the table's data type and view type.
                var mi = this.GetType().GetMethod("Export", BindingFlags.NonPublic | BindingFlags.Instance);
                var miGen = mi.MakeGenericMethod(typeInfo.Type, typeInfo.ViewType);
                miGen.Invoke(this, new object[] { dir, fileName, items });
            }
        }

        private void Export<TDB, TExcel>(string dir, string fileName, List<TDB> items)
            where TDB : ItemDB, new()
            where TExcel : ItemDB, new()
        {
            // Creates the folder on first use so the export can write into it.
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            var excelItems = GetExcelItems<TDB, TExcel>(items);
            // The file name comes from the FClassAttribute on the view type, the same name
            // ImportFromFolder looks for.
            var exportFile = Path.Combine(dir, fileName + ".xlsx");
            ExcelService.Export<TExcel>(owner, Storage.DBMode,  typeof(TExcel), Storage, excelItems, exportFile);
        }

        public void ImportFromFolder(string dir, bool isAddOnly)
        {
            // The folder is listed once; each table then looks up its own file by exact,
            // case-sensitive name.
            var files = new DirectoryInfo(dir).GetFiles();

            void ImportFile(ITableInfo typeInfo, CyclicMode cyclicMode)
            {
                var fileName = typeInfo.ViewType.GetCustomAttribute<FClassAttribute>()?.Name;

                var file = files.FirstOrDefault(f => f.Name == fileName + ".xlsx");

                if (file is null)
                    return;

                var items = typeInfo.GetTable(Storage);
                // A separate editor shares Storage and allDB but has its own IsChanged, so
                // importing does not set this instance's IsChanged.
                var dbService = new DataTablesEditor();
                dbService.InitWithAllDB(owner, Storage, allDB);

                // EditToImport is public, so GetMethod finds it by name without binding flags.
                var mi = typeof(DataTablesEditor).GetMethod("EditToImport");
                var miGen = mi.MakeGenericMethod(typeInfo.Type, typeInfo.ViewType);
                var newItems = (IList)miGen.Invoke(dbService, new object[] { file.FullName, items, isAddOnly, cyclicMode });

                // The result replaces the table in Storage and its rows are added to allDB's
                // table; both then rebuild derived data so tables imported next can resolve these
                // rows.
                typeInfo.SetTable(Storage, newItems);
                ArrayService.AddRangeIfNoEmpty(typeInfo.GetTable(allDB), newItems, false);

                Storage.FillAdditionalStorages();
                allDB.FillAdditionalStorages();
            }

            {
                // First pass imports the tables with cycles without their cyclic columns (the items
                // these name may come later), so the tables imported after them can already resolve
                // references to them.
                foreach (var typeInfo in DataBaseService.TypesWithCycle)
                {
                    ImportFile(typeInfo, CyclicMode.NoCyclic);
                }

                foreach (var typeInfo in DataBaseService.TypesWithoutCycle)
                {
                    ImportFile(typeInfo, CyclicMode.All);
                }

                // Third pass re-imports the cyclic tables with all their columns, now that the tables
                // without cycles they point to are loaded. Each file is read up to twice.
                foreach (var typeInfo in DataBaseService.TypesWithCycle)
                {
                    ImportFile(typeInfo, CyclicMode.All);
                }
            }


            // Logo.png, when present, becomes the image of the first system.
            var logoFile = files.FirstOrDefault(f => f.Name == "Logo.png");
            if (logoFile != null)
            {
                var system = Storage.SystemsDB[0];
                using (var fs = new FileStream(logoFile.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    Image image;
                    // The Bitmap copy lets the image outlive the file stream, which is closed at
                    // the end of the using block.
                    using (var source = Image.FromStream(fs))
                        image = new Bitmap(source);
                    // Any size other than exactly 100 by 48 pixels shows an error and ends the
                    // method without storing the logo.
                    if (image.Width != 100 || image.Height != 48)
                    {
                        MessageService.Error("Изображение должно быть разрешением 100х48 пикселей");
                        return;
                    }
                    Storage.ItemImages.AddOrReplace("SystemDB", system.Id, image);
                }
            }
        }

        /// <summary>
        /// Sets every property marked with ProxyAttribute on the given type, TExcel by default,
        /// from ExcelService.GetExportValue against Storage; a null list does nothing.
        /// </summary>
        private void FillProxy<TExcel>(List<TExcel> items, Type type = null)
            where TExcel : ItemDB
        {
            if (items == null) return;

            if (type == null) type = typeof(TExcel);

            var proxyProperties = type.GetProperties().Where(p => p.GetCustomAttribute<ProxyAttribute>() != null).ToArray();

            foreach (var item in items)
            {
                foreach (var proxyProperty in proxyProperties)
                {
                    var value = ExcelService.GetExportValue(typeof(TExcel), item, Storage, proxyProperty);
                    proxyProperty.SetValue(item, value);
                }
            }
        }

        private void FillEmpty<T>(List<T> prevItems, List<T> newItems)
            where T : ItemDB, new()
        {
            foreach (var newItem in newItems)
            {
                // Rows without a name keep the Id they already have; only named rows are matched
                // here.
                if (newItem is IHasName newHasName)
                {
                    // Looks for a previous row with the same name, narrowed by SystemId, subsystem
                    // Ids and, for profiles, the vertical, horizontal and top subsystem Ids; each
                    // filter is skipped when either row lacks that interface, and the first match
                    // wins.
                    var prevItem = prevItems?.Where(i =>
                       {
                           if (!(i is ISystemItem oldSys)) return true;
                           if (!(newItem is ISystemItem newSys)) return true;

                           return oldSys.SystemId == newSys.SystemId;
                       })
                        .Where(i =>
                        {
                            if (!(i is IHasSubSystem oldSys)) return true;
                            if (!(newItem is IHasSubSystem newSys)) return true;

                            return SubSystemsEquals<T>(oldSys.SubSystemsId, newSys.SubSystemsId);
                        })
                        .Where(i =>
                        {
                            if (!(i is ProfileDB oldSys)) return true;
                            if (!(newItem is ProfileDB newSys)) return true;

                            return (SubSystemsEquals<T>(oldSys.SubSysIdAsVert, newSys.SubSysIdAsVert)
                                    && SubSystemsEquals<T>(oldSys.SubSysIdAsHor, newSys.SubSysIdAsHor)
                                    && SubSystemsEquals<T>(oldSys.SubSysIdAsTop, newSys.SubSysIdAsTop));
                        })
                        .Where(i =>
                        {
                            // Previous rows without a name never match.
                            if (!(i is IHasName name)) return false;

                            return name.Name == newHasName.Name;
                        })
                        .FirstOrDefault();

                    // Overwrites the row's Id even when none matches; for example, new row A in
                    // system S gets Id 5 from previous row A in S, while an unmatched row gets
                    // null and a fresh Id from SetIdIfEmpty below.
                    newItem.Id = prevItem?.Id;
                }


                FillEmpty(newItem);
            }
        }

        private void FillEmpty(ItemDB item)
        {
            // SystemId is looked up from the system name in allDB only while it is empty; an
            // unknown name leaves it null.
            if (item is ISystemItem sysitem && sysitem.SystemId.IsEmpty() && item is ISystemItemExcel sysitemExcel)
            {
                var system = allDB.SystemsDB.FirstOrDefault(s => s.Name == sysitemExcel.System);
                sysitem.SystemId = system?.Id;
            }

            item.DBMode = Storage.DBMode;
            item.SetIdIfEmpty();
            item.FillEmptyValues();
        }

        /// <summary>
        /// Pairs rows by Id: a previous row with a counterpart and property differences becomes an
        /// Update, one without a counterpart a Delete, and a new row without a previous one an Add;
        /// Adds are logged first, then Updates, then Deletes.
        /// </summary>
        private bool RebuildChanges<T>(List<T> prevItems, List<T> newItems)
            where T : ItemDB, new()
        {
            var errorMessage = "";

            var typeInfo = DataBaseService.Tables.First(t => t.ViewType == typeof(T));

            FillEmpty(prevItems, newItems);



            var changedList = new Dictionary<T, List<PropertyChange>>();
            var deletedList = new List<T>();

            if (prevItems != null)
            {
                foreach (var prevItem in prevItems)
                {
                    var item = newItems.GetById(prevItem.Id);
                    if (item != null)
                    {
                        var changesList = GetChanges(item, prevItem);
                        if (changesList.Any())
                        {
                            // Guards against the same previous row object appearing twice in the
                            // list.
                            if (!changedList.ContainsKey(prevItem))
                            {
                                changedList.Add(prevItem, changesList);
                            }
                        }
                    }
                    else
                    {
                        deletedList.Add(prevItem);
                    }
                }
            }

            foreach (var newItem in newItems)
            {
                if (prevItems?.Any(i => i.Id == newItem.Id) != true)
                {
                    var systemId = (newItem as ISystemItem)?.SystemId;
                    var add = new ItemChange(typeInfo.Type.Name, systemId, newItem.Id, ItemChangedMode.Add);
                    TryAddItemChange(add, newItem);
                }
            }

            foreach (var changed in changedList)
            {
                var systemId = (changed.Key as ISystemItem)?.SystemId;
                var change = new ItemChange(typeInfo.Type.Name, systemId, changed.Key.Id, ItemChangedMode.Update);

                if (TryAddItemChange(change, changed.Key))
                {
                    foreach (var propChange in changed.Value)
                    {
                        AddPropertyChange(propChange);
                    }
                }
            }

            foreach (var deleted in deletedList)
            {
                var systemId = (deleted as ISystemItem)?.SystemId;
                var delete = new ItemChange(typeInfo.Type.Name, systemId, deleted.Id, ItemChangedMode.Delete);
                TryAddItemChange(delete, deleted);
            }

            if (errorMessage.NoEmpty())
            {
                MessageService.Error(errorMessage);
                return false;
            }

            return true;
        }

        private List<PropertyChange> GetChanges<T>(T newItem, T prevItem)
            where T : ItemDB
        {

            // Values are compared raw, but the logged old and new values are export values from
            // allDB, the form shown in Excel.
            var typeProperties = DataBaseService.GetProperties(typeof(T));

            var result = new List<PropertyChange>();

            foreach (var typeProperty in typeProperties)
            {
                var value = typeProperty.GetValue(newItem);
                var prevValue = prevItem is null ? null : typeProperty.GetValue(prevItem);

                if (IsChanged())
                {
                    var typeInfo = DataBaseService.Tables.First(t => t.ViewType == typeof(T));
                    var excelPrevVal = ExcelService.GetExportValue(prevItem, allDB, typeProperty);
                    var excelVal = ExcelService.GetExportValue(newItem, allDB, typeProperty);

                    var systemId = (newItem as ISystemItem)?.SystemId;
                    result.Add(new PropertyChange(typeInfo.Type.Name, systemId, newItem.Id, typeProperty.Name, excelVal, excelPrevVal));
                }

                bool IsChanged()
                {
                    // Read-only properties are never reported.
                    if (!typeProperty.CanWrite)
                        return false;

                    // With no previous item every writable property counts as changed.
                    if (prevItem is null)
                        return true;

                    // Null and empty string count as equal, in either order.
                    if (value is null && prevValue is null) return false;
                    if (value is null && prevValue as string == "") return false;
                    if (value as string == "" && prevValue is null) return false;

                    var defaultAttribute = typeProperty.GetCustomAttribute<DefaultValueAttribute>();
                    if (defaultAttribute != null)
                    {
                        // Unchanged when both values equal the property's DefaultValueAttribute.
                        if (defaultAttribute.Value.Equals(value) && defaultAttribute.Value.Equals(prevValue))
                        {
                            return false;
                        }
                    }

                    // A null new value against a non-null previous value, other than empty string,
                    // is reported as a change.
                    return !Equals(value, prevValue);
                }
            }

            return result;
        }

        internal static bool SubSystemsEquals<T>(string[] oldSubSystems, string[] newSubSystems) where T : ItemDB, new()
        {
            // Two null arrays are equal; one null and one not are unequal.
            if (oldSubSystems == null) return newSubSystems == null;
            if (newSubSystems == null) return oldSubSystems == null;
            if (oldSubSystems.Length != newSubSystems.Length) return false;

            // Order matters: {"a","b"} and {"b","a"} are unequal.
            for (var i = 0; i < oldSubSystems.Length; i++)
            {
                if (oldSubSystems[i] != newSubSystems[i])
                    return false;
            }

            return true;
        }

        private void AddPropertyChange(PropertyChange prop)
        {
            // Earlier unsaved changes of the same type, Id and property, oldest first.
            var prevChanges = Storage.PropertyChanges
                .Where(p => p.NoSaved())
            .Where(p => p.Type == prop.Type)
            .Where(p => p.Id == prop.Id)
            .Where(p => p.Name == prop.Name)
            .OrderBy(p => p.Date).ToArray();

            if (prevChanges.Any())
            {
                // The merged change keeps the oldest previous value, so edits 1 to 2 and then 2 to
                // 3 leave one change from 1 to 3.
                prop.PrevValue = prevChanges[0].PrevValue;
                Storage.PropertyChanges.RemoveAll(p => prevChanges.Contains(p));
            }
            Storage.PropertyChanges.Add(prop);
        }

        /// <summary>
        /// Returns false when nothing is logged: a Delete cancels an unsaved Add, and an Update is
        /// already covered by an unsaved Add.
        /// </summary>
        private bool TryAddItemChange<T>(ItemChange change, T item)
            where T : ItemDB
        {
            var all = Storage.ItemChanges
                .Where(i => i.NoSaved())
                .Where(i => i.Type == change.Type)
                .Where(i => i.Id == change.Id).ToArray();

            var allMode = all.Where(i => i.Type == change.Type).ToArray();

            // Deleting an item whose Add is still unsaved removes that Add and logs no Delete.
            if (change.Mode == ItemChangedMode.Delete && all.Any(i => i.Mode == ItemChangedMode.Add))
            {
                Storage.ItemChanges.RemoveAll(i => all.Contains(i) && i.Mode == ItemChangedMode.Add);
                return false;
            }

            if (change.Mode == ItemChangedMode.Add)
            {
                // A new Add clears earlier unsaved entries for the Id except those named Image.
                Storage.ItemChanges.RemoveAll(i => allMode.Contains(i) && i.Name != "Image");
            }

            if (change.Mode == ItemChangedMode.Delete)
            {
                Storage.ItemChanges.RemoveAll(i => allMode.Contains(i));
            }

            if (change.Mode == ItemChangedMode.Update)
            {
                // Earlier unsaved Updates are replaced; an unsaved Delete for the same item makes
                // the Update throw.
                Storage.ItemChanges.RemoveAll(i => allMode.Contains(i) && i.Mode == ItemChangedMode.Update);

                if (allMode.Any(i => i.Mode == ItemChangedMode.Delete))
                {
                    throw new Exception($"При обновлении элемента {change.Id} найдена запись об удалении");
                }

                if (allMode.Any(i => i.Mode == ItemChangedMode.Add))
                {
                    return false;
                }
            }

            // Entries without a name take the item's ToString text.
            if (change.Name.IsEmpty()) change.Name = item.ToString();

            Storage.ItemChanges.Add(change);
            return true;
        }
    }
}
