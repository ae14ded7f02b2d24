/*
 * Shows a database storage as a list of table links and lets the user edit, validate, open, save,
 * import and export it. Each table link calls the generic TryEdit through reflection, which edits
 * a clone of Storage and adopts the clone only when something changed. Every change ends in
 * Rebuild: it revalidates, recounts duplicates, updates the rating and change history, then raises
 * Rebuilded so each link refreshes its row count and visibility. LoadData must run before
 * LoadForm, because LoadForm builds the FileManager from the docInfo that LoadData picks for the
 * DB mode. IsFileSaved tracks unsaved edits; wasSaved records any successful save and decides the
 * DialogResult on closing.
 */
using MelteRio;
using MelteRio.BL.Web;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Data.Attributes;
using MelteRio.Data.Files;
using MelteRio.Data.Service;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using StatUs.UI.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace StatUs.UI.Views.Data_base
{
    public partial class FrmDataBaseEditor : Form, IFormHasFile, IFormHasValidateData
    {
        /// <summary>
        /// Replaced wholesale when a file is opened or a table edit is accepted, so code must read
        /// this property afresh rather than keep its old value.
        /// </summary>
        public MelteRio.Data.Files.DBStorage Storage { get; set; } 
        /// <summary>
        /// Merged with Storage for validation and image lookup but never edited or saved by this
        /// form.
        /// </summary>
        private readonly MelteRio.Data.Files.DBStorage additionalDB;

        /// <summary>
        /// Starts as DataBase; LoadData turns it to InnerFile for embedded storages and TryOpenFile
        /// to Open.
        /// </summary>
        public FileCategory FileCategory { get; private set; } = FileCategory.DataBase;
        public string FileName { get; private set; }
        /// <summary>
        /// Set false by table edits and imports, true after a successful save or right after
        /// loading.
        /// </summary>
        public bool IsFileSaved { get; private set; }

        private IDocumentInfo docInfo;
        private FileManager fileManager;

        /// <summary>
        /// When false, links and descriptions of tables with no rows are hidden.
        /// </summary>
        private bool isShowAll = true;

        /// <summary>
        /// Filled by validation; the Errors button is shown only when this is not empty.
        /// </summary>
        private string error;
        private string warning;
        /// <summary>
        /// Built by RebuildDuplicates; holds only keys that occur more than once.
        /// </summary>
        private List<Duplicate> duplicates;

        /// <summary>
        /// Stays true after any successful save in this session, so closing returns OK even if
        /// later edits were not saved.
        /// </summary>
        private bool wasSaved;
        /// <summary>
        /// True only while btSaveToFile_Click runs, so TrySaveFile blocks the systems directory
        /// only for "save as".
        /// </summary>
        private bool isSaveAs;

        public FrmDataBaseEditor(string title, MelteRio.Data.Files.DBStorage storage, MelteRio.Data.Files.DBStorage additionalDB)
        {
            try
            {
                InitializeComponent();

                // FillAdditionalStorages runs here and again on every RebuildForm, since Storage
                // can later be swapped for another instance.
                Storage = storage;
                Storage.FillAdditionalStorages();
                foreach (var tableInfo in DataBaseService.Tables)
                    LoadType(tableInfo);
                // Must be assigned before Rebuild, because RebuildForm merges Storage with
                // additionalDB; LoadType does not use it, so it may come after.
                this.additionalDB = additionalDB;

                LoadData(title);
                LoadForm();
                Rebuild();
            }
            catch (Exception ex) { Error(ex); }
        }

        private void LoadType(ITableInfo tableInfo)
        {
            // A system database lists only tables whose item type implements ISystemItem.
            if (Storage.DBMode == Common.Data.Input.DBMode.SystemDB && !typeof(Common.Data.Input.ISystemItem).IsAssignableFrom(tableInfo.Type)) return;

            LinkLabel bt = new LinkLabel
            {
                AutoSize = true,
                Dock = DockStyle.Top,
                Font = new Font("Segoe UI Semibold", 14.25F),
                LinkBehavior = LinkBehavior.HoverUnderline,
                Location = new Point(0, 0),
                // No left or top padding (pnItems indents): Mono's LinkLabel places the link's area that padding once more off its text
                Padding = new Padding(0, 0, 5, 5),
                Size = new Size(111, 35),
                Text = tableInfo.Name,
            };
            // Each docked control is brought to the front, so it is docked last and sits below
            // those added before; links and descriptions therefore run top to bottom in table
            // order, each description under its link.
            pnItems.Controls.Add(bt);
            bt.BringToFront();

            Label lb = new Label
            {
                AutoSize = true,
                Dock = DockStyle.Top,
                ForeColor = Color.Gray,
                Location = new Point(0, 35),
                Padding = new Padding(0, 0, 0, 15),
                Size = new Size(208, 30),
                TabIndex = 26,
                Text = tableInfo.Description
            };
            pnItems.Controls.Add(lb);
            lb.BringToFront();

            // Looked up once per table; the private generic TryEdit is closed over the table's
            // item and view types only when the link is clicked.
            MethodInfo mi = GetType().GetMethod("TryEdit", BindingFlags.Instance | BindingFlags.NonPublic);

            // Reads Storage each time, so counts follow the current storage after it is replaced.
            // A table with 3 rows shows "Name (3 шт.)" in the bright blue; an empty one is grey
            // and hidden when isShowAll is false.
            void rebuild()
            {
                IList table = tableInfo.GetTable.Invoke(Storage);
                bt.Text = $"{tableInfo.Name} ({table.Count} шт.)";
                bt.LinkColor = table.Count > 0 ? Color.FromArgb(125, 192, 255) : Color.FromArgb(139, 159, 180);
                bt.Visible = lb.Visible = isShowAll || table.Count > 0;
            }

            bt.LinkClicked += (sender, e) =>
            {
                // TryEdit handles its own exceptions, and its bool result is ignored here.
                MethodInfo mig = mi.MakeGenericMethod(tableInfo.Type, tableInfo.ViewType);
                mig.Invoke(this, null);
            };
            // Subscribing makes every Rebuild refresh this table's link; the direct call below
            // sets the first state.
            Rebuilded += (s, e) => rebuild();
            rebuild();
        }

        private void LoadData(string title)
        {
            lbMainTitle.Text = title;

            // Each mode sets docInfo, FileCategory and, for saved databases, FileName; for any
            // mode not listed no branch runs and docInfo stays null.
            if (Storage.DBMode == Common.Data.Input.DBMode.CalcFile)
            {
                // A storage inside a calculation file has no file of its own, so the title and the
                // open and save-to-file buttons are hidden and FileName stays null.
                lbMainTitle.Visible = false;
                docInfo = new DocumentInfoSystemDB();
                FileCategory = FileCategory.InnerFile;
                btOpenFile.Visible = btSaveToFile.Visible = false;
            }

            if (Storage.DBMode == Common.Data.Input.DBMode.SystemDB)
            {
                docInfo = new DocumentInfoSystemDB();
                FileCategory = FileCategory.DataBase;
                // The file is named after the Id of the first system, so SystemsDB must hold at
                // least one entry in this mode.
                FileName = Path.Combine(Constants.SystemsDBDirectoryPath, Storage.SystemsDB[0].Id + docInfo.Ext);
            }

            if (Storage.DBMode == Common.Data.Input.DBMode.UserDB)
            {
                docInfo = new DocumentInfoUserDB();
                FileCategory = FileCategory.DataBase;
                FileName = Constants.UserDBFilePath;
            }

            if (Storage.DBMode == Common.Data.Input.DBMode.Default)
            {
                docInfo = new DocumentInfoUserDB();
                FileCategory = FileCategory.InnerFile;
                btOpenFile.Visible = btSaveToFile.Visible = false;
            }
        }
        private void LoadForm()
        {
            // Needs docInfo from LoadData, so the call order in the constructor matters.
            fileManager = new FileManager(docInfo);
            // A freshly loaded storage counts as saved until the first edit or import.
            IsFileSaved = true;
            // The menu and history panels are hidden only in NONE mode.
            pnMenu.Visible = pnHistory.Visible = Storage.DBMode != Common.Data.Input.DBMode.NONE;
            if (StringMethods.NoEmpty(error))
            {
                Shown += (s, e) => MessageService.Error($"В базе данных обнаружены ошибки.\nПеред редактированием необходимо исправить эти ошибки.\nПосмотреть список ошибок можно при помощи меню 'Ошибки' на правой панели");
            }
        }

        private event EventHandler Rebuilded;
        /// <summary>
        /// RebuildForm runs first so error, warning and duplicates are current; the event then lets
        /// each table link recount its rows.
        /// </summary>
        public void Rebuild()
        {
            RebuildForm();
            RebuildHistory();

            Rebuilded?.Invoke(this, EventArgs.Empty);
        }
        private void RebuildForm()
        {
            Storage.FillAdditionalStorages();
            // The validator sees the merged storage, so references into additionalDB resolve, but
            // only Storage itself is checked.
            DataBaseValidator validator = new DataBaseValidator(Storage + additionalDB);
            validator.Validate(Storage);
            error = validator.Error;
            warning = validator.Warning;
            btError.Visible = StringMethods.NoEmpty(error);

            RebuildDuplicates();
            btDuplicates.Visible = duplicates.Any();

            btSaveImagesToFiles.Visible = Storage.ItemImages.Any();

            btShowAll.Text = isShowAll ? "Показать только заполненные таблицы" : "Показать все таблицы";

            btRating.Visible = Storage.DBMode == Common.Data.Input.DBMode.SystemDB;
            if (Storage.DBMode == Common.Data.Input.DBMode.SystemDB)
            {
                // The rating is computed only for system databases; other modes just hide the
                // button.
                RatingDataBase ratingSystemDB = new RatingDataBase(Storage);
                btRating.Text = $"Проработанность базы данных {MathMethods.Round(ratingSystemDB.Score)}%";
            }
        }
        private void RebuildHistory()
        {
            // Null change lists count as zero. countItemsDel counts unsaved item changes other
            // than deletions, and countAll adds property changes to it. Example: 2 additions, 1
            // deletion and 4 property changes give "Изменений: 3 | 6".
            int countItems = Storage.ItemChanges?.Count(i => i.NoSaved()) ?? 0;
            int countProps = Storage.PropertyChanges?.Count(p => p.NoSaved()) ?? 0;
            int countItemsDel = Storage.ItemChanges?.Count(i => i.NoSaved() && i.Mode != ItemChangedMode.Delete) ?? 0;
            int countAll = countProps + countItemsDel;
            lbChangesHistory.Text = $"Изменений: {countItems} | {countAll}";
            toolTip.SetToolTip(lbChangesHistory, $"Несохранённые изменения\nПозиций: {countItems}\nСвойств: {countAll}");
            // The save link shows the visited color while nothing is pending, as a visual saved
            // mark.
            btSaveFile.LinkVisited = IsFileSaved;
        }
        private void RebuildDuplicates()
        {
            // Rebuilt from scratch on every call, comparing all items of a table pairwise.
            duplicates = new List<Duplicate>();
            foreach (var tableInfo in DataBaseService.Tables)
            {
                // The type label is the FClass name of the view type when present, otherwise the
                // item type name; it is also the grouping key in btDuplicates_LinkClicked.
                string type = tableInfo.ViewType.GetCustomAttribute<FClassAttribute>()?.Name ?? tableInfo.Type.Name;
                IList table = tableInfo.GetTable.Invoke(Storage);
                foreach (var item1 in table)
                {
                    Duplicate GetDuplicate(object item)
                    {
                        if (!(item is Common.Data.Input.ItemDB itemDB)) return null;

                        string name = itemDB.Id;
                        // A profile with top subsystem Ids gets the key "Id_top", so a top profile
                        // and a plain profile sharing an Id are not reported as duplicates.
                        if (item is ProfileDB profileDB && profileDB.SubSysIdAsTop != null && profileDB.SubSysIdAsTop.Any())
                            name += "_top";
                        return new Duplicate
                        {
                            Type = type,
                            Name = name,
                            Count = 1,
                        };
                    }

                    // Only the first occurrence of a key is stored; later occurrences build
                    // objects that are counted and then dropped. Example: three items with Id "A"
                    // give one stored entry whose inner loop finds two matches, so Count ends at
                    // 3.
                    Duplicate d1 = GetDuplicate(item1);
                    if (!duplicates.Any(d => d.Equal(d1)))
                    {
                        duplicates.Add(d1);
                    }

                    foreach (var item2 in table)
                    {
                        // Reference comparison skips the item itself, so Count starts at 1 and
                        // counts only other rows.
                        if (item2 == item1)
                            continue;

                        Duplicate d2 = GetDuplicate(item2);
                        if (d1.Equal(d2))
                        {
                            d1.Count++;
                        }
                    }
                }
            }
            // Keys seen once are not duplicates and are dropped.
            duplicates.RemoveAll(d => d.Count <= 1);
        }
        private class Duplicate
        {
            public string Type { get; set; }
            public string Name { get; set; }
            public int Count { get; set; }

            /// <summary>
            /// Count is ignored; two entries match when both type label and name are equal.
            /// </summary>
            public bool Equal(Duplicate other) => Type == other?.Type && Name == other?.Name;
        }

        private void btOpenFile_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Unsaved changes are offered for saving first; if that is declined or fails,
                // nothing is opened.
                if (!fileManager.TrySaveFileOnClosing(this))
                    return;

                string[] fileNames = fileManager.GetOpeningFilePathsByDialog();
                if (fileNames == null) return;
                // A null result from the dialog ends the click; when several paths come back only
                // the first is opened.
                string filePath = fileNames[0];

                if (TryOpenFile(filePath))
                {
                    // FileName was just set by TryOpenFile, so the title shows the opened file's
                    // name.
                    lbMainTitle.Text = Path.GetFileNameWithoutExtension(FileName);
                }
            }
            catch (Exception ex) { Error(ex); }
        }
        private bool TryOpenFile(string filePath)
        {
            var dBStorage = BinarySerializer.Load<MelteRio.Data.Files.DBStorage>(filePath);
            // A system database opens only if one of its systems matches the manufacturer in the
            // global settings; otherwise Storage is left as it was.
            if (dBStorage.DBMode == Common.Data.Input.DBMode.SystemDB && !dBStorage.SystemsDB.Any(s => s.Id == Settings<SettingsGlobal>.Instance.SystemManufacturer))
            {
                MessageService.Error("Вам отказано в доступе к просмотру файла");
                return false;
            }

            StatUs.UI.Services.WarningService.ShowLoadFileInEditor(this);
            
            Storage = dBStorage;
            // docInfo and fileManager are kept; only the storage, category and path change before
            // the rebuild.
            FileCategory = FileCategory.Open;
            FileName = filePath;
            Rebuild();
            return true;
        }

        private void btSaveFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                fileManager.TrySaveFile(this);
            }
            catch (Exception ex) { Error(ex); }
        }
        
        private void btSaveToFile_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                isSaveAs = true;
                fileManager.TrySaveAsFile(this);
            }
            catch (Exception ex) { Error(ex); }
            finally { isSaveAs = false; }
        }
        public bool TrySaveFile(string filePath)
        {
            try
            {
                string newDir = Path.GetDirectoryName(filePath);
                // The check compares directory strings exactly and blocks only "save as" into the
                // systems directory, so normal saves of a system database may still go there.
                if (isSaveAs && newDir == Constants.SystemsDBDirectoryPath)
                {
                    MessageService.Error("Сохранение в папку '" + newDir + "', к сожалению, невозможно, так как эта папка является ключевой для программы.\nВыберите другую папку и повторите попытку");
                    return false;
                }

                Storage.IsChangedByUser = true; 
                // Storage.Save runs in every mode; the file copy below applies only to storages
                // that have their own file.
                Storage.Save();

                if (Storage.DBMode != Common.Data.Input.DBMode.Default && Storage.DBMode != Common.Data.Input.DBMode.CalcFile)
                {
                    string fileName = Path.GetFileName(filePath);
                    // The storage is first serialized into the temp directory under the same file
                    // name and then copied over the target, so a serialization that throws leaves
                    // the target file untouched.
                    string tempFilePath = Path.Combine(Constants.TempDirectoryPath, fileName);
                    if (!Directory.Exists(Constants.TempDirectoryPath))
                        Directory.CreateDirectory(Constants.TempDirectoryPath);
                    BinarySerializer.Save(tempFilePath, Storage);
                    File.Copy(tempFilePath, filePath, true);
                }

                IsFileSaved = true;
                wasSaved = true;
                RebuildHistory();

                if (Storage.DBMode == Common.Data.Input.DBMode.SystemDB)
                {
                    StatUs.UI.Services.WarningService.ShowSaveSystemStorage(this);
                }

                // Version and author are set after writing, so they reach disk only with the next
                // save.
                Storage.Version = Assembly.GetEntryAssembly()?.GetName().Version;
                Storage.Author = Settings<SettingsGlobal>.Instance.Login;
                return true;
            }
            catch (Exception ex) { Error(ex); return false; }
        }
        private void btExportAllToFolder_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                OpenFolderDialog folderDialog = new OpenFolderDialog();
                if (!(folderDialog.ShowDialog(this) == DialogResult.OK))
                    return;
                string folderPath = folderDialog.Folder;
                DataTablesEditor dataTablesEditor = new DataTablesEditor();
                // The editor gets the owner form and the live Storage, not a clone; the finally
                // block clears the taskbar progress on every exit.
                dataTablesEditor.Init(Owner, Storage, additionalDB);
                dataTablesEditor.ExportToFolder(folderPath);
            }
            catch (Exception ex) { Error(ex); }
            finally { TaskbarProgress.Finish((Owner ?? this).Handle); }
        }
        private void btImportAllFromFolder_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                OpenFolderDialog folderDialog = new OpenFolderDialog();
                if (!(folderDialog.ShowDialog(this) == DialogResult.OK))
                    return;
                string folderPath = folderDialog.Folder;
                DataTablesEditor dataTablesEditor = new DataTablesEditor();
                dataTablesEditor.Init(Owner, Storage, additionalDB);
                // Imported data goes straight into Storage, so the form is marked unsaved and
                // rebuilt.
                dataTablesEditor.ImportFromFolder(folderPath, false);
                IsFileSaved = false;
                Rebuild();
            }
            catch (Exception ex) { Error(ex); }
            finally { TaskbarProgress.Finish((Owner ?? this).Handle); }
        }

        private void btSaveImagesToFiles_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                OpenFolderDialog folderDialog = new OpenFolderDialog();
                if (!(folderDialog.ShowDialog(this) == DialogResult.OK))
                    return;
                string folderPath = folderDialog.Folder;

                // Получаем информацию о прогрессе
                int countOfImages = 0;
                // The progress total is the row count of all tables that have images, whether or
                // not each row actually has an image.
                foreach (var tableInfo in DataBaseService.Tables)
                {
                    if (tableInfo.HasImage)
                    {
                        IList table = tableInfo.GetTable.Invoke(Storage);
                        countOfImages += table.Count;
                    }
                }
                int accum = 0;

                // The merged storage provides a second source for images that Storage itself
                // lacks.
                var storage = Storage + additionalDB;
                foreach (var tableInfo in DataBaseService.Tables)
                {
                    if (!tableInfo.HasImage)
                        continue;

                    // One subfolder per table, named by the table label with characters invalid in
                    // file names removed.
                    string tableName = tableInfo.ViewType.GetCustomAttribute<FClassAttribute>()?.Name ?? tableInfo.Type.Name;
                    foreach (char invalidChar in Path.GetInvalidFileNameChars())
                        tableName = tableName.Replace(invalidChar.ToString(), "");

                    var dir = Path.Combine(folderPath, tableName);
                    var table = tableInfo.GetTable.Invoke(Storage);
                    foreach (var item in table)
                    {
                        // The counter advances for every row, skipped or not, so the bar reaches
                        // the total computed above.
                        TaskbarProgress.SetValue((Owner ?? this).Handle, accum++, countOfImages);   // Устанавливаем прогресс

                        if (!(item is Common.Data.Input.ItemDB itemDB))
                            continue;
                        var image = Storage.ItemImages.GetItemImage(tableInfo.Type, itemDB, false)?.Image 
                                 ?? storage.StorageForModel.ItemImages.GetItemImage(tableInfo.Type, itemDB, false)?.Image;
                        if (image == null)
                            continue;

                        // File name order: a bracket's full name, then a name, then a text, then
                        // the Id; rows with the same name overwrite each other's file.
                        string name = item is BracketDB bracket ? bracket.FullName 
                                   : item is Common.Data.Input.IHasName iName ? iName.Name  
                                   : item is Common.Data.Input.IHasText iText ? iText.Text 
                                   : itemDB.Id;
                        name = name.ToFileName();
                        string filePath = Path.Combine(dir, name + ".png");
                        Bitmap bmp = new Bitmap(image);

                        // The folder is created only when an image is about to be written, so
                        // tables without images leave no folder.
                        if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                        bmp.Save(filePath, System.Drawing.Imaging.ImageFormat.Png);
                    }
                }
            }
            catch (Exception ex) { Error(ex); }
            finally { TaskbarProgress.Finish((Owner ?? this).Handle); }
        }

        public bool ValidateData()
        {
            try
            {
                Storage.FillAdditionalStorages();
                // Empty values are filled in before validating, so defaults count as valid values.
                Storage.FillEmptyValues();

                DataBaseValidator validator = new DataBaseValidator(Storage + additionalDB);
                validator.Validate(Storage);
                error = validator.Error;
                warning = validator.Warning;

                // Warnings alone are shown but still return true; any error returns false after
                // the dialog.
                if (StringMethods.NoEmpty(error) || StringMethods.NoEmpty(warning))
                {
                    string message = DataBaseValidator.TotalMessage(error, warning);
                    using (SimpleMessageForm form = new SimpleMessageForm(message, StringMethods.NoEmpty(error) ? MessageBoxIcon.Error : MessageBoxIcon.Warning))
                        form.ShowDialog(this);
                    if (StringMethods.NoEmpty(error))
                        return false;
                }

                return true;
            }
            catch (Exception ex) { Error(ex); return false; }
        }

        /// <summary>
        /// Used by every handler's catch: marks the taskbar as failed and reports the exception; if
        /// reporting itself throws, the raw text of that second exception is shown, and progress is
        /// cleared in all cases.
        /// </summary>
        private void Error(Exception ex)
        {
            try
            {
                TaskbarProgress.SetState((Owner ?? this).Handle, TaskbarProgress.TaskbarStates.Error);
                BugService.Report(this, ex, null);
            }
            catch (Exception ex2) { MessageService.Error(ex2.ToString()); }
            finally { TaskbarProgress.Finish((Owner ?? this).Handle); }
        }

        private void btShowAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Only visibility changes; the Rebuilded handlers apply the new flag to each table
                // link.
                isShowAll = !isShowAll;
                Rebuild();
            }
            catch (Exception ex) { Error(ex); }
        }
        private void btRating_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                using (FrmRatingDataBase form = new FrmRatingDataBase(Storage))
                    form.ShowDialog(this);
            }
            catch (Exception ex) { Error(ex); }
        }
        private void btHelp_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start($"{WebService.UrlHttps}/DataBase");
            }
            catch (Exception ex) { Error(ex); }
        }
        private void btError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                using (SimpleMessageForm form = new SimpleMessageForm(error, MessageBoxIcon.Error))
                    form.ShowDialog(this);
            }
            catch (Exception ex) { Error(ex); }
        }
        private void btDuplicates_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string message = "Имеются дубликаты:\n\n";
                // Names are grouped by type label, so duplicates "A" and "B" in Profiles give
                // "Profiles:\nA\nB" followed by a blank line.
                var groups = duplicates.ToLookup(d => d.Type, d => d.Name);
                foreach (var group in groups)
                {
                    message += group.Key + ":\n";
                    message += string.Join("\n", group.ToArray()) + "\n\n";
                }
               
                using (SimpleMessageForm form = new SimpleMessageForm(message, MessageBoxIcon.Warning))
                    form.ShowDialog(this);
            }
            catch (Exception ex) { Error(ex); }
        }
        private void btChangesHistory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                using (FrmDataBaseHistory form = new FrmDataBaseHistory())
                {
                    form.Init(Storage);
                    form.ShowDialog(this);
                }
            }
            catch (Exception ex) { Error(ex); }
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Closing is cancelled when the save prompt is declined or fails.
                e.Cancel = !fileManager.TrySaveFileOnClosing(this);
                // OK tells the caller that something was saved during this session, even if
                // closing is cancelled.
                DialogResult = wasSaved ? DialogResult.OK : DialogResult.Cancel;
            }
            catch (Exception ex) { Error(ex); }
        }

        /// <summary>
        /// Called through reflection from the table links with the table's item and view types. The
        /// editor works on a clone, so a cancelled or unchanged edit leaves Storage as it was; only
        /// when IsChanged is true is the editor's storage taken over, marked unsaved and rebuilt.
        /// </summary>
        private bool TryEdit<TDB, TExcel>() 
            where TDB : Common.Data.Input.ItemDB, new()
            where TExcel: Common.Data.Input.ItemDB, new()
        {
            try
            {
                DataTablesEditor tableEditor = new DataTablesEditor();
                tableEditor.Init(this, Storage.Clone(), additionalDB);
                tableEditor.Edit<TDB, TExcel>();
                if (!tableEditor.IsChanged)
                    return false;

                IsFileSaved = false;
                Storage = tableEditor.Storage;
                Rebuild();
                return true;
            }
            catch (Exception ex) { Error(ex); return false; }
        }
    }
}
