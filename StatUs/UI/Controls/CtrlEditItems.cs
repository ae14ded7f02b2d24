/*
 * Shows a list of ItemDB records in a virtual-mode DataGridView and lets the user edit them, check
 * them, import and export them through Excel, and attach images to them. Init builds one column
 * per property that DataBaseService.GetProperties returns for the view type. Properties with a
 * converter, a bool type or an enum type become combo-box columns backed by ExcelValidation lists.
 * Init then fills ItemsView through Rebuild and the per-row combo lists through
 * RebuildValidations. The grid stores no data: CellValueNeeded reads each cell through
 * ExcelService.GetExportValue, and CellValuePushed writes the edited text back into the item
 * through GetImportValue. Items, Images and ImageChanges form the shared state; IsSaved turns
 * false on accepted edits, and Init has to run first because tableInfo, storage, allDB and
 * colImage are only assigned there.
 */
using MelteRio;
using MelteRio.BL;
using MelteRio.BL.Services;
using MelteRio.BL.Tools;
using MelteRio.BL.Web;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Data.Attributes;
using MelteRio.Data.Export;
using MelteRio.Data.Export.Converters;
using MelteRio.Data.Files;
using MelteRio.Data.Service;
using MelteRio.Services;
using MelteRio.UI;
using StatUs.UI.Properties;
using StatUs.UI.Services;
using StatUs.UI.Views.MultiLayerImages;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common.Data.Input;
using InvalidDataException = MelteRio.BL.InvalidDataException;

namespace StatUs.UI.Controls
{
    /// <summary>
    /// The grid runs in VirtualMode, so every value shown comes from ItemsView through the cell
    /// events below rather than from rows stored in the grid.
    /// </summary>
    public class CtrlEditItems : UserControl
    {
        #region Конструктор

        public CtrlEditItems()
        {
            try
            {
                InitializeComponent();

                // The form is looked up right after InitializeComponent. When the control has no
                // parent form yet, the main window handle of the process is used instead. This
                // handle is what TaskbarProgress receives in Export and Import.
                var form = FindForm();
                if (form == null) handle = Process.GetCurrentProcess().MainWindowHandle;
                else handle = form.Handle;
            }
            catch (Exception ex)
            {
                // A failure during construction is reported through Error instead of being thrown,
                // so the control is still created, possibly without a valid handle.
                Error(ex);
            }
        }

        #endregion

        #region События

        /// <summary>
        /// Возникает при смене выделенной строки в таблице
        /// </summary>
        public event EventHandler SelectionChanged;
        /// <summary>
        /// Возникает при измени значения ячейки в таблице
        /// </summary>
        public event EventHandler<PropertyCellValueEventArgs> ValueChanged;

        #endregion

        #region Переменные

        /// <summary>
        /// Дескриптор главного окна
        /// </summary>
        private readonly IntPtr handle;
        /// <summary>
        /// Флаг загрузки
        /// </summary>
        private bool loading;
        /// <summary>
        /// Флаг проверки вводимых значений
        /// </summary>
        private bool validating;
        /// <summary>
        /// Флаг обновления таблицы
        /// </summary>
        private bool updating;
        /// <summary>
        /// Информация о типе данных
        /// </summary>
        private ITableInfo tableInfo;
        /// <summary>
        /// Хранилище элементов
        /// </summary>
        private DBStorage storage;
        /// <summary>
        /// Полная база данных со всеми элементами
        /// </summary>
        private DBStorage allDB;
        /// <summary>
        /// Информация о производителе
        /// </summary>
        private SystemDB systemManufacturer;
        /// <summary>
        /// Правила ввода значений в ячейки
        /// </summary>
        private readonly List<ExcelValidation> validations = new List<ExcelValidation>();
        /// <summary>
        /// Ячейки с комбобоксом
        /// </summary>
        private readonly List<ComboBox> comboCells = new List<ComboBox>();
        /// <summary>
        /// Колонка с изображением
        /// </summary>
        DataGridViewImageColumn colImage;
        /// <summary>
        /// Коллекция эталонных значений
        /// </summary>
        private readonly List<ItemDB> itemsOfficial = new List<ItemDB>();

        #endregion

        #region Свойства

        /// <summary>
        /// Если <code>true</code> - то редактирование запрещено, а переход на страницу с описанием полей разрешен
        /// </summary>
        public bool ReadOnly
        {
            // The property maps straight onto the grid's own ReadOnly. Init sets it to true in
            // Default mode, which replaces any value assigned before Init.
            get { return dgv.ReadOnly; }
            set { dgv.ReadOnly = value; }
        }
        /// <summary>
        /// Индекс выбранного элемента
        /// </summary>
        public int SelectedIndex
        {
            // Returns -1 when no cell is current, and callers can treat that as "nothing
            // selected".
            get { return dgv.CurrentCell?.RowIndex ?? -1; }
            set
            {
                // A negative value clears the current cell. Otherwise the column of the current
                // cell is kept, or column 0 if there is none. The value must be an existing row
                // index, or the grid indexer throws.
                if (value < 0) dgv.CurrentCell = null;
                else
                {
                    dgv.CurrentCell = dgv[dgv.CurrentCell?.ColumnIndex ?? 0, value];
                }
            }
        }
        /// <summary>
        /// Имеющиеся изображения
        /// </summary>
        public List<ItemImage> Images { get; set; }
        /// <summary>
        /// Дополнительные изображения
        /// </summary>
        public List<ItemImage> AdditionalImages { get; set; }
        /// <summary>
        /// Показывать элементы без изображения
        /// </summary>
        public bool HasNoImage { get; set; } = true;
        /// <summary>
        /// Показывать элементы с изображением
        /// </summary>
        public bool HasImage { get; set; } = true;
        /// <summary>
        /// Коллекция элементов
        /// </summary>
        public List<ItemDB> Items { get; } = new List<ItemDB>();
        /// <summary>
        /// Отображаемые в таблице элементы
        /// </summary>
        public ItemDB[] ItemsView { get; private set; } = new ItemDB[0];
        /// <summary>
        /// Коллекция параметров связанных с изменением изображений
        /// </summary>
        public List<PropertyChange> ImageChanges { get; } = new List<PropertyChange>();
        /// <summary>
        /// Если <code>true</code> - то будут отображаться только элементы с изображением
        /// </summary>
        public bool IsShowImage { get; set; }
        /// <summary>
        /// Если <code>true</code> - то подсвечиваются ячейки в зависимости от приложенной нагрузки
        /// </summary>
        public bool IsShowCellRules { get; set; }
        /// <summary>
        /// Если <code>false</code> - то в данные были внесены изменения
        /// </summary>
        public bool IsSaved { get; set; } = true;

        #endregion

        #region Методы

        /// <summary>
        /// Инициализация данных для последующей работы
        /// </summary>
        /// <typeparam name="TExcel">Тип экспортируемых элементов</typeparam>
        /// <param name="tableInfo">Информация о типе данных</param>
        /// <param name="items">Экспортируемые элементы</param>
        /// <param name="storage">Хранилище базы данных</param>
        /// <param name="allDB">Коллекция полной базы данных</param>
        public void Init<TExcel>(ITableInfo tableInfo, List<TExcel> items, DBStorage storage, DBStorage allDB) where TExcel : ItemDB
        {
            try
            {
                // loading keeps CellValuePushed from raising ValueChanged while the grid is
                // rebuilt. The finally block clears the flag even when setup fails.
                loading = true;
                this.tableInfo = tableInfo;
                this.storage = storage;
                this.allDB = allDB;

                //Заполнение таблицы элементов
                //из сгенерированного эталонного хранилища 
                var collectionOfficial = tableInfo.Type == typeof(BracketDB)
                    ? tableInfo.GetTable(Dal.DBStorage.StorageForModel)
                    : tableInfo.GetTable(Dal.DBStorage);
                // Reference items are mapped to the view type: they come from Dal.DBStorage, or
                // from its StorageForModel for BracketDB. CellFormatting then compares each edited
                // item with the reference item of the same Id, one property at a time.
                foreach (var itemOfficial in collectionOfficial)
                {
                    var mapped = MapperService.MapByType(tableInfo.ViewType, itemOfficial);
                    itemsOfficial.Add((ItemDB) mapped);
                }

                //Запрет редактирования в режиме удаленного доступа (помимо возможности запрета на уровне сервера)
                if (storage.DBMode == DBMode.Default) dgv.ReadOnly = true;

                // Items has no setter, so the same list object is kept and only its contents are
                // replaced by the passed items.
                Items.Clear();
                foreach (var item in items) Items.Add(item);

                // In SystemDB mode the first entry of SystemsDB becomes systemManufacturer, which
                // MultiLayerImagesEdit reads. In other modes the field keeps its previous value.
                if (storage.DBMode == DBMode.SystemDB)
                {
                    systemManufacturer = storage.SystemsDB[0];
                }

                //Формируемые элементы изображений
                if (tableInfo.HasImage)
                {
                    // Images is filtered from the edited storage and AdditionalImages from the
                    // model storage of allDB. Both keep only entries whose type and Id match one
                    // of the loaded items. GetItemImage looks in Images first.
                    var list = storage.ItemImages?.Where(img => items?.Any(item => img.Equals(tableInfo.Type, item.Id)) ?? false).ToList();
                    Images = list.DeepCopy();

                    var list2 = allDB.StorageForModel.ItemImages?.Where(img => items?.Any(item => img.Equals(tableInfo.Type, item.Id)) ?? false).ToList();
                    AdditionalImages = list2.DeepCopy();
                }

                //Задание, что первый столбец с названиями не должен скроллиться
                var isFirst = tableInfo.Type.GetInterface("IHasName") != null || tableInfo.Type.GetInterface("IHasText") != null || tableInfo.Type.GetInterface("IOverridable") != null;
                //Наличие столбца с рисунками
                var isColImage = false;

                //Стиль ячейки
                var cellStyle = new DataGridViewCellStyle
                {
                    Alignment = DataGridViewContentAlignment.MiddleLeft,
                    BackColor = Color.White,
                    Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(204)),
                    ForeColor = Color.Black,
                    SelectionBackColor = Color.SkyBlue,
                    SelectionForeColor = Color.Black,
                    WrapMode = DataGridViewTriState.False
                };

                // The image column is created hidden. It is only inserted into the grid right
                // after the frozen name column, and Rebuild makes it visible when IsShowImage is
                // set.
                colImage = new DataGridViewImageColumn
                {
                    HeaderText = "Изображение",
                    DefaultCellStyle = cellStyle,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.None,
                    ImageLayout = DataGridViewImageCellLayout.Zoom,
                    Resizable = DataGridViewTriState.True,
                    ToolTipText = "Изображение",
                    Width = 150,
                    ContextMenuStrip = colImageMenu,
                    Visible = false
                };

                // One grid column is created per property in clrs, in the order given, and each
                // column keeps its PropertyInfo in Tag. Every cell handler finds its property
                // through that Tag, and skips columns without one, such as the image column.
                var clrs = DataBaseService.GetProperties(tableInfo.ViewType);
                // BracketDB and BracketAnchoringDB freeze the AnkerNote column, and other types
                // with IHasName or IHasText freeze Name or Text. Any other type gets an empty name
                // that matches no property, so the image column is never inserted for it.
                var freezedColName = tableInfo.Type == typeof(BracketDB) || tableInfo.Type == typeof(BracketAnchoringDB)
                    ? "AnkerNote"
                    : tableInfo.Type.GetInterface("IHasName") != null ? "Name" : tableInfo.Type.GetInterface("IHasText") != null ? "Text" : "";

                // The current cell and the scroll position are saved before the columns are
                // cleared, so a repeated Init can restore them after the rebuild.
                var selectedIndex = SelectedIndex;
                var columnIndex = dgv.CurrentCell?.ColumnIndex ?? -1;
                var firstDisplayedScrollingColumnIndex = dgv.FirstDisplayedScrollingColumnIndex;
                var firstDisplayedScrollingRowIndex = dgv.FirstDisplayedScrollingRowIndex;
                dgv.Columns.Clear();
                foreach (var propertyInfo in clrs)
                {
                    // The System property gets no column in Default and SystemDB modes, so that
                    // column only appears in the remaining modes.
                    if (propertyInfo.Name == "System" && (storage.DBMode == DBMode.Default || storage.DBMode == DBMode.SystemDB)) continue;

                    var group = propertyInfo.GetCustomAttribute<FGroupAttribute>();
                    var prop = propertyInfo.GetCustomAttribute<FPropertyAttribute>();

                    //Поиск, для столбца связанного с производителем, объекта с доступными значениями
                    //(так как простое связывание у нас не работает из за одинаковых названий)
                    ExcelValidation excelValidation = null;

                    // A property with a ConverterAttribute gets a combo column. Only a
                    // NoOffsetExcelConverter supplies a list from allDB at this point; other
                    // converters start with an empty list, which RebuildValidations can replace
                    // per row.
                    var converterAttribute = propertyInfo.GetCustomAttribute<ConverterAttribute>();
                    if (converterAttribute != null)
                    {
                        var converter = Activator.CreateInstance(converterAttribute.ConverterType) as ExcelConverter;
                        var validationsValue = new string[0];
                        var validationConverter = converter as NoOffsetExcelConverter;
                        if (validationConverter != null)
                        {
                            validationsValue = validationConverter.GetValidationList(allDB);
                        }

                        excelValidation = new ExcelValidation(propertyInfo, converter, validationsValue);
                    }

                    // A bool property always becomes a Да/Нет combo, replacing any rule built from
                    // a converter just above.
                    if (propertyInfo.PropertyType == typeof(bool)) excelValidation = new ExcelValidation(propertyInfo, new[] { "Да", "Нет" });

                    // For an enum, only members carrying a DisplayAttribute appear in the list,
                    // shown by its Name. Members without the attribute cannot be picked from the
                    // combo.
                    if (propertyInfo.PropertyType.IsEnum)
                    {
                        excelValidation = new ExcelValidation(propertyInfo);
                        var frendly = new List<string>();
                        foreach (var enumValue in Enum.GetValues(propertyInfo.PropertyType))
                        {
                            var field = propertyInfo.PropertyType.GetField(Enum.GetName(propertyInfo.PropertyType, enumValue));
                            var displayAttribute = (DisplayAttribute)Attribute.GetCustomAttribute(field, typeof(DisplayAttribute));
                            if (displayAttribute != null) frendly.Add(displayAttribute.Name);
                        }

                        excelValidation.Values = frendly.ToArray();
                    }

                    // Example for an IHasName type with properties Id, Name and Weight: Id is
                    // frozen through isFirst, Name is frozen and followed by the image column, and
                    // Weight is not frozen because isColImage is now true.
                    var freeze = !isColImage && propertyInfo.Name == freezedColName;

                    // The tooltip prefers the group's full name built around the
                    // FPropertyAttribute description, then the description, then the attribute
                    // name, then the property name. The header uses the group's short name in the
                    // same order.
                    var toolTip = group?.FullName(prop?.Description ?? prop?.Name ?? propertyInfo.Name) ?? prop?.Description ?? prop?.Name ?? propertyInfo.Name;
                    // The extra line points to the header click, which dgv_ColumnHeaderMouseClick
                    // handles by opening the help page for this property.
                    toolTip += "\nНажмите для перехода к справке";

                    var headerText = group?.ShortName(prop?.Name ?? propertyInfo.Name) ?? prop?.Name ?? propertyInfo.Name;
                    if (excelValidation != null)
                    {
                        // validations keeps every combo rule so RebuildValidations can find it
                        // later by property name.
                        validations.Add(excelValidation);
                        var column = new DataGridViewComboBoxColumn
                        {
                            HeaderText = headerText,
                            DefaultCellStyle = cellStyle,
                            ToolTipText = toolTip,
                            AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                            DataSource = excelValidation.Values,
                            FlatStyle = FlatStyle.Flat,
                            DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing,
                            SortMode = DataGridViewColumnSortMode.NotSortable,
                            Frozen = isFirst && !isColImage || freeze,
                            Tag = propertyInfo
                        };
                        dgv.Columns.Add(column);
                    }
                    else
                    {
                        var column = new DataGridViewTextBoxColumn
                        {
                            HeaderText = headerText,
                            DefaultCellStyle = cellStyle,
                            ToolTipText = toolTip,
                            AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                            SortMode = DataGridViewColumnSortMode.NotSortable,
                            Frozen = isFirst && !isColImage || freeze,
                            Tag = propertyInfo
                        };
                        dgv.Columns.Add(column);
                    }

                    // The image column goes directly after the frozen name column, and isColImage
                    // stops the columns that follow from being frozen.
                    if (freeze)
                    {
                        dgv.Columns.Add(colImage);
                        isColImage = true;
                    }
                }

                //Обновление таблицы в соответствии с отображаемыми данными
                Rebuild();
                // RebuildValidations runs after Rebuild because it walks ItemsView, which Rebuild
                // has just recomputed.
                RebuildValidations();

                // The selection is only restored when a cell was current before the rebuild and
                // the new grid has rows.
                if (columnIndex >= 0 && selectedIndex >= 0 && dgv.RowCount > 0)
                {
                    // The saved row is clamped because the new item list may be shorter; with no
                    // rows left nothing is selected.
                    if (selectedIndex > dgv.RowCount - 1) selectedIndex = dgv.RowCount - 1;
                    dgv.CurrentCell = dgv[columnIndex, selectedIndex];
                    dgv.FirstDisplayedScrollingRowIndex = firstDisplayedScrollingRowIndex;
                    dgv.FirstDisplayedScrollingColumnIndex = firstDisplayedScrollingColumnIndex;
                }

                // IsSaved is set to true after the rebuild, so values pushed while building the
                // grid do not leave the control marked as changed.
                IsSaved = true;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                // Cleared in finally so that a failed Init does not keep ValueChanged suppressed.
                loading = false;
            }
        }

        /// <summary>
        /// Подтверждение внесенных изменений
        /// </summary>
        public bool Ok()
        {
            try
            {

                // BeforeEndEdit runs on Items before any check, so the checks below see whatever
                // adjustments it makes.
                var ed = new DataTablesEditor();
                ed.InitWithAllDB(this, storage, allDB);
                ed.BeforeEndEdit(Items);

                // Применение косвенных значений перед валидацией

                var messageInvalidData = "";
                // Each property of each item is exported and imported again. Every
                // InvalidDataException adds its message and a blank line to messageInvalidData, so
                // three bad cells give three messages. Other exceptions go to the outer catch and
                // make Ok return false.
                var clrs = DataBaseService.GetProperties(tableInfo.ViewType);
                foreach (var propertyInfo in clrs)
                {
                    var prop = propertyInfo.GetCustomAttribute<FPropertyAttribute>();
                    foreach (var item in Items)
                    {
                        try
                        {
                            var value = ExcelService.GetExportValue(tableInfo.ViewType, item, allDB, propertyInfo);
                            var v = ExcelService.GetImportValue(tableInfo.ViewType, item, propertyInfo, value, allDB, prop?.Name ?? propertyInfo.Name);
                        }
                        catch (InvalidDataException ex)
                        {
                            //Невалидные элементы не будут импортированы в базу
                            messageInvalidData += ex.Message + "\n\n";
                        }
                    }
                }

                //Проверка собственная
                var validator = new DataBaseValidator(allDB);
                // The validator's errors are appended to the conversion errors, and its warnings
                // are kept separately.
                validator.Validate(storage.DBMode, Items);
                messageInvalidData += validator.Error;
                var messageValid = validator.Warning;

                // A dialog appears when there are errors or warnings, with the Error icon if any
                // error exists and the Warning icon otherwise. It is shown modally before the
                // result is decided.
                if (messageInvalidData.NoEmpty() || messageValid.NoEmpty())
                {
                    var message = DataBaseValidator.TotalMessage(messageInvalidData, messageValid);
                    using (var frm = new SimpleMessageForm(message, messageInvalidData.NoEmpty() ? MessageBoxIcon.Error : MessageBoxIcon.Warning))
                    {
                        frm.ShowDialog(this);
                    }
                    // В режиме редактирования ошибки не критичны
                    if (storage.DBMode != DBMode.Admin && messageInvalidData.NoEmpty()) return false;
                }

                // Ok reaches this point with warnings only, or with errors in Admin mode. It then
                // returns true and marks the data as saved.
                IsSaved = true;
                return true;
            }
            catch (Exception ex)
            {
                // An unexpected exception is reported and counts as a failed confirmation.
                Error(ex);
                return false;
            }
        }
        /// <summary>
        /// Сброс элементов в таблице к значениям по умолчанию
        /// </summary>
        public void ToDefault()
        {
            try
            {
                //Загрузка значений по умолчанию

                var exportValues = XMLSerializer.LoadByType(tableInfo.DefaultFilePath, tableInfo.Type.MakeArrayType());
                // Items is cleared before the loaded value is checked. A file that does not give
                // an enumerable therefore leaves Items empty, and so do entries of types other
                // than the four mapped below.
                Items.Clear();
                if (exportValues is IEnumerable values)
                {
                    foreach (var value in values)
                    {
                        // Only Anker, RivetDB, FacingDB and AlloyDB entries are mapped to their
                        // Excel view classes; for any other type exportValue stays null and
                        // nothing is added.
                        dynamic exportValue = null;
                        if (tableInfo.Type == typeof(Anker)) exportValue = MapperService.Map<AnkerExcel>(value);
                        if (tableInfo.Type == typeof(RivetDB)) exportValue = MapperService.Map<RivetExcel>(value);
                        if (tableInfo.Type == typeof(FacingDB)) exportValue = MapperService.Map<FacingExcel>(value);
                        if (tableInfo.Type == typeof(AlloyDB)) exportValue = MapperService.Map<AlloyExcel>(value);

                        if (exportValue != null) Items.Add(exportValue);
                    }
                }

                Rebuild();
                RebuildValidations();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Обновление вывода элементов в таблице
        /// </summary>
        public void Rebuild()
        {
            // A Rebuild reached while another one is running returns at once, so nested calls
            // cannot recompute ItemsView halfway.
            if (updating) return;
            try
            {
                updating = true;
                // With IsShowImage off, every item is shown, null ones included. With it on,
                // HasImage and HasNoImage select items with and without an entry in Images: both
                // true shows every non-null item, and both false shows none.
                ItemsView = Items.Where(i =>
                {
                    if (!IsShowImage) return true;
                    if (i == null) return false;

                    var hasImage = Images.Any(img => img.Equals(tableInfo.Type, i.Id));
                    return HasImage && hasImage || HasNoImage && !hasImage;
                }).ToArray();

                // The row count is only set through UpdateControlService when it differs from
                // ItemsView.Length.
                using (var updateControlService = new UpdateControlService(dgv))
                {
                    if (dgv.RowCount != ItemsView.Length) updateControlService.SetRowCount(ItemsView.Length);
                    // Adding one row and removing it again leaves the count at ItemsView.Length.
                    // It still makes the grid go through two row changes and redraw, even when the
                    // count already matched.
                    dgv.RowCount++;
                    dgv.RowCount--;
                }

                // The image column follows IsShowImage, so it only appears in the mode that
                // filters by image.
                colImage.Visible = IsShowImage;
            }
            catch (Exception e)
            {
                Error(e);
            }
            finally
            {
                updating = false;
            }
        }
        /// <summary>
        /// Обновление связанных комбобоксов
        /// </summary>
        /// <param name="rowIndex">-1 для обновления всей таблицы</param>
        public void RebuildValidations(int rowIndex = -1)
        {
            // With the default -1, rows 0 to ItemsView.Length-1 are rebuilt. With rowIndex 4, only
            // row 4 is rebuilt, which is how CellValuePushed refreshes a single edited row.
            var firstRow = rowIndex == -1 ? 0 : rowIndex;
            var lastRow = rowIndex == -1 ? ItemsView.Length : rowIndex + 1;

            #region Обновление связанных комбобоксов

            // Each column is matched to its ExcelValidation by property name. Columns without a
            // PropertyInfo tag or without a rule are left alone.
            for (var i = 0; i < dgv.ColumnCount; i++)
            {
                var column = dgv.Columns[i];
                var prop = column.Tag as PropertyInfo;
                if (prop == null) continue;

                var related = validations.FirstOrDefault(v => v.Property.Name == prop.Name);
                if (related == null) continue;

                for (var j = firstRow; j < lastRow; j++)
                {
                    //Все элементы системы получат список материалов или профилей с учетом системы 
                    //Профиля и наборы элементов профиля
                    if (!(ItemsView[j] is ISystemItem systemItem)) continue;

                    // Only rows whose item is an ISystemItem get here. collection stays null
                    // unless one of the converter branches matches, and a null collection leaves
                    // the row's current cell untouched.
                    string[] collection = null;

                    // Top sets get the top list and every other set type gets the regular list,
                    // both filtered by the row's SystemId. Rows that are not AlloyIndividualExcel
                    // are skipped.
                    if (related.Converter is AlloySetConverter converter)
                    {
                        var set = ItemsView[j] as AlloyIndividualExcel;
                        if (set == null) continue;

                        collection = set.Type == AlloySetType.Top
                            ? converter.GetValidationListTop(allDB, systemItem.SystemId)
                            : converter.GetValidationList(allDB, systemItem.SystemId);
                    }
                    else if (related.Converter is AlloyConverter itemConverter)
                    {
                        // For an individual set, the current item is looked up by ItemId among
                        // brackets, extenders or profiles, depending on its Type. It is then
                        // passed to GetValidationList together with the SystemId; materialCurrent
                        // is null when no Id matches.
                        var item = ItemsView[j];
                        var individual = item as AlloyIndividualExcel;
                        if (individual != null)
                        {
                            var allIndividuals = new List<IHasMaterial>();
                            if (individual.Type == AlloySetType.Brackets) allIndividuals.AddRange(allDB.BracketsDB);
                            else if (individual.Type == AlloySetType.Extenders) allIndividuals.AddRange(allDB.ExtendersDB);
                            else allIndividuals.AddRange(allDB.ProfilesDB);

                            var materialCurrent = allIndividuals.FirstOrDefault(h =>
                            {
                                var m = h as ItemDB;
                                return m != null && m.Id == individual.ItemId;
                            });

                            collection = itemConverter.GetValidationList(allDB, systemItem.SystemId, materialCurrent);
                        }
                        else
                        {
                            collection = itemConverter.GetValidationList(allDB, systemItem.SystemId);
                        }
                    }
                    else if (related.Converter is AlloyIndividualItemConverter alloyIndividualItemConverter)
                    {
                        var item = ItemsView[j] as AlloyIndividualExcel;
                        if (item == null) continue;

                        // Each set type picks its own list. A type not listed here leaves
                        // collection null, so the cell is not replaced.
                        switch (item.Type)
                        {
                            case AlloySetType.Profiles:
                                collection = alloyIndividualItemConverter.GetValidationList(allDB, systemItem.SystemId);
                                break;
                            case AlloySetType.Brackets:
                                collection = alloyIndividualItemConverter.GetValidationListBrackets(allDB, systemItem.SystemId);
                                break;
                            case AlloySetType.Extenders:
                                collection = alloyIndividualItemConverter.GetValidationListExtenders(allDB, systemItem.SystemId);
                                break;
                            case AlloySetType.Top:
                                collection = alloyIndividualItemConverter.GetValidationListTop(allDB, systemItem.SystemId);
                                break;
                        }
                    }
                    else if (related.Converter is NewSubSystemConverter item1)
                    {
                        // This branch keys on the row's NewSystemId instead of SystemId. itemId is
                        // null when the item is not an INewSystemItem.
                        var itemId = (ItemsView[j] as INewSystemItem)?.NewSystemId;
                        collection = item1.GetValidationList(allDB, itemId);
                    }
                    else if (related.Converter is OffsetExcelConverter offsetConverter)
                    {
                        collection = offsetConverter.GetValidationList(allDB, systemItem.SystemId);
                    }

                    if (collection != null)
                    {
                        try
                        {
                            // Each matching row gets its own DataGridViewComboBoxCell whose
                            // DataSource is that row's list, replacing the column's shared list
                            // for this cell only. An exception while swapping the cell is
                            // swallowed and the old cell stays in place.
                            dgv[i, j] = new DataGridViewComboBoxCell
                            {
                                FlatStyle = FlatStyle.Flat,
                                DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing,
                                DataSource = collection,
                            };
                        }
                        catch
                        {
                            // ignored
                        }
                    }
                }
            }

            #endregion

            // A full rebuild repaints the whole grid; a single-row rebuild repaints only that row.
            if (rowIndex == -1) dgv.Invalidate();
            else dgv.InvalidateRow(rowIndex);

        }
        /// <summary>
        /// Экспорт элементов в Excel файл
        /// </summary>
        public void Export()
        {
            try
            {
                // Progress starts at 0 of 100 on the stored window handle. The finally block
                // always finishes it, whether the export succeeds or fails.
                TaskbarProgress.SetValue(handle, 0, 100);
                ExcelService.Export(this, storage.DBMode, tableInfo.ViewType, allDB, Items);
            }
            catch (Exception ex)
            {
                TaskbarProgress.SetState(handle, TaskbarProgress.TaskbarStates.Error);
                // При ошибке в значении свойства добавляется расширение Data с ключами
                // Если интересуемые свойства ошибки присутствуют
                if (ex.Data.Contains("RowKey") && ex.Data.Contains("ColumnKey"))
                {
                    // The presence of RowKey and ColumnKey selects the detailed message.
                    // ColumnNameKey and ValueKey are read without a check, and a missing key
                    // prints as an empty value.
                    var message = "Ошибка при экспорте значения.\n\n" +
                                  $"Параметр: '{ex.Data["ColumnNameKey"]}'\n" +
                                  $"Значение: '{ex.Data["ValueKey"]}'\n" +
                                  $"Строка: {ex.Data["RowKey"]} Столбец: {ex.Data["ColumnKey"]}\n\n" + ex;

                    MessageService.Error(message);
                }
                else
                {
                    // Without those keys, the exception goes through the general Error path.
                    Error(ex);
                }
            }
            finally
            {
                TaskbarProgress.Finish(handle);
            }
        }
        /// <summary>
        /// Импорт элементов из Excel файла
        /// </summary>
        public void Import()
        {
            try
            {
                // Only the first file chosen in the dialog is imported. Cancelling returns before
                // the progress bar is touched.
                var pathDialog = new FileManager(new DocumentInfoExcel()).GetOpeningFilePathsByDialog();
                if (pathDialog == null) return;

                TaskbarProgress.SetValue(handle, 0, 100);

                // ExcelService.Import receives the current Items and returns the new list. Items
                // is replaced by its non-null entries only.
                var list = ExcelService.Import(this, storage.DBMode, tableInfo.ViewType, allDB, pathDialog[0], Items);
                Items.Clear();
                foreach (var item in list)
                {
                    if (item != null) Items.Add(item);
                }

                // The view and the per-row combo lists are rebuilt for the imported items, in the
                // same order as in Init.
                Rebuild();
                RebuildValidations();


            }
            catch (InvalidDataException ex)
            {
                // An InvalidDataException shows only its message and skips the bug report that
                // Error would make.
                TaskbarProgress.SetState(handle, TaskbarProgress.TaskbarStates.Error);
                MessageService.Error(ex.Message);
            }
            catch (Exception ex)
            {
                TaskbarProgress.SetState(handle, TaskbarProgress.TaskbarStates.Error);
                // При ошибке в значении свойства добавляется расширение Data с ключами
                // Если интересуемые свойства ошибки присутствуют
                if (ex.Data.Contains("RowKey") && ex.Data.Contains("ColumnKey"))
                {
                    var message = "Ошибка при обработке значения ячейки.\n\n" +
                                  $"Параметр: '{ex.Data["ColumnNameKey"]}'\n" +
                                  $"Значение: '{ex.Data["ValueKey"]}'\n" +
                                  $"Строка: {ex.Data["RowKey"]} Столбец: {ex.Data["ColumnKey"]}\n\n" + ex;

                    MessageService.Error(message);
                }
                else
                {
                    Error(ex);
                }
            }
            finally
            {
                TaskbarProgress.Finish(handle);
            }
        }
        /// <summary>
        /// Редактирование многослойных изображений
        /// </summary>
        public void MultiLayerImagesEdit()
        {
            try
            {
                using (var frm = new FrmMultiLayerImages())
                {
                    var images = new List<MultiLayerImage>();
                    // The dialog gets a new list built by calling Clone on each stored multi-layer
                    // image. storage.MultiLayerItemImages is only replaced when the dialog returns
                    // OK.
                    foreach (var s in storage.MultiLayerItemImages)
                    {
                        var i = s.Clone(BinarySerializer.DeepCopy);
                        images.Add(i);
                    }

                    // systemManufacturer.Id is read here, and only Init in SystemDB mode assigns
                    // that field.
                    frm.Init(Dal.DBStorage, systemManufacturer.Id, tableInfo, images);
                    if (frm.ShowDialog(this) != DialogResult.OK) return;
                    storage.MultiLayerItemImages = frm.Images;

                    // After the swap, the change is recorded for this table and manufacturer, and
                    // the control is marked unsaved.
                    storage.AddMultiImageChanges(tableInfo, systemManufacturer.Id);
                    IsSaved = false;
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Repaints one row, so its cells are requested again from ItemsView.
        /// </summary>
        public void InvalidateRow(int row) => dgv.InvalidateRow(row);

        #region Обработчики строк таблицы

        #region Нажатие кнопок

        private void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the header row are ignored here.
            if (e.RowIndex < 0) return;

            // Для контекстного меню смены выделенной ячейки при клике правой кнопкой
            if (e.Button == MouseButtons.Right)
            {
                // Moving the current cell on a right-click means colImageMenu_Opening and the menu
                // items, which all read dgv.CurrentCell, act on the row under the mouse.
                dgv.CurrentCell = dgv[e.ColumnIndex, e.RowIndex];
            }
        }
        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            // The event is raised again with the grid as sender.
            SelectionChanged?.Invoke(sender, e);
        }

        #endregion

        #region Показ и ввод значений

        private void dgv_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // В начале создания контрола может не быть задано значений, но событие вызывается
                if (e.RowIndex > ItemsView.Length - 1) return;

                var column = dgv.Columns[e.ColumnIndex];
                var item = ItemsView[e.RowIndex];

                // The image column shows the image from Images, or from AdditionalImages as a
                // fallback, via GetItemImage.
                if (column == colImage)
                {
                    var image = GetItemImage(e.RowIndex);
                    e.Value = image?.Image;
                    return;
                }

                // Columns without a PropertyInfo in Tag get no value.
                if (!(column.Tag is PropertyInfo prop)) return;

                // The cell shows the export form produced by ExcelService.GetExportValue, not the
                // raw property value read by reflection.
                var value = ExcelService.GetExportValue(tableInfo.ViewType, item, allDB, prop);
                // При выборе производителя из списка, после задания значений в таблицу, все сбрасывается в null, так как список пересоздается 
                // При этом число 0 считается не равным null, видимо, потому что это ссылочный тип object, а не <string> или <double, string> как у комбобокса
                // Для этого еще можно в событии CellValueChanged ставить флаг, если значение сброшено
                if (value == null) return;
                // Если это не пустое число -1, то он все равно будет -1.
                // Для этоого дополнительное преобразование строкой или обработка всех неположительных чисел как пустых
                if (value.ToString() == (-1).ToString()) return;

                e.Value = value;
            }
            catch (InvalidDataException ex)
            {
                // CellValueNeeded fires each time the cell is drawn, so a value that cannot be
                // converted can show this message again on later repaints.
                MessageService.Error(ex.Message);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void dgv_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // Pushes for rows beyond ItemsView are ignored.
                if (e.RowIndex > ItemsView.Length - 1) return;

                var column = dgv.Columns[e.ColumnIndex];
                var item = ItemsView[e.RowIndex];

                var prop = column.Tag as PropertyInfo;
                if (prop == null) return;

                var value = e.Value;
                if (prop.PropertyType == typeof(double) || prop.PropertyType == typeof(int))
                    if (value != null) value = value.ToString().ToDouble();

                // GetImportValue turns the cell value back into the property value; the column
                // header text is passed along with it.
                value = ExcelService.GetImportValue(tableInfo.ViewType, item, prop, value, allDB, column.HeaderText);

                // The value is stored only when its type equals the property type, when it is
                // null, or when it is an int going into a double property. In any other case
                // nothing is written, but the rest of the method still runs.
                if (prop.PropertyType == value?.GetType() || value == null)
                {
                    prop.SetValue(item, value);
                }
                else if (prop.PropertyType == typeof(double) && value is int)
                {
                    value = value.ToString().ToDouble();
                    prop.SetValue(item, value);
                }

                // Editing the identifying field clears the item's Id: Name for IHasName, Text for
                // IHasText, Type or ItemName for AlloyIndividualExcel. The item then no longer
                // matches entries keyed by its old Id.
                if (item is IHasName)
                {
                    if (prop.Name == "Name") item.Id = null;
                }
                else if (item is IHasText)
                {
                    if (prop.Name == "Text") item.Id = null;
                }
                else if (item is AlloyIndividualExcel)
                {
                    if (prop.Name == "Type" || prop.Name == "ItemName") item.Id = null;
                }

                // Only this row's combo lists are rebuilt, because they depend on the row's
                // SystemId and Type.
                RebuildValidations(e.RowIndex);

                // ValueChanged is not raised while CellValidating pushes a typed combo value, nor
                // during Init.
                if (!validating && !loading) ValueChanged?.Invoke(sender, new PropertyCellValueEventArgs(prop, value, e.RowIndex));

                IsSaved = false;
            }
            catch (InvalidDataException ex)
            {
                MessageService.Error(ex.Message);
            }
            catch (FormatException)
            {
                MessageService.Error("Введите число");
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0) return;

                var item = ItemsView[e.RowIndex];
                var column = dgv.Columns[e.ColumnIndex];
                // On the image column, an existing image opens colImageMenu at the mouse position;
                // an empty cell goes straight to choosing a file.
                if (column == colImage)
                {
                    var image = GetItemImage(e.RowIndex);
                    if (image != null)
                    {
                        //Контекстное меню на сторонних библиотеках для скина не работает
                        var pos = dgv.PointToClient(MousePosition);
                        colImageMenu.Show(dgv, pos);
                    }
                    else
                    {
                        EditImage(item);
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        private void EditImage(ItemDB item)
        {
            try
            {
                if (item == null) return;

                // Only the first file chosen in the dialog is used, and cancelling changes
                // nothing.
                var fileManager = new FileManager(new PngDocumentInfo());
                var fileDialog = fileManager.GetOpeningFilePathsByDialog();
                if (fileDialog == null) return;

                var filePath = fileDialog[0];
                // The file is opened with FileShare.ReadWrite, so it can be read while another
                // program has it open for writing. The image is copied into a new Bitmap so it no
                // longer depends on the stream that closes when the using block ends.
                using (var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    Image image;
                    using (var source = Image.FromStream(fileStream))
                        image = new Bitmap(source);
                    // SystemDB items accept only 100×48 images. A 200×96 picture, for example, is
                    // rejected even though it has the same proportions.
                    if (item is SystemDB && (image.Width != 100 || image.Height != 48))
                    {
                        MessageService.Error("Изображение должно быть разрешением 100х48 пикселей");
                        return;
                    }
                    // A table with a BaseType stores its images under the name of that base type;
                    // otherwise the table's own type name is used.
                    var baseType = tableInfo.BaseType ?? tableInfo.Type;

                    // The item's Id becomes part of the image key after SetIdIfEmpty. The change
                    // is logged in ImageChanges under tableInfo.Type.Name, with the item's
                    // SystemId when it has one.
                    item.SetIdIfEmpty();
                    Images.AddOrReplace(baseType.Name, item.Id, image);
                    var systemId = (item as ISystemItem)?.SystemId;
                    ImageChanges.Add(new PropertyChange(tableInfo.Type.Name, systemId, item.Id));
                }

                dgv.Invalidate();
                IsSaved = false;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void miEditImage_Click(object sender, EventArgs e)
        {
            try
            {
                // The target row comes from the current cell, which a right-click has already
                // moved.
                var rowIndex = dgv.CurrentCell?.RowIndex ?? -1;
                if (rowIndex < 0) return;

                var item = ItemsView[rowIndex];
                EditImage(item);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void miDeleteImage_Click(object sender, EventArgs e)
        {
            try
            {
                var rowIndex = dgv.CurrentCell?.RowIndex ?? -1;
                if (rowIndex < 0) return;

                var item = ItemsView[rowIndex];
                // A null result from Images means the shown image came from AdditionalImages. Such
                // an image cannot be deleted here, only replaced with another one.
                var image2Delete = Images.GetItemImage(tableInfo.Type, item, false);
                if (image2Delete == null)
                {
                    MessageService.Error("Изображение нельзя удалить, так как оно унаследовано от базового элемента.\nВозможно переопределение изображения. Для этого выберите другое изображение");
                    return;
                }

                // The image is removed from Images, and from AdditionalImages only when the table
                // has no BaseType. The change is then logged in the same way as an edit.
                Images.RemoveAll(i => i.Equals(tableInfo.Type.Name, item.Id));
                if (tableInfo.BaseType == null)
                {
                    AdditionalImages.RemoveAll(i => i.Equals(tableInfo.Type.Name, item.Id));
                }
                ImageChanges.Add(new PropertyChange(tableInfo.Type.Name, (item as ISystemItem)?.SystemId, item.Id));

                dgv.InvalidateRow(rowIndex);
                IsSaved = false;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #endregion

        #region Редактирование валидных значений комбобокса

        /// <summary>
        /// Setting ThrowException to false drops grid data errors, such as a cell value missing
        /// from its combo list, instead of letting the grid throw them.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Ошибка при возрастании объема DataSource комбобокса
            e.ThrowException = false;
        }
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Only combo-box editors are handled; text editors pass through unchanged.
                var control = e.Control;
                if (!(control is ComboBox comboBox)) return;

                // Если этого не делать, то будет перезатираться значение в ячейке со старым значением
                // Подключается только для комбоксов, которые видны, поэтому никаких проверок внутри на фоновый режим или неактивный виджет не делается
                if (!comboCells.Contains(comboBox))
                {
                    // The grid reuses its ComboBox editing control, so this handler is attached
                    // once per control instance, tracked in comboCells. It writes the picked item
                    // into the current cell immediately and marks the cell's Tag as true.
                    comboBox.SelectionChangeCommitted += (s, ee) =>
                    {
                        dgv.CurrentCell.Tag = true;//Признак, что значение изменено из комбобокса
                        dgv.CurrentCell.Value = comboBox.SelectedItem;
                        dgv.InvalidateCell(dgv.CurrentCell);
                    };
                    comboCells.Add(comboBox);
                }


                // Combo columns whose converter has IgnoreBlank set switch to DropDown, so the
                // user can type free text; dgv_CellValidating then takes over that text.
                var prop = dgv.Columns[dgv.CurrentCell?.ColumnIndex ?? 0].Tag as PropertyInfo;
                var converterAttribute = prop != null ? prop.GetCustomAttribute<ConverterAttribute>() : null;
                if (converterAttribute != null)
                {

                    var converter = Activator.CreateInstance(converterAttribute.ConverterType) as ExcelConverter;
                    if (converter?.IgnoreBlank ?? false)
                    {
                        comboBox.DropDownStyle = ComboBoxStyle.DropDown;
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        /// <summary>
        /// Проверка корректности для редактируемых комбобоксов в которые разрешено вводить значения
        /// </summary>
        private void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Header cells and cells outside the grid are not validated.
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
                var comboBoxCell = dgv[e.ColumnIndex, e.RowIndex] as DataGridViewComboBoxCell;
                if (comboBoxCell == null) return;

                var prop = dgv.Columns[e.ColumnIndex].Tag as PropertyInfo;
                if (prop == null) return;

                var converterAttribute = prop.GetCustomAttribute<ConverterAttribute>();
                if (converterAttribute != null)
                {
                    var converter = Activator.CreateInstance(converterAttribute.ConverterType) as ExcelConverter;
                    if (converter?.IgnoreBlank ?? false)
                    {
                        // For IgnoreBlank combo cells, the typed text is pushed through
                        // dgv_CellValuePushed while validating is set, which keeps ValueChanged
                        // from firing for this push.
                        validating = true;
                        dgv_CellValuePushed(sender, new DataGridViewCellValueEventArgs(e.ColumnIndex, e.RowIndex)
                        {
                            Value = e.FormattedValue
                        });
                        // При этом в списке ранее не могло быть такого значения
                        var itm = new List<object>();
                        foreach (var item in comboBoxCell.Items)
                        {
                            itm.Add(item);
                        }
                        // A typed value not yet in the list is put first in a new DataSource so
                        // the cell can show it. For example, the list {A, B} with typed C becomes
                        // {C, A, B}, while typing A leaves the list as it is.
                        if (e.FormattedValue != null && itm.All(i => i?.ToString() != e.FormattedValue.ToString()))
                        {
                            // Без сброса после установки значения обновленные таблицу не покаже
                            itm.Insert(0, e.FormattedValue.ToString());
                            comboBoxCell.DataSource = itm.ToArray();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On error the edit is cancelled, so focus stays in the cell.
                Error(ex);
                e.Cancel = true;
            }
            finally
            {
                // validating is reset in finally so later pushes raise ValueChanged again.
                validating = false;
            }
        }

        #endregion

        #region Форматирование ячеек

        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Formatting is skipped while ItemsView and the grid row count disagree, because the
            // row index could then point past ItemsView.
            if (ItemsView.Length != dgv.RowCount) return;

            try
            {
                var item = ItemsView[e.RowIndex];
                // A cell that differs from the reference item with the same Id turns red, and no
                // other styling is applied. Items without a reference item skip this test.
                var itemOfficial = itemsOfficial.FirstOrDefault(i => object.Equals(i.Id, item.Id));
                var column = dgv.Columns[e.ColumnIndex];
                var prop = column.Tag as PropertyInfo;
                if (prop == null) return;

                if (itemOfficial != null)
                {
                    var valueCurrent = prop.GetValue(item);
                    var valueOfficial = prop.GetValue(itemOfficial);
                    if (!Equals(valueCurrent, valueOfficial))
                    {
                        e.CellStyle.BackColor = Color.FromArgb(255, 100, 100);
                        e.CellStyle.SelectionBackColor = new LoadPainter().GetSelectionColor(e.CellStyle.BackColor);
                        return;
                    }
                }

                // Without cell rules, every cell that is not marked red gets the plain white style
                // with the sky-blue selection.
                if (!IsShowCellRules)
                {
                    e.CellStyle.BackColor = Color.White;
                    e.CellStyle.SelectionBackColor = Color.SkyBlue;
                    return;
                }

                // Load shading only applies to int and double columns.
                if (prop.PropertyType != typeof(int) && prop.PropertyType != typeof(double)) return;

                // The column's largest value over all shown items becomes the top of the scale,
                // and when Is(0) holds for it the cell keeps its style.
                var maxLoadString = ItemsView.Max(i => prop.GetValue(i)).ToString();
                var maxLoad = maxLoadString.ToDouble();
                if (maxLoad.Is(0)) return;


                // An empty cell counts as load 0. The value goes to GetColorByLoad with 0, half
                // the maximum and the maximum as stops, matched to white, light blue and deeper
                // blue; a maximum of 80 gives stops at 0, 40 and 80.
                var load = e.Value == null ? 0 : e.Value.ToString().ToDouble();
                e.CellStyle.BackColor = new LoadPainter().GetColorByLoad(load, 0, maxLoad / 2, maxLoad, Color.White, Color.FromArgb(170, 213, 255), Color.FromArgb(85, 170, 255), false);
                e.CellStyle.SelectionBackColor = new LoadPainter().GetSelectionColor(e.CellStyle.BackColor);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #endregion

        #region Работа с курсором и полем столбца с изображением

        private void dgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Over headers, every column except the image column shows a hand, because a header
            // click opens help. Over data rows only the image column does, because a click there
            // edits images.
            if (e.RowIndex < 0)
            {
                Cursor = e.ColumnIndex != colImage.Index ? Cursors.Hand : Cursors.Default;
                return;
            }

            Cursor = e.ColumnIndex == colImage.Index ? Cursors.Hand : Cursors.Default;
        }
        private void dgv_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the grid or a cell restores the default cursor.
            Cursor = DefaultCursor;

        }
        private void dgv_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            dgv_MouseLeave(sender, e);
        }

        #endregion

        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                //Выявление поля и переход на страницу с описанием
                var prop = dgv.Columns[e.ColumnIndex].Tag as PropertyInfo;
                if (prop == null) return;
                // The property name is passed on, so the help page can open at that field's
                // section.
                Help(prop.Name);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        #endregion

        #region Методы события

        /// <summary>
        /// Обработчик события ошибки
        /// </summary>
        /// <param name="ex">Информация об ошибке</param>
        private void Error(Exception ex)
        {
            try
            {

                // The taskbar state set here is the global one, not the handle-based one used by
                // Export and Import. If BugService.Report itself fails, the text of that exception
                // is shown instead.
                TaskbarProgress.SetState(TaskbarProgress.TaskbarStates.Error);
                BugService.Report(this, ex);
            }
            catch (Exception exception)
            {
                MessageService.Error(exception.ToString());
            }
            finally
            {
                TaskbarProgress.Finish();
            }
        }
        /// <summary>
        /// Переходит на страницу описания справки для выбранной колонки
        /// </summary>
        private void Help(string colName = null)
        {
            try
            {
                //Всегда переходит только на страницу таблицы
                var link = $"{WebService.UrlHttps}/DataBase/{tableInfo.ViewType.Name.Replace("Excel", "")}";
                if (colName.NoEmpty()) link += "#" + colName;
                Process.Start(link);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void colImageMenu_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                var rowIndex = dgv.CurrentCell?.RowIndex ?? -1;
                // The menu is cancelled when there is no current row. Otherwise both items are
                // enabled only when the row has an image.
                if (rowIndex < 0)
                {
                    e.Cancel = true;
                    return;
                }
                var image = GetItemImage(rowIndex);
                miEditImage.Enabled = miDeleteImage.Enabled = image != null;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private ItemImage GetItemImage(int row)
        {
            // An image in Images takes precedence over one in AdditionalImages; the result is null
            // when neither holds one for the row's item.
            var item = ItemsView[row];
            var image = Images.GetItemImage(tableInfo.Type, item, false);
            if (image == null) image = AdditionalImages.GetItemImage(tableInfo.Type, item, false);
            return image;
        }

        #endregion

        #endregion

        #region Компоненты

        private IContainer components;
        private DataGridView dgv;
        private ToolTip toolTip;
        private ContextMenuStrip colImageMenu;
        private ToolStripMenuItem miDeleteImage;
        private ToolStripMenuItem miEditImage;

        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the tooltip and the context menu, which were
            // created with it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the grid with VirtualMode on, no user-added or user-deleted rows, no column or
        /// row resizing, EditOnEnter, and single-cell selection. VirtualMode is what makes
        /// CellValueNeeded and CellValuePushed the only path for data.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var headerCellStyle = new DataGridViewCellStyle();
            var defaultCellStyle = new DataGridViewCellStyle();
            this.toolTip = new ToolTip(this.components);
            this.dgv = new DataGridView();
            this.colImageMenu = new ContextMenuStrip(this.components);
            this.miEditImage = new ToolStripMenuItem();
            this.miDeleteImage = new ToolStripMenuItem();
            ((ISupportInitialize)(this.dgv)).BeginInit();
            this.colImageMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowDrop = true;
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv.BackgroundColor = Color.FromArgb(50, 50, 50);
            this.dgv.BorderStyle = BorderStyle.None;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = Color.Gainsboro;
            headerCellStyle.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(204));
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = Color.White;
            defaultCellStyle.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(204));
            defaultCellStyle.ForeColor = Color.Gainsboro;
            defaultCellStyle.SelectionBackColor = Color.SkyBlue;
            defaultCellStyle.SelectionForeColor = Color.Black;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = defaultCellStyle;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgv.GridColor = Color.DimGray;
            this.dgv.Location = new Point(0, 0);
            this.dgv.Margin = new Padding(0, 0, 1, 1);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidth = 20;
            this.dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgv.Size = new Size(910, 561);
            this.dgv.TabIndex = 15;
            this.dgv.VirtualMode = true;
            this.dgv.CellClick += new DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgv.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
            this.dgv.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dgv_CellMouseDown);
            this.dgv.CellMouseEnter += new DataGridViewCellEventHandler(this.dgv_CellMouseEnter);
            this.dgv.CellMouseLeave += new DataGridViewCellEventHandler(this.dgv_CellMouseLeave);
            this.dgv.CellValidating += new DataGridViewCellValidatingEventHandler(this.dgv_CellValidating);
            this.dgv.CellValueNeeded += new DataGridViewCellValueEventHandler(this.dgv_CellValueNeeded);
            this.dgv.CellValuePushed += new DataGridViewCellValueEventHandler(this.dgv_CellValuePushed);
            this.dgv.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
            this.dgv.DataError += new DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.dgv.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            this.dgv.SelectionChanged += new EventHandler(this.dgv_SelectionChanged);
            this.dgv.MouseLeave += new EventHandler(this.dgv_MouseLeave);
            // 
            // colImageMenu
            // 
            this.colImageMenu.Items.AddRange(new ToolStripItem[] {
            this.miEditImage,
            this.miDeleteImage});
            this.colImageMenu.Name = "colImageMenu";
            this.colImageMenu.Size = new Size(206, 48);
            this.colImageMenu.Opening += new CancelEventHandler(this.colImageMenu_Opening);
            // 
            // miEditImage
            // 
            this.miEditImage.Image = Resources.Edit16;
            this.miEditImage.Name = "miEditImage";
            this.miEditImage.Size = new Size(205, 22);
            this.miEditImage.Text = "Изменить изображение";
            this.miEditImage.Click += new EventHandler(this.miEditImage_Click);
            // 
            // miDeleteImage
            // 
            this.miDeleteImage.Image = Resources.Close16Red;
            this.miDeleteImage.Name = "miDeleteImage";
            this.miDeleteImage.Size = new Size(205, 22);
            this.miDeleteImage.Text = "Удалить изображение";
            this.miDeleteImage.Click += new EventHandler(this.miDeleteImage_Click);
            // 
            // CtrlEditItems
            // 
            this.AutoScaleDimensions = new SizeF(8F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(50, 50, 50);
            this.Controls.Add(this.dgv);
            this.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(204));
            this.ForeColor = Color.Gainsboro;
            this.Margin = new Padding(5);
            this.MinimumSize = new Size(569, 240);
            this.Name = "CtrlEditItems";
            this.Size = new Size(910, 561);
            ((ISupportInitialize)(this.dgv)).EndInit();
            this.colImageMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
