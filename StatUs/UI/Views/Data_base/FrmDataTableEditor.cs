/*
 * Shows a list of database items in a virtual-mode grid and edits them in place, for the table
 * whose view type is given to Init. Init copies the items into Items, picks the table's info, and
 * builds one grid column per property of the view type. Each generated column keeps its
 * PropertyInfo in Tag, and the handlers use that Tag to reach the property. The grid owns no data:
 * every cell is read and written on demand through ExcelService export and import values over the
 * filtered array itemsView. Rebuild recomputes that array from the image filters and resizes the
 * grid, so it must run before any code that indexes rows. RebuildValidations then fills the
 * per-row combo lists, and after a row's system changes it must run again for that row. The OK
 * button checks every value before the form closes. On OK, Items, Images and ImageChanges hold the
 * result for the caller.
 */
using Common.Data.Input;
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
using StatUs.Data;
using StatUs.UI.Properties;
using StatUs.UI.Services;
using StatUs.UI.Views.MultiLayerImages;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static MelteRio.Controls.TaskbarProgress;
using Point = System.Drawing.Point;
using InvalidDataException = MelteRio.BL.InvalidDataException;



namespace StatUs.UI.Views.Data_base
{
    /// <summary>
    /// Редактор таблиц базы данных
    /// </summary>
    public partial class FrmDataTableEditor : Form
    {
        #region Init
        /// <summary>
        /// Редактор таблиц базы данных
        /// </summary> 
        public FrmDataTableEditor()
        {
            try
            {
                InitializeComponent();
                // Mono makes the form's BindingContext only when a combo cell's list is first opened for
                // edit; the grid, told of it, then ends that edit (pushing the list's first item into the
                // clicked row) and makes the first cell current again, whose text box is placed over the
                // clicked cell. Made here, before the grid has rows, it changes nothing later.
                BindingContext = new BindingContext();
            }
            catch (Exception ex)
            {
                // A failure while building the controls is reported here and not rethrown, so the
                // caller still gets a form object.
                Error(ex);
            }
        }

        /// <summary>
        /// Обновляется ли сейчас грид?
        /// </summary>
        bool updating = false;

        /// <summary>
        /// Выпадающие списки столбцов
        /// </summary>
        readonly List<ExcelValidation> validations = new List<ExcelValidation>();

        /// <summary>
        /// Выпадающие списки, на которые уже подписаны события
        /// </summary>
        readonly List<ComboBox> comboCells = new List<ComboBox>();

        /// <summary>
        /// Сохранены ли изменения
        /// </summary>
        bool isSaved = true;

        /// <summary>
        /// Информация о таблице
        /// </summary>
        ITableInfo tableInfo;

        /// <summary>
        /// Хранилище данных
        /// </summary>
        DBStorage storage;

        /// <summary>
        /// Хранилище для получения данных из других систем
        /// </summary>
        DBStorage allDB;

        /// <summary>
        /// Редактируемые элементы
        /// </summary> 
        public List<ItemDB> Items { get; } = new List<ItemDB>();

        /// <summary>
        /// Базовые производитель, в котором редактируются элементы (Для режима DBMode.System)
        /// </summary>  
        SystemDB systemManufacturer;

        /// <summary>
        /// Изображения 
        /// </summary>
        public List<ItemImage> Images { get; set; }

        /// <summary>
        /// Дополнительные изображения, которые не должны меняться 
        /// </summary>
        public List<ItemImage> AdditionalImages { get; set; }

        /// <summary>
        /// Изменения изображений
        /// </summary>
        public List<PropertyChange> ImageChanges { get; } = new List<PropertyChange>();

        /// <summary>
        /// Изменяются ли изображения?
        /// </summary>
        bool isShowImage;

        /// <summary>
        /// Столбец для показа изображения в гриде
        /// </summary>
        DataGridViewImageColumn colImage;

        /// <summary>
        /// Как сейчас просматриваются элементы
        /// </summary>
        ItemDB[] itemsView;

        /// <summary>
        /// Отображается ли условное форматирование по столбцам
        /// </summary>
        bool isShowCellRules;

        /// <summary>
        /// Инициализация редактора
        /// </summary> 
        /// <param name="storage">Хранилище данных</param>
        /// <param name="items">Редактируемые данные</param> 
        public void Init<T>(List<T> items, DBStorage storage, DBStorage allDB) where T : ItemDB
        {
            try
            {
                // storage decides the edit mode and where multi-layer images are kept; allDB is
                // only read, to fill the converters' lists and to look up systems and materials.
                this.storage = storage;
                this.allDB = allDB;
                // Default mode is view-only: the OK/Cancel panel, the import button and the whole
                // row-button panel are hidden and the grid is read-only; export and help stay
                // usable.
                if (storage.DBMode == DBMode.Default)
                {
                    pnOkCancel.Visible = btImport.Visible = pnUpDown.Visible = false;
                    dgv.ReadOnly = true;
                }

                // Only references are copied, so adding or removing rows leaves the caller's list
                // alone, but a cell edit changes the caller's item objects themselves.
                foreach (var item in items)
                {
                    Items.Add(item);
                }
                // First throws when no table has T as its view type; the outer catch reports it
                // and the rest of Init is skipped.
                this.tableInfo = DataBaseService.Tables.First(t => t.ViewType == typeof(T));
                if (storage.DBMode == DBMode.SystemDB)
                {
                    // In SystemDB mode the first entry of storage.SystemsDB is the system being
                    // edited; its Id is given to every new row and to the multi-layer image
                    // editor.
                    systemManufacturer = storage.SystemsDB[0];
                    Text = $"Редактирование базы данных {systemManufacturer}. {tableInfo.Name}";
                }
                else if (storage.DBMode == DBMode.UserDB)
                {
                    Text = $"Редактирование базы данных для всех расчётов. {tableInfo.Name}";
                }
                else if (storage.DBMode == DBMode.CalcFile)
                {
                    Text = $"Редактирование базы данных для текущего расчёта. {tableInfo.Name}";
                }
                else if (storage.DBMode == DBMode.Default)
                {
                    Text = $"Просмотр значений по умолчанию. {tableInfo.Name}";
                }
                else if (storage.DBMode == DBMode.Admin)
                {
                    Text = $"Редактирование. {tableInfo.Name}";
                }
                // The multi-layer button and its two filter boxes appear only in SystemDB mode for
                // tables with multi-layer images, which is also the only case where
                // systemManufacturer is set.
                btIsShowImage.Visible = tableInfo.HasImage;
                btMultiLayerImages.Visible = chbHasMultiImage.Visible = chbHasNoMultiImage.Visible = 
                    storage.DBMode == DBMode.SystemDB && tableInfo.HasMultiImage;
                // The interfaces are looked up by simple name. For such types, every column up to
                // and including the base column is frozen, and later columns scroll. For example,
                // with properties Code, Name and Width on a type with a name, Code and Name are
                // frozen, the image column follows Name, and Width scrolls.
                bool isEditBase = tableInfo.Type.GetInterface("IHasName") != null || tableInfo.Type.GetInterface("IHasText") != null || tableInfo.Type.GetInterface("IOverridable") != null;
                // Becomes true once the image column has been placed after the base column; from
                // then on no further column counts as base or is frozen by isEditBase.
                bool isMultiImage = false;
                // The same style object becomes the default cell style of every generated column
                // and of the image column.
                var headerStyle = new DataGridViewCellStyle
                {
                    Alignment = DataGridViewContentAlignment.MiddleLeft,
                    BackColor = Color.Gainsboro,
                    Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204))),
                    ForeColor = Color.Black,
                    SelectionBackColor = Color.SkyBlue,
                    SelectionForeColor = Color.Black,
                    WrapMode = DataGridViewTriState.False
                };
                // The image column is created once per Init; it joins the grid only when some
                // property matches nameTag, and Rebuild switches its visibility with isShowImage.
                colImage = new DataGridViewImageColumn
                {
                    HeaderText = "Изображение",
                    DefaultCellStyle = headerStyle,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.None,
                    ImageLayout = DataGridViewImageCellLayout.Zoom,
                    Resizable = DataGridViewTriState.True,
                    ToolTipText = "Изображение",
                    Width = 150,
                    ContextMenuStrip = colImageMenu,
                };
                // The order of these properties is the left-to-right order of the columns.
                var properties = DataBaseService.GetProperties(tableInfo.ViewType);
                // Bracket tables use AnkerNote as the base column, other types use Name or Text by
                // interface, and other tables get no base column and so no image column in the
                // grid.
                string nameTag = tableInfo.Type == typeof(BracketDB) || tableInfo.Type == typeof(BracketAnchoringDB) ? "AnkerNote" : tableInfo.Type.GetInterface("IHasName") != null ? "Name" : tableInfo.Type.GetInterface("IHasText") != null ? "Text" : "";
                foreach (var p in properties)
                {
                    // The System property gets no column in SystemDB and Default modes; in
                    // SystemDB mode btAdd_Click fills it for new rows from systemManufacturer.
                    if (p.Name == "System" && (storage.DBMode == DBMode.SystemDB || storage.DBMode == DBMode.Default))
                    {
                        continue;
                    }
                    var groupAttribute = p.GetCustomAttribute<FGroupAttribute>();
                    var propertyAttribute = p.GetCustomAttribute<FPropertyAttribute>();
                    ExcelValidation validation = null;
                    var converterAttribute = p.GetCustomAttribute<ConverterAttribute>();

                    // Only a NoOffsetExcelConverter supplies a list shared by the whole column
                    // here; other converters start with an empty list, which RebuildValidations
                    // fills per row.
                    if (converterAttribute != null)
                    {
                        var converter = Activator.CreateInstance(converterAttribute.ConverterType) as ExcelConverter;
                        string[] values = new string[] { };
                        if (converter is NoOffsetExcelConverter noOffsetConverter)
                        {
                            values = noOffsetConverter.GetValidationList(allDB);
                        }
                        validation = new ExcelValidation(p, converter, values);
                    }
                    // These checks run in order and each replaces the validation made before it,
                    // so a bool property always gets the two-item list, and an enum property gets
                    // its own list even when it carries a converter.
                    if (p.PropertyType == typeof(bool))
                    {
                        validation = new ExcelValidation(p, new string[] { "Да", "Нет" });
                    }

                    // Only enum members with a DisplayAttribute are listed, by their display
                    // names; members without one cannot be picked from the list.
                    if (p.PropertyType.IsEnum)
                    {
                        validation = new ExcelValidation(p);
                        var list = new List<string>();
                        foreach (var item in Enum.GetValues(p.PropertyType))
                        {
                            var field = p.PropertyType.GetField(Enum.GetName(p.PropertyType, item));
                            var dispAttr = (DisplayAttribute)Attribute.GetCustomAttribute(field, typeof(DisplayAttribute));
                            if (dispAttr != null)
                                list.Add(dispAttr.Name);
                        }
                        validation.Values = list.ToArray();
                    }

                    // True only for the property named nameTag, and only while the image column
                    // has not yet been added.
                    bool isBase = (!isMultiImage && p.Name == nameTag);
                    // The tooltip falls back from the group's full name to the description, then
                    // to the display name, then to the property name; the help hint is added
                    // because clicking a header opens help for that column.
                    string toolTip = (groupAttribute?.FullName(propertyAttribute?.Description ?? propertyAttribute?.Name) ?? propertyAttribute?.Description ?? propertyAttribute?.Name) ?? p.Name;
                    toolTip += "\nНажмите для перехода к справке";
                    string colHeader = groupAttribute?.ShortName(propertyAttribute?.Name ?? p.Name) ?? propertyAttribute?.Name ?? p.Name;

                    // A column with any list becomes a combo column bound to the list array; the
                    // same validation object is later found again by property name in
                    // RebuildValidations.
                    if (validation != null)
                    {
                        validations.Add(validation);
                        var col = new DataGridViewComboBoxColumn
                        {
                            HeaderText = colHeader,
                            DefaultCellStyle = headerStyle,
                            ToolTipText = toolTip,
                            AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                            DataSource = validation.Values,
                            FlatStyle = FlatStyle.Flat,
                            DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing,
                            SortMode = DataGridViewColumnSortMode.NotSortable,
                            Frozen = (isEditBase && !isMultiImage) || isBase,
                            Tag = p
                        };
                        dgv.Columns.Add(col);
                    }
                    else
                    {
                        var col = new DataGridViewTextBoxColumn
                        {
                            HeaderText = colHeader,
                            DefaultCellStyle = headerStyle,
                            ToolTipText = toolTip,
                            AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                            SortMode = DataGridViewColumnSortMode.NotSortable,
                            Frozen = (isEditBase && !isMultiImage) || isBase,
                            Tag = p
                        };
                        dgv.Columns.Add(col);
                    }

                    // Puts the image column right after the base column, so it shares that
                    // column's frozen left part.
                    if (isBase)
                    {
                        dgv.Columns.Add(colImage);
                        isMultiImage = true;
                    }
                }

                // Cell colouring only works on int and double columns, so the button appears only
                // when at least one such property exists.
                btIsShowCellRules.Visible = properties.Any(p => p.PropertyType == typeof(int) || p.PropertyType == typeof(double));
                // Restoring defaults is offered only in UserDB mode and only when the table has a
                // default file path.
                btToDefault.Visible = storage.DBMode == DBMode.UserDB && tableInfo.DefaultFilePath.NoEmpty();

                // Rebuild fills itemsView and sets the row count; RebuildValidations indexes both,
                // so it has to come second.
                Rebuild();
                RebuildValidations(-1);
                // Marks freshly loaded data as unchanged, so closing at once asks no question.
                isSaved = true;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        #endregion
        #region Reload / Save / Restore / Default

        /// <summary>
        /// Сохранение
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The helper is set up with this form and both storages, and BeforeEndEdit gets
                // Items before any of the checks below run.
                DataTablesEditor tablesEditor = new DataTablesEditor();
                tablesEditor.InitWithAllDB(this, storage, allDB);
                tablesEditor.BeforeEndEdit(Items);

                string message = "";
                var properties = DataBaseService.GetProperties(tableInfo.ViewType);
                // Each value goes out as its cell text and back through import; the result is
                // dropped, so this pass only checks. Every InvalidDataException message is
                // collected, so all bad cells are listed at once, not just the first one.
                foreach (var p in properties)
                {
                    var propertyAttribute = p.GetCustomAttribute<FPropertyAttribute>();
                    foreach (ItemDB item in Items)
                    {
                        try
                        {
                            var val = ExcelService.GetExportValue(tableInfo.ViewType, item, allDB, p);
                            ExcelService.GetImportValue(tableInfo.ViewType, item, p, val, allDB, propertyAttribute?.Name ?? p.Name);
                        }
                        catch (InvalidDataException ex)
                        {
                            message += ex.Message + "\n\n";
                        }
                    }
                }
               
                // The validator adds errors to the collected messages and keeps warnings apart.
                var validator = new DataBaseValidator(allDB);
                validator.Validate(storage.DBMode, Items);
                message += validator.Error;
                string warn = validator.Warning;
                // A single dialog shows errors and warnings together; its icon is Error when any
                // error exists, else Warning.
                if (message.NoEmpty() || warn.NoEmpty())
                {
                    var totalMessage = DataBaseValidator.TotalMessage(message, warn);
                    using (var form = new SimpleMessageForm(totalMessage, message.NoEmpty() ? MessageBoxIcon.Error : MessageBoxIcon.Warning))
                        form.ShowDialog(this);
                    // Errors stop the save in every mode except Admin; warnings alone never stop
                    // it.
                    if (storage.DBMode != DBMode.Admin && message.NoEmpty())
                    {
                        return;
                    }
                }
                // isSaved is set before the form closes (under Mono setting DialogResult already
                // closes it), so that FormClosing does not ask about saving again.
                isSaved = true;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Вернуть данные до базовых 
        /// </summary>
        private void btToDefault_Click(object sender, EventArgs e)
        {
            try
            {
                // The default file is loaded before Items is cleared, so a failed load leaves the
                // table as it was.
                var obj = XMLSerializer.LoadByType(tableInfo.DefaultFilePath, tableInfo.Type.MakeArrayType());
                Items.Clear();
                if (obj is IEnumerable<object> enumer)
                {
                    foreach (var item in enumer)
                    {
                        dynamic a = null;
                        // Only these four tables are mapped to their view types; for any other
                        // table a stays null, nothing is added, and the table ends up empty.
                        if (tableInfo.Type == typeof(Anker))
                            a = MapperService.Map<AnkerExcel>(item);
                        else if (tableInfo.Type == typeof(RivetDB))
                            a = MapperService.Map<RivetExcel>(item);
                        else if (tableInfo.Type == typeof(FacingDB))
                            a = MapperService.Map<FacingExcel>(item);
                        else if (tableInfo.Type == typeof(AlloyDB))
                            a = MapperService.Map<AlloyExcel>(item);
                        if (a != null)
                            Items.Add(a);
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
        /// Перерисовка таблицы
        /// </summary> 
        void Rebuild()
        {
            // Rebuild does not nest: updating stays set for the whole rebuild, so a call made by
            // an event raised while the grid changes returns at once.
            if (updating)
                return;
            try
            {
                updating = true;
               
                // The image filter works only while the image column is shown and one box is
                // unchecked. With both boxes checked, no row is tested. With only the has-image
                // box checked, rows without an image are hidden, and the reverse holds for the
                // other box. With both unchecked, every row passes both tests.
                bool needCheckImage = tableInfo.HasImage && isShowImage && (!chbHasImage.Checked || !chbNoHasImage.Checked);
                // The multi-layer filter follows the same two-box rule but does not depend on any
                // column being shown.
                bool needCheckMultiImage = tableInfo.HasMultiImage && (!chbHasMultiImage.Checked || !chbHasNoMultiImage.Checked);
                this.itemsView = Items.Where(i =>
                {
                    // Null items never reach the view, so the grid rows may be fewer than Items
                    // even with no filter set.
                    if (i == null)
                        return false;
                    if (needCheckImage)
                    {
                        var hasId = i as ItemDB;
                        // An item counts as having an image when Images holds an entry for the
                        // table type and the item's Id.
                        var exists = Images.Any(img => img.Equals(tableInfo.Type, hasId.Id, false));
                        if (chbHasImage.Checked && !exists)
                            return false;
                        if (chbNoHasImage.Checked && exists)
                            return false;
                    }
                    if (needCheckMultiImage)
                    {
                        var hasSystemId = i as ISystemItem;
                        // Items without a system id are never hidden by the multi-layer filter.
                        if (hasSystemId == null) return true;
                        string systemId = hasSystemId.SystemId;
                        // A multi-layer image matches when it has the item's system, the table
                        // type's name, and an Id list holding the bracket's NoAnchoringFullName or
                        // the item's Name; an item with neither always counts as matched.
                        var exits = storage.MultiLayerItemImages.Where(img => img.SystemId == systemId).Where(img => img.Type == tableInfo.Type.Name).Any(img =>
                           {
                               var a = i as BracketDB;
                               if (a != null)
                               {
                                   return img.Ids.Contains(a.NoAnchoringFullName);
                               }
                               else
                               {
                                   var hasName = i as IHasName;
                                   if (hasName == null) return true;
                                   return img.Ids.Contains(hasName.Name);
                               }
                           });
                        if (chbHasMultiImage.Checked && !exits)
                            return false;
                        if (chbHasNoMultiImage.Checked && exits)
                            return false;
                    }
                    return true;
                }).ToArray();

                // Hiding the grid shows the label docked behind it. The label tells an empty table
                // apart from a filter that hides every row.
                dgv.Visible = itemsView.Any();
                lbNoItems.Text = Items.Any() ? "Для данного фильтра не найдено ни одного элемента" : "Добавьте новые элементы при помощи кнопки \"+\" справа";
                using (var upd = new UpdateControlService(this.dgv))
                {
                    // The row count is set only when it differs from the view's length.
                    if (dgv.RowCount != itemsView.Length)
                    {
                        upd.SetRowCount(itemsView.Length);
                    }
                    dgv.RowCount += 1; dgv.RowCount -= 1;
                }

                // The button states depend on the new view length and current cell, so they are
                // refreshed after the row count is set.
                RebuildMoveButtons();
                btIsShowCellRules.BackColor = isShowCellRules ? Color.FromArgb(125, 192, 255) : pnUpDown.BackColor;
                btIsShowImage.BackColor = isShowImage ? Color.FromArgb(125, 192, 255) : pnUpDown.BackColor;
                // The image column and both image filter boxes are shown or hidden together with
                // isShowImage.
                chbHasImage.Visible = chbNoHasImage.Visible = colImage.Visible = isShowImage;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
            finally
            {
                updating = false;
            }
        }
        #endregion
        #region List

        /// <summary>
        /// Построение выпадающих списков
        /// </summary> 
        void RebuildValidations(int rowIndex = -1)
        {
            // With -1 every view row is handled; with a row index only that row. For example, 3
            // gives iFrom 3 and iTo 4. Callers pass view indices, not Items indices.
            int iFrom = rowIndex == -1 ? 0 : rowIndex;
            int iTo = rowIndex == -1 ? itemsView.Length : rowIndex + 1;
            for (int i = 0; i < dgv.ColumnCount; i++)
            {
                // Columns without a PropertyInfo, such as the image column, are skipped; a
                // column's validation is found by property name.
                PropertyInfo prop = dgv.Columns[i].Tag as PropertyInfo;
                if (prop == null) continue;
                var validation = validations.FirstOrDefault(v => v.Property.Name == prop.Name);
                if (validation == null) continue;
                for (int j = iFrom; j < iTo; j++)
                {
                    // Rows whose item has no system id keep the list of the whole column.
                    if (!(itemsView[j] is ISystemItem item))
                        continue;
                    string[] adds = null;
                    // The converter types are tested in this order and the first that matches
                    // decides which list the row gets.
                    if (validation.Converter is AlloySetConverter)
                    {
                        var converter = validation.Converter as AlloySetConverter;
                        
                        if (!(itemsView[j] is AlloyIndividualExcel alloyIndividual)) continue;

                        // Rows of type Top get the top list; every other type gets the general
                        // list for the row's system.
                        if (alloyIndividual.Type == AlloySetType.Top)
                            adds = converter.GetValidationListTop(allDB, item.SystemId);
                        else
                            adds = converter.GetValidationList(allDB, item.SystemId);
                    }
                    else if (validation.Converter is AlloyConverter)
                    {
                        var converter = validation.Converter as AlloyConverter;
                        var item1 = itemsView[j];
                        if (item1 is AlloyIndividualExcel individual)
                        {
                            // The material is looked up by ItemId among brackets, extenders or
                            // profiles, chosen by the row's type, and may be null when no item has
                            // that Id.
                            List<IHasMaterial> list = new List<IHasMaterial>();
                            if (individual.Type == AlloySetType.Brackets)
                                list.AddRange(allDB.BracketsDB);
                            else if (individual.Type == AlloySetType.Extenders)
                                list.AddRange(allDB.ExtendersDB);
                            else
                                list.AddRange(allDB.ProfilesDB);
                            var material = list.FirstOrDefault(h => h is ItemDB hasId && hasId.Id == individual.ItemId);
                            adds = converter.GetValidationList(allDB, item.SystemId, material);
                        }
                        else
                        {
                            adds = converter.GetValidationList(allDB, item.SystemId);
                        }
                    }
                    else if (validation.Converter is AlloyIndividualItemConverter)
                    {
                        var converter = validation.Converter as AlloyIndividualItemConverter;
                        
                        if (!(itemsView[j] is AlloyIndividualExcel alloyIndividual)) continue;
                        
                        if (alloyIndividual.Type == AlloySetType.Profiles)
                            adds = converter.GetValidationList(allDB, item.SystemId);
                        else if (alloyIndividual.Type == AlloySetType.Brackets)
                            adds = converter.GetValidationListBrackets(allDB, item.SystemId);
                        else if (alloyIndividual.Type == AlloySetType.Extenders)
                            adds = converter.GetValidationListExtenders(allDB, item.SystemId);
                        else if (alloyIndividual.Type == AlloySetType.Top)
                            adds = converter.GetValidationListTop(allDB, item.SystemId);
                    }
                    else if (validation.Converter is NewSubSystemConverter)
                    {
                        var converter = validation.Converter as NewSubSystemConverter;
                        // This converter takes the item's NewSystemId instead of SystemId; for
                        // items without one, systemId is null.
                        var newItem = itemsView[j] as INewSystemItem;
                        string systemId = newItem?.NewSystemId;
                        adds = converter.GetValidationList(allDB, systemId);
                    }
                    else if (validation.Converter is OffsetExcelConverter)
                    {
                        var converter = validation.Converter as OffsetExcelConverter;
                        adds = converter.GetValidationList(allDB, item.SystemId);
                    }

                    // When no branch gives a list, the cell keeps the column's shared list; a
                    // failure on one cell is skipped and the loop goes on.
                    if (adds != null)
                    {
                        try
                        {
                            // The column's own cell gets this row's list, so this row offers only
                            // the values valid for its own system. A cell set in its place is
                            // inserted before it under Mono, which shifts the row's other cells.
                            ((DataGridViewComboBoxCell)dgv[i, j]).DataSource = adds;
                        }
                        catch
                        {
                        }
                    }
                }
            }
            // A full rebuild repaints the grid, a single-row one only that row.
            if (rowIndex == -1) dgv.Invalidate();
            else dgv.InvalidateRow(rowIndex);
        }

        #endregion
        #region Export Import 
        /// <summary>
        /// Сохранить в Excel
        /// </summary>
        private void btExport_Click(object sender, EventArgs e)
        {
            try
            {
                // The taskbar progress starts at 0 of 100, and the finally block always clears it.
                TaskbarProgress.SetValue(Handle, 0, 100);
                ExcelService.Export(this, storage.DBMode, tableInfo.ViewType, allDB, Items);
            }
            catch (Exception ex)
            {
                TaskbarProgress.SetState(Handle, TaskbarStates.Error);
                // An exception whose Data holds row and column keys is shown as a message about
                // that one cell, with the parameter, value and full exception text; any other
                // exception goes to Error.
                if (ex.Data.Contains("RowKey") && ex.Data.Contains("ColumnKey"))
                {
                    string message = "Ошибка при экспорте значения.\n\n" +
                        $"Параметр: '{ex.Data["ColumnNameKey"]}'\n" +
                        $"Значение: '{ex.Data["ValueKey"]}'\n" +
                        $"Строка: {ex.Data["RowKey"]} " +
                        $"Столбец: {ex.Data["ColumnKey"]}\n\n" +
                        ex;
                    MelteRio.UI.MessageService.Error(message);
                }
                else
                {
                    Error(ex);
                }
            }
            finally
            {
                TaskbarProgress.Finish(Handle);
            }
        }

        /// <summary>
        /// Загрузить из Excel
        /// </summary>
        private void btImport_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog returns null when cancelled; when several files are chosen, only the
                // first is imported.
                var fileManager = new FileManager(new DocumentInfoExcel());
                string[] paths = fileManager.GetOpeningFilePathsByDialog();
                if (paths == null) return;

                TaskbarProgress.SetValue(Handle, 0, 100);
                // The current Items are passed to the import, but Items is cleared only after
                // Import returns, so a failed import leaves the table unchanged.
                var importItems = ExcelService.Import(this, storage.DBMode, tableInfo.ViewType, allDB, paths[0], Items);
                Items.Clear();
                foreach (ItemDB item in importItems)
                {
                   
                    // Null entries from the import are dropped before the view is rebuilt.
                    if (item != null)
                        Items.Add(item);
                }
                Rebuild();
                RebuildValidations();
            }
            catch (InvalidDataException ex)
            {
                TaskbarProgress.SetState(Handle, TaskbarStates.Error);
                MelteRio.UI.MessageService.Error(ex.Message);
            }
            catch (Exception ex)
            {
                TaskbarProgress.SetState(Handle, TaskbarStates.Error);
                if (ex.Data.Contains("RowKey") && ex.Data.Contains("ColumnKey"))
                {
                    string message = "Ошибка при обработке значения ячейки.\n\n" +
                        $"Параметр: '{ex.Data["ColumnNameKey"]}'\n" +
                        $"Значение: '{ex.Data["ValueKey"]}'\n" +
                        $"Строка: {ex.Data["RowKey"]} " +
                        $"Столбец: {ex.Data["ColumnKey"]}\n\n" +
                        ex;
                    MelteRio.UI.MessageService.Error(message);
                }
                else
                {
                    Error(ex);
                }
            }
            finally
            {
                TaskbarProgress.Finish(Handle);
            }
        } 
        #endregion

        #region MultiLayerImage
        /// <summary>
        /// Редактирование многослойных изображений
        /// </summary> 
        private void btMultiLayerImages_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frmMultiLayerImages = new FrmMultiLayerImages())
                {
                    // Each image is deep-copied first, so cancelling the dialog leaves
                    // storage.MultiLayerItemImages as it was.
                    var clone = new List<MultiLayerImage>();
                    foreach (var img in storage.MultiLayerItemImages)
                    {
                        var newImage = img.Clone(BinarySerializer.DeepCopy<object>);
                        clone.Add(newImage);
                    }
                    // The dialog gets the global Dal.DBStorage, the edited system's Id, the table
                    // info and the copies.
                    frmMultiLayerImages.Init(Dal.DBStorage, systemManufacturer.Id, tableInfo, clone);
                    if (frmMultiLayerImages.ShowDialog(this) == DialogResult.OK)
                    {
                        // On OK the edited list replaces the stored one, and a change is recorded
                        // for this table and system.
                        storage.MultiLayerItemImages = frmMultiLayerImages.Images;
                        storage.AddMultiImageChanges(tableInfo, systemManufacturer.Id);
                        isSaved = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        #endregion

        #region Buttons
        /// <summary>
        /// Перерисовка кнопок добавления и перемещения отдельной строки
        /// </summary>
        private void RebuildMoveButtons()
        {
            // The buttons get 8-pixel side margins while the image controls or multi-layer
            // controls can be shown, and no margin otherwise.
            Button[] buttonsRebuild = { btAdd, btUp, btDown, btDuplicate, btDelete, btClear, btIsShowCellRules, btIsShowImage, btMultiLayerImages };
            foreach (Button b in buttonsRebuild)
            {
                b.Margin = isShowImage || tableInfo.HasMultiImage ? new Padding(8, 0, 8, 0) : Padding.Empty;
            }
            // A filter is on when the view is shorter than Items. Add, duplicate, up and down are
            // then drawn greyed with a new tooltip but keep their Enabled state; their click
            // handlers make the same check and return.
            if (itemsView.Length != Items.Count)
            {
                btAdd.Image = Resources.PlusIcon.ToNoEnabled();
                btDuplicate.Image = Resources.copy_32x32.ToNoEnabled();
                btUp.Image = Resources.UpIcon.ToNoEnabled();
                btDown.Image = Resources.DownIcon.ToNoEnabled();
                toolTip.SetToolTip(btAdd, "Недоступно в режиме фильтрации");
                toolTip.SetToolTip(btDuplicate, "Недоступно в режиме фильтрации");
                toolTip.SetToolTip(btUp, "Недоступно в режиме фильтрации");
                toolTip.SetToolTip(btDown, "Недоступно в режиме фильтрации");
            }
            else
            {
                btAdd.Image = Resources.PlusIcon;
                btDuplicate.Image = Resources.copy_32x32;
                btUp.Image = Resources.UpIcon;
                btDown.Image = Resources.DownIcon;
                toolTip.SetToolTip(btAdd, "Добавить элемент в конец таблицы");
                toolTip.SetToolTip(btDuplicate, "Сделать копию строки");
                toolTip.SetToolTip(btUp, "Переместить элемент вверх");
                toolTip.SetToolTip(btDown, "Переместить элемент вниз");
                btAdd.Enabled = true;
                // Clear, duplicate and delete need at least one item.
                btClear.Enabled = btDuplicate.Enabled = btDelete.Enabled = Items.Any();
                if (dgv.CurrentCell != null)
                {
                    // Up is off on the first row and down is off on the last. For example, with 5
                    // rows and the current row at 4, up is on and down is off.
                    btUp.Enabled = dgv.CurrentCell.RowIndex > 0;
                    btDown.Enabled = dgv.CurrentCell.RowIndex < dgv.RowCount - 1;
                }
                else
                {
                    btUp.Enabled = btDown.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Добавление элемента в конец таблицы
        /// </summary> 
        private void btAdd_Click(object sender, EventArgs e)
        {
            // Adding is ignored under a filter, so a new row always lands at the end of both Items
            // and the view.
            if (itemsView.Length != Items.Count)
                return;
            var item = (ItemDB)Activator.CreateInstance(tableInfo.ViewType);
            // In SystemDB mode a new row gets the edited system's Id and the name that allDB gives
            // for that Id.
            if (storage.DBMode == DBMode.SystemDB && item is ISystemItemExcel)
            {
                var value = item as ISystemItemExcel;
                value.SystemId = systemManufacturer.Id;
                value.System = allDB.SystemsDB.GetById(value.SystemId).Name;
            }
            Items.Add(item);
            Rebuild();
            // Only the new last row needs its lists built.
            RebuildValidations(itemsView.Length - 1);
        }

        /// <summary>
        /// Удаление выделенного элемента
        /// </summary> 
        private void btDelete_Click(object sender, EventArgs e)
        {
            // The item is taken from the view by the current row, so delete works on the right
            // item even while a filter is on.
            var item = itemsView[dgv.CurrentCell.RowIndex];
            Items.Remove(item);
            isSaved = false;
            Rebuild();
        }

        /// <summary>
        /// Удаление всех элементов
        /// </summary> 
        private void btClear_Click(object sender, EventArgs e)
        {
            // All items are removed, including any hidden by a filter.
            Items.Clear();
            isSaved = false;
            Rebuild();
        }

        /// <summary>
        /// Смещение строки вверх
        /// </summary> 
        private void btUp_Click(object sender, EventArgs e)
        {
            if (itemsView.Length != Items.Count)
                return;
            // With no filter, view rows and Items indices match, so the current row index can be
            // used on Items directly.
            int index = dgv.CurrentCell.RowIndex;
            MoveItem(index, index - 1);
            Rebuild();
        }

        /// <summary>
        /// Смещение строки вниз
        /// </summary>  
        private void btDown_Click(object sender, EventArgs e)
        {
            if (itemsView.Length != Items.Count)
                return;
            int index = dgv.CurrentCell.RowIndex;
            MoveItem(index, index + 1);
            Rebuild();
        }

        /// <summary>
        /// Inserts a deep copy at the current row's index, so the copy sits above the original,
        /// which moves down by one. For example, rows A, B, C with the current row 1 become A, B',
        /// B, C, and the current row 1 now shows the copy.
        /// </summary>
        private void btDuplicate_Click(object sender, EventArgs e)
        {
            if (itemsView.Length != Items.Count)
                return;
            var item = itemsView[dgv.CurrentCell.RowIndex];
            var copyItem = BinarySerializer.DeepCopy(item);
            Items.Insert(dgv.CurrentCell.RowIndex, copyItem);
            Rebuild();
        }
        #endregion
        #region work with cells
        /// <summary>
        /// A right click first makes the clicked cell current, so the image menu's actions work on
        /// the row that was clicked.
        /// </summary>
        void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (e.Button == MouseButtons.Right)
            {
                dgv.CurrentCell = dgv[e.ColumnIndex, e.RowIndex];
            }
        }
        /// <summary>
        /// Перемещение по строке вверх / вниз
        /// </summary> 
        private void MoveItem(int fromIndex, int toIndex)
        {
            // Swaps the two items; the callers rely on the up and down buttons being enabled only
            // when toIndex is a valid row.
            var itemToMove = Items[fromIndex];
            Items[fromIndex] = Items[toIndex];
            Items[toIndex] = itemToMove;
            // The grid reads its rows from itemsView, so it takes the new order before the current cell moves and a
            // new edit reads the moved item's value.
            Rebuild();

            // RefreshEdit drops any edit text taken from the old item. Moving the current cell to
            // toIndex keeps the selection on the moved item, and it raises SelectionChanged, which
            // updates the up and down buttons.
            dgv.RefreshEdit();
            dgv.CurrentCell = dgv[dgv.CurrentCell.ColumnIndex, toIndex];
            // Both rows got a different item, so both rows' lists are rebuilt.
            RebuildValidations(fromIndex);
            RebuildValidations(toIndex);
        }

        /// <summary>
        /// Выделение ячейки
        /// </summary>
        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            RebuildMoveButtons();
        }

        /// <summary>
        /// Under a filter, hovering a row button shows the reason it does nothing.
        /// </summary>
        private void bt_MouseEnter(object sender, EventArgs e)
        {
            var bt = sender as Control;
            if (bt == null) return;
            if (itemsView.Length != Items.Count)
            {
                toolTip.Show("Недоступно в режиме фильтрации", bt);
            }
        }

        /// <summary>
        /// Получить значение ячейки
        /// </summary>
        private void dgv_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // Requests for rows past the view's end, which can come while the row count is
                // changing, are left empty.
                if (e.RowIndex > itemsView.Length - 1)
                    return;
                var column = dgv.Columns[e.ColumnIndex];
                var item = itemsView[e.RowIndex];
                // The image column shows the item's own image or, failing that, an additional one;
                // when there is none, the cell is left with no value.
                if (column == colImage)
                {
                    var itemImage = GetItemImage(e.RowIndex);
                    e.Value = itemImage?.Image;
                    return;
                }
                if (!(column.Tag is PropertyInfo prop)) return;

                var value = ExcelService.GetExportValue(tableInfo.ViewType, item, allDB, prop);
                if (value == null) return;
                // A value whose text is -1 is shown as an empty cell. For example, an int property
                // holding -1 shows blank.
                if (value.ToString() == (-1).ToString()) return;
                e.Value = value;
            }
            catch (InvalidDataException ex)
            {
                MelteRio.UI.MessageService.Error(ex.Message);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Установить значение ячейки 
        /// </summary>
        private void dgv_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > itemsView.Length - 1)
                    return;
                // Mono pushes a cell's value at every end of an edit, changed or not. A value equal to
                // the one the cell shows is no edit.
                var shown = new DataGridViewCellValueEventArgs(e.ColumnIndex, e.RowIndex);
                // The value the cell currently shows is read back through the read handler and
                // compared as text.
                dgv_CellValueNeeded(sender, shown);
                if ($"{shown.Value}" == $"{e.Value}")
                    return;
                var col = dgv.Columns[e.ColumnIndex];
                var item = itemsView[e.RowIndex];
                if (!(col.Tag is PropertyInfo prop)) return;
                var value = e.Value;
                // Text for int and double properties is turned into a number first; text that is
                // not a number raises FormatException, which is caught below and shown as a
                // request for a number.
                if (prop.PropertyType == typeof(double) || prop.PropertyType == typeof(int))
                {
                    value = value?.ToString().ToDouble();
                }
                // The cell value is turned into the property's form; the column header text goes
                // with it.
                value = ExcelService.GetImportValue(tableInfo.ViewType, item, prop, value, allDB, col.HeaderText);
                // For string properties the old value is converted too, and item.ChangeProperty
                // gets the old and new values together with storage before the new one is set.
                if (prop.PropertyType == typeof(string))
                {
                    var val = prop.GetValue(item);
                    if (val != null)
                    {
                        val = ExcelService.GetImportValue(tableInfo.ViewType, item, prop, val, allDB, col.HeaderText);
                        item.ChangeProperty(prop, val, value, storage);
                    }

                }
                // The value is set only when its type equals the property type or it is null; an
                // int for a double property is converted first, and any other type mismatch is not
                // written.
                if (prop.PropertyType == value?.GetType() || value == null)
                {
                    prop.SetValue(item, value);
                }
                else if (prop.PropertyType == typeof(double) && value is int)
                {
                    value = value.ToString().ToDouble();
                    prop.SetValue(item, value);
                }
                // Editing the name, the text, or an AlloyIndividualExcel's Type or ItemName clears
                // the Id; EditImage assigns a new one when needed. A type with both a name and
                // text is tested on Name only.
                if (item is IHasName)
                {
                    if (prop.Name == "Name")
                    {
                        item.Id = null;
                    }
                }
                else if (item is IHasText)
                {
                    if (prop.Name == "Text")
                    {
                        item.Id = null;
                    }
                }
                else if (item is AlloyIndividualExcel)
                {
                    if (prop.Name == "Type" || prop.Name == "ItemName")
                    {
                        item.Id = null;
                    }
                }
                // The edit may have changed the row's system or type, so that row's lists are
                // built again.
                RebuildValidations(e.RowIndex);
                isSaved = false;
            }
            catch (InvalidDataException ex)
            {
                MelteRio.UI.MessageService.Error(ex.Message);
            }
            catch (FormatException)
            {
                MelteRio.UI.MessageService.Error("Введите число");
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Событие нажатия на ячейку 
        /// </summary>  
        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                    return;
                // Only image cells react to a click. When the item has an image, the edit/delete
                // menu opens at the mouse; otherwise the file dialog opens straight away.
                var item = itemsView[e.RowIndex];
                var col = dgv.Columns[e.ColumnIndex];
                if (col == colImage)
                {
                    var itemImage = GetItemImage(e.RowIndex);
                    if (itemImage != null)
                    {
                        var pos = dgv.PointToClient(Control.MousePosition);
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
        #endregion
        /// <summary>
        /// Loads an image from a file chosen by the user and stores it for the item, keyed by the
        /// table's type name and the item's Id.
        /// </summary>
        void EditImage(ItemDB item)
        {
            try
            {
                var fileManager = new FileManager(new PngDocumentInfo());
                string[] paths = fileManager.GetOpeningFilePathsByDialog();
                if (paths == null) return;
                string path = paths[0];

                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // The file is copied into a memory stream that is never closed, because an
                    // Image made by FromStream needs its stream for as long as it lives; the file
                    // itself is closed when the using block ends.
                    var memory = new MemoryStream();
                    stream.CopyTo(memory);
                    memory.Position = 0;
                    var image = Image.FromStream(memory);
                    // Images for SystemDB items must be exactly 100 by 48 pixels; any other size
                    // is refused and nothing is stored.
                    if (item is SystemDB && (image.Width != 100 || image.Height != 48))
                    {
                        MelteRio.UI.MessageService.Error("Изображение должно быть разрешением 100х48 пикселей");
                        return;
                    }
                    // Images are keyed by the base type when the table has one, else by the table
                    // type.
                    var type = tableInfo.BaseType ?? tableInfo.Type;
                    // An item without an Id gets one here, because the image and the change record
                    // are both keyed by it.
                    item.SetIdIfEmpty();
                    Images.AddOrReplace(type.Name, item.Id, image);
                    string targetSystemId = (item as ISystemItem)?.SystemId;
                    // The change record uses the table type's name and the item's system id, which
                    // is null for items without one.
                    ImageChanges.Add(new PropertyChange(tableInfo.Type.Name, targetSystemId, item.Id));
                }
                dgv.Invalidate();
                isSaved = false;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Изменение изображения 
        /// </summary> 
        private void miEditImage_Click(object sender, EventArgs e)
        {
            try
            {
                var row = dgv.CurrentCell?.RowIndex ?? -1;
                if (row < 0)
                    return;
                var item = itemsView[row];
                EditImage(item);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Deletes only an image held in Images for the item; an image found only in
        /// AdditionalImages cannot be deleted and a message is shown instead.
        /// </summary>
        private void miDeleteImage_Click(object sender, EventArgs e)
        {
            try
            {
                var row = dgv.CurrentCell?.RowIndex ?? -1;
                if (row < 0)
                    return;
                var item = itemsView[row];
                var itemImage = Images.GetItemImage(tableInfo.Type, item, false);
                if (itemImage == null)
                {
                    MelteRio.UI.MessageService.Error("Изображение нельзя удалить, так как оно унаследовано от базового элемента.\nВозможно переопределение изображения. Для этого выберите другое изображение");
                    return;
                }
                // All matching entries for the table type and Id are removed; AdditionalImages is
                // also cleared for the item only when the table has no base type.
                Images.RemoveAll(i => i.Equals(tableInfo.Type.Name, item.Id, false));
                if (tableInfo.BaseType == null)
                {
                    AdditionalImages.RemoveAll(i => i.Equals(tableInfo.Type.Name, item.Id, false));
                }
                string targetSystemId = (item as ISystemItem)?.SystemId;
                // Deletions are logged in ImageChanges the same way EditImage logs additions.
                ImageChanges.Add(new PropertyChange(tableInfo.Type.Name, targetSystemId, item.Id));
                dgv.InvalidateRow(row);
                isSaved = false;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Отключение всплывающего сообщения ошибки 
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Turns off the grid's default error dialog for every data error.
            e.ThrowException = false;
            // Mono parses typed text as the type of the cell's value (a number) before pushing it, and
            // keeps the cell in edit where that fails. The text goes to the value handler, which
            // reports it; the edit ends on the value the item holds, and the keys go back to the grid.
            if (!e.Context.HasFlag(DataGridViewDataErrorContexts.Commit) || !dgv.IsCurrentCellInEditMode) return;
            dgv_CellValuePushed(sender, new DataGridViewCellValueEventArgs(e.ColumnIndex, e.RowIndex) { Value = dgv.CurrentCell.EditedFormattedValue });
            dgv.CancelEdit();
            dgv.Focus();
        }

        /// <summary>
        /// Редактирование ячейки с выпадающим списком
        /// </summary>
        void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                var control = e.Control;
                if (!(control is ComboBox)) return;
                var comboBox = control as ComboBox;
                // The grid reuses its editing ComboBox, so the commit handler is attached once per
                // box instance, and comboCells remembers which boxes already have it.
                if (!comboCells.Contains(comboBox))
                {
                    comboBox.SelectionChangeCommitted += (s, ee) =>
                    {
                        // A pick is written to the cell at once, which in virtual mode goes
                        // through dgv_CellValuePushed; the Tag marks the cell as set from the
                        // list.
                        dgv.CurrentCell.Tag = true;
                        dgv.CurrentCell.Value = comboBox.SelectedItem;
                        dgv.InvalidateCell(dgv.CurrentCell);
                    };
                    comboCells.Add(comboBox);
                }
                // When no cell is current, column 0 is used.
                var col = dgv.Columns[dgv.CurrentCell?.ColumnIndex ?? 0].Tag as PropertyInfo;
                if (col != null && col.GetCustomAttribute<ConverterAttribute>() != null)
                {
                    var converter = Activator.CreateInstance(col.GetCustomAttribute<ConverterAttribute>().ConverterType) as ExcelConverter;
                    // Columns whose converter sets IgnoreBlank let the user type text that is not
                    // in the list.
                    if (converter?.IgnoreBlank ?? false)
                    {
                        comboBox.DropDownStyle = ComboBoxStyle.DropDown;
                    }
                }
                // Mono opens a combo cell that has a list on the list's first item, not on the cell's
                // value, and the end of the edit pushes what the box shows. A value the list lacks (none,
                // or typed text) selects no item, else picking the first one would leave the box as it
                // was, and is put in as text, which only a box that takes typed text shows.
                var value = dgv.CurrentCell?.Value;
                var index = comboBox.Items.IndexOf(value ?? "");
                comboBox.SelectedIndex = index;
                if (index < 0)
                    comboBox.Text = $"{value}";
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Проверка введённого значения в выпадающую ячейку на валидность
        /// </summary>
        void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Only combo cells in columns bound to a property whose converter sets IgnoreBlank
                // are handled here.
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                    return;
                var cell = dgv[e.ColumnIndex, e.RowIndex] as DataGridViewComboBoxCell;
                if (cell == null) return;
                var col = dgv.Columns[e.ColumnIndex].Tag as PropertyInfo;
                if (col == null) return;
                var converterAttribute = col.GetCustomAttribute<ConverterAttribute>();
                if (converterAttribute != null)
                {
                    var converter = Activator.CreateInstance(converterAttribute.ConverterType) as ExcelConverter;
                    if (converter?.IgnoreBlank ?? false)
                    {
                        // Typed text is written to the item during validation, since such a value
                        // may be missing from the list.
                        dgv_CellValuePushed(sender, new DataGridViewCellValueEventArgs(e.ColumnIndex, e.RowIndex) { Value = e.FormattedValue });
                        List<object> values = new List<object>();
                        // Mono's cell leaves Items empty where its list is a DataSource.
                        foreach (var item in cell.DataSource as System.Collections.IEnumerable ?? cell.Items)
                        {
                            values.Add(item);
                        }
                        // Text that is not in the list is put first in this cell's own list, so
                        // the cell can show it. For example, list A, B with typed C becomes C, A,
                        // B.
                        if (e.FormattedValue != null && values.All(i => i?.ToString() != e.FormattedValue.ToString()))
                        {
                            values.Insert(0, e.FormattedValue.ToString());
                            cell.DataSource = values.ToArray();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
                // Cancelling keeps the focus in the cell after an error.
                e.Cancel = true;
            }
        }
        #region DataGridView Цвета и курсоры
        /// <summary>
        /// Форматирование ячеек раскрашиванием
        /// </summary>
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // No colouring while the grid's row count and the view disagree, as during a rebuild.
            if (itemsView.Length != dgv.RowCount) return;
            try
            {
                var item = itemsView[e.RowIndex];
                var col = dgv.Columns[e.ColumnIndex];
                if (!(col.Tag is PropertyInfo prop)) return;
                // With colouring off, every cell gets the plain white and sky-blue colours.
                if (!isShowCellRules)
                {
                    e.CellStyle.BackColor = Color.White;
                    e.CellStyle.SelectionBackColor = Color.SkyBlue;
                    return;
                }
                if (prop.PropertyType != typeof(int) && prop.PropertyType != typeof(double)) return;
                // The maximum of this column over all view rows is worked out again for each cell
                // drawn; a maximum of zero leaves the cell's colours as they are.
                string max = itemsView.Max(i => prop.GetValue(i)).ToString();
                double maxValue = max.ToDouble();
                if (maxValue.Is(0)) return;
                double value = e.Value?.ToString().ToDouble() ?? 0;
                // The colour scale has three stops, at 0, half the maximum and the maximum. For
                // example, with a maximum of 40 the stops are 0, 20 and 40, and a value of 20 gets
                // the middle colour.
                e.CellStyle.BackColor = new LoadPainter().GetColorByLoad(value, 0, maxValue / 2, maxValue, Color.Gainsboro, Color.FromArgb(170, 213, 255), Color.FromArgb(85, 170, 255), false);
                e.CellStyle.SelectionBackColor = new LoadPainter().GetSelectionColor(e.CellStyle.BackColor);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void dgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Over headers the hand cursor shows on every column except the image column, since a
            // header click opens help; over rows it shows only on image cells, which react to
            // clicks.
            if (e.RowIndex < 0)
            {
                Cursor = e.ColumnIndex != colImage.Index ? Cursors.Hand : Cursors.Default;
            }
            else
            {
                Cursor = e.ColumnIndex == colImage.Index ? Cursors.Hand : Cursors.Default;
            }
        }

        /// <summary>
        /// Both leaving the grid and leaving a cell bring back the form's default cursor.
        /// </summary>
        private void dgv_MouseLeave(object sender, EventArgs e)
        {
            Cursor = DefaultCursor;
        }

        private void dgv_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            dgv_MouseLeave(sender, e);
        }
        #endregion
        #region Работа с ячейками в заголовке - добавление справки
        /// <summary>
        /// The image column has no PropertyInfo in Tag, so clicking its header opens no help.
        /// </summary>
        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (!(dgv.Columns[e.ColumnIndex].Tag is PropertyInfo prop)) return;
                Help(prop.Name);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        #endregion
        /// <summary>
        /// Отчёт о возникшей в приложении ошибке
        /// </summary>
        void Error(Exception ex)
        {
            // When reporting the error fails, the text of that second failure is shown instead;
            // the taskbar state is always cleared.
            try
            {
                TaskbarProgress.SetState(TaskbarStates.Error);
                BugService.Report(this, ex);
            }
            catch (Exception e)
            {
                MelteRio.UI.MessageService.Error(e.ToString());
            }
            finally
            {
                TaskbarProgress.Finish();
            }
        }

        private void btHelp_Click(object sender, EventArgs e) => Help();

        /// <summary>
        /// The help address is WebService.UrlHttps plus a path made from the view type's name with
        /// every "Excel" removed, so a type FooExcel gives Foo; a column name becomes the page
        /// anchor.
        /// </summary>
        void Help(string colName = null)
        {
            try
            {
                string url = WebService.UrlHttps + "/DataBase/" + tableInfo.ViewType.Name.Replace("Excel", "");
                if (colName.NoEmpty()) url += "#" + colName;
                Process.Start(url);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #region Отмена / сохранение / осведомление об изменении
        /// <summary>
        /// Toggling image display runs Rebuild, which shows or hides the image column and its
        /// filter boxes and applies or drops the image filter.
        /// </summary>
        private void btIsShowImage_Click(object sender, EventArgs e)
        {
            try
            {
                isShowImage = !isShowImage;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Ignored while Rebuild runs; otherwise the view is refiltered, and the lists are rebuilt
        /// for every row because rows may have moved.
        /// </summary>
        private void chbHasImage_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;
            Rebuild();
            RebuildValidations();
        }

        private void chbNoHasImage_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;
            Rebuild();
            RebuildValidations();
        }

        private void chbHasMultiImage_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;
            Rebuild();
            RebuildValidations();
        }

        private void chbHasNoMultiImage_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;
            Rebuild();
            RebuildValidations();
        }

        /// <summary>
        /// Only the flag changes here; Rebuild repaints the grid, and dgv_CellFormatting reads the
        /// flag for each cell.
        /// </summary>
        private void btIsShowCellRules_Click(object sender, EventArgs e)
        {
            try
            {
                isShowCellRules = !isShowCellRules;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// The question is asked only when there are unsaved changes. Cancel keeps the form open.
        /// Yes closes it with OK without the checks of btOk_Click. No closes it with whatever
        /// result is already set.
        /// </summary>
        private void FrmEditItems_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (!isSaved)
                {
                    var answer = MelteRio.UI.MessageService.Question("Сохранить изменения?", MessageBoxButtons.YesNoCancel);
                    e.Cancel = answer == DialogResult.Cancel;
                    if (answer == DialogResult.Yes)
                    {
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Проверка возможности изменить или удалить изображение
        /// </summary>
        private void colImageMenu_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // With no current row the menu does not open; its items are enabled only when the
                // row has an image of its own or an additional one.
                var row = dgv.CurrentCell?.RowIndex ?? -1;
                if (row < 0)
                {
                    e.Cancel = true;
                    return;
                }
                var itemImage = GetItemImage(row);
                miEditImage.Enabled = miDeleteImage.Enabled = itemImage != null;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Looks for the item's own image in Images first and falls back to AdditionalImages;
        /// returns null when neither holds one.
        /// </summary>
        ItemImage GetItemImage(int row)
        {
            var item = itemsView[row];
            var itemImage = Images.GetItemImage(tableInfo.Type, item, false) ?? AdditionalImages.GetItemImage(tableInfo.Type, item, false);
            return itemImage;
        }

        #endregion
    }
}
