using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using Common.Data.Input;
using MelteRio.BL.Services;
using MelteRio.Data;
using MelteRio.Data.Attributes;
using MelteRio.Data.Export.Converters;
using MelteRio.Data.Files;
using MelteRio.Data.Service;
using MelteRio.Services;

namespace MelteRio.BL.Tools
{
    /// <summary>
    /// Catalogue tables as spreadsheets (.xlsx): one sheet, a header row with the column names of the table's row type
    /// (its [FProperty] properties, in DataBaseService order) and one row per item. A column with a converter (proxy
    /// columns name an item by its text instead of its id) goes through that converter both ways.
    /// </summary>
    public static class ExcelService
    {
        /// <summary> The value of column p of item as the sheet shows it. </summary>
        public static object GetExportValue(Type viewType, object item, DBStorage allDB, PropertyInfo p)
        {
            if (item == null || p == null) return null;
            var converter = p.GetCustomAttribute<ConverterAttribute>();
            var proxy = converter as ProxyAttribute;
            var value = proxy != null ? item.GetType().GetProperty(proxy.Original)?.GetValue(item) : p.GetValue(item);
            if (converter != null)
            {
                // A converter that reads the whole row (IsGetItem) gets the item instead of the value.
                var excelConverter = (ExcelConverter)Activator.CreateInstance(converter.ConverterType);
                return ToExcel(excelConverter, allDB, (item as ISystemItem)?.SystemId, excelConverter.IsGetItem ? item : value);
            }
            if (value is Enum e) return e.DisplayName();
            // A yes/no column offers "Да"/"Нет" (the editors' bool validation)
            if (value is bool b) return b ? "Да" : "Нет";
            return value;
        }

        public static object GetExportValue(object item, DBStorage allDB, PropertyInfo p) =>
            GetExportValue(item?.GetType(), item, allDB, p);

        /// <summary>
        /// The value of column p read from the sheet, in the property's type; a proxy column's value is also written to
        /// the property it stands for. A value that does not fit throws an InvalidDataException naming the column.
        /// </summary>
        public static object GetImportValue(Type viewType, object item, PropertyInfo p, object value, DBStorage allDB, string name)
        {
            try
            {
                var converter = p.GetCustomAttribute<ConverterAttribute>();
                if (converter != null)
                {
                    var excelConverter = (ExcelConverter)Activator.CreateInstance(converter.ConverterType);
                    if (excelConverter.IsGetItem && p.CanWrite)
                        p.SetValue(item, ToType(value, p.PropertyType));
                    var converted = FromExcel(excelConverter, allDB, (item as ISystemItem)?.SystemId, excelConverter.IsGetItem ? item : value);
                    if (converter is ProxyAttribute proxy)
                    {
                        var original = item.GetType().GetProperty(proxy.Original);
                        original?.SetValue(item, ToType(converted, original.PropertyType));
                        return value;
                    }
                    return ToType(converted, p.PropertyType);
                }
                return ToType(value, p.PropertyType);
            }
            catch (Exception ex) when (!(ex is InvalidDataException))
            {
                throw new InvalidDataException($"Значение '{value}' не подходит для столбца '{name}'. {ex.Message}");
            }
        }

        /// <summary> Asks where to save and writes the items. </summary>
        public static void Export(IWin32Window owner, DBMode mode, Type viewType, DBStorage allDB, IEnumerable items)
        {
            using (var dialog = new SaveFileDialog { Filter = "Excel (*.xlsx)|*.xlsx", FileName = SheetName(viewType) })
            {
                if (dialog.ShowDialog(owner) != DialogResult.OK) return;
                Export<ItemDB>(owner, mode, viewType, allDB, items, dialog.FileName);
            }
        }

        public static void Export<TExcel>(IWin32Window owner, DBMode mode, Type viewType, DBStorage allDB, IEnumerable items, string file)
        {
            var columns = Columns(viewType, mode);
            using (var book = new XLWorkbook())
            {
                // A worksheet's name holds at most 31 characters (the file keeps the whole name; the first sheet is read back).
                var sheet = book.AddWorksheet(new string(SheetName(viewType).Take(31).ToArray()));
                for (int c = 0; c < columns.Length; c++)
                    sheet.Cell(1, c + 1).Value = columns[c].GetCustomAttribute<FPropertyAttribute>()?.Name ?? columns[c].Name;
                int row = 2;
                foreach (var item in items.Cast<object>())
                {
                    for (int c = 0; c < columns.Length; c++)
                    {
                        var value = GetExportValue(viewType, item, allDB, columns[c]);
                        try
                        {
                            sheet.Cell(row, c + 1).Value = XLCellValue.FromObject(value is IEnumerable && !(value is string) ? string.Join("; ", ((IEnumerable)value).Cast<object>()) : value, CultureInfo.InvariantCulture);
                        }
                        catch (Exception ex)
                        {
                            ex.Data["RowKey"] = row;
                            ex.Data["ColumnKey"] = c + 1;
                            ex.Data["ColumnNameKey"] = columns[c].Name;
                            ex.Data["ValueKey"] = value;
                            throw;
                        }
                    }
                    row++;
                }
                book.SaveAs(file);
            }
        }

        /// <summary>
        /// The items of the sheet, as rows of viewType. A row that names one of the items (same name, system and subsystems,
        /// as the table editor matches them) is read onto a copy of that item, so the values the sheet holds no column for
        /// are kept; the other rows are new items (they get their ids from the editor).
        /// </summary>
        public static List<ItemDB> Import(IWin32Window owner, DBMode mode, Type viewType, DBStorage allDB, string file, IEnumerable items) =>
            Read(mode, viewType, allDB, file, items).Cast<ItemDB>().ToList();

        /// <summary> As Import; with CyclicMode.NoCyclic the [Cyclic] columns are not read (a row keeps the item's value). </summary>
        public static List<ItemDB> Import<TDB>(IWin32Window owner, DBMode mode, Type viewType, DBStorage allDB, string file, List<TDB> items, CyclicMode cyclicMode) =>
            Read(mode, viewType, allDB, file, items, cyclicMode).Cast<ItemDB>().ToList();

        private static IEnumerable<object> Read(DBMode mode, Type viewType, DBStorage allDB, string file, IEnumerable items, CyclicMode cyclicMode = CyclicMode.All)
        {
            var columns = Columns(viewType, mode).Where(p => cyclicMode == CyclicMode.All || p.GetCustomAttribute<CyclicAttribute>() == null).ToArray();
            using (var book = new XLWorkbook(file))
            {
                var sheet = book.Worksheets.First();
                // A name may head several columns (e.g. the areas of a bracket's sections): the n-th column of a name is read from its n-th header.
                var headers = sheet.Row(1).CellsUsed().GroupBy(c => c.GetString().Trim()).ToDictionary(g => g.Key, g => g.Select(c => c.Address.ColumnNumber).ToList());
                string Name(PropertyInfo column) => column.GetCustomAttribute<FPropertyAttribute>()?.Name ?? column.Name;
                void ReadRow(IXLRow row, object item)
                {
                    for (int c = 0; c < columns.Length; c++)
                    {
                        var column = columns[c];
                        var name = Name(column);
                        var same = columns.Take(c).Count(p => Name(p) == name);
                        if (!headers.TryGetValue(name, out var numbers) || same >= numbers.Count) continue;
                        var cell = row.Cell(numbers[same]);
                        object value = cell.Value.IsBlank ? null : cell.Value.IsNumber ? (object)cell.Value.GetNumber() : cell.GetString();
                        var imported = GetImportValue(viewType, item, column, value, allDB, name);
                        if (column.CanWrite) column.SetValue(item, imported);
                    }
                }
                var result = new List<object>();
                foreach (var row in sheet.RowsUsed().Skip(1))
                {
                    // The row read on its own gives the name, system and subsystems that find the item it names.
                    var item = Activator.CreateInstance(viewType);
                    ReadRow(row, item);
                    var existing = items?.Cast<object>().FirstOrDefault(i => IsSameItem(i, item));
                    if (existing != null)
                    {
                        item = MapperService.MapByType(viewType, existing);
                        ReadRow(row, item);
                    }
                    result.Add(item);
                }
                return result;
            }
        }

        /// <summary> Whether a sheet's row names the existing item: the same name, system, subsystems (and a profile's three subsystem sets). </summary>
        private static bool IsSameItem(object existing, object row)
        {
            bool Same(string[] a, string[] b) => a == null ? b == null : b != null && a.SequenceEqual(b);
            return existing is IHasName name && row is IHasName rowName && name.Name == rowName.Name
                && (!(existing is ISystemItem system) || !(row is ISystemItem rowSystem) || system.SystemId == rowSystem.SystemId)
                && (!(existing is IHasSubSystem sub) || !(row is IHasSubSystem rowSub) || Same(sub.SubSystemsId, rowSub.SubSystemsId))
                && (!(existing is ProfileDB profile) || !(row is ProfileDB rowProfile)
                    || Same(profile.SubSysIdAsVert, rowProfile.SubSysIdAsVert) && Same(profile.SubSysIdAsHor, rowProfile.SubSysIdAsHor) && Same(profile.SubSysIdAsTop, rowProfile.SubSysIdAsTop));
        }

        /// <summary> The columns of the row type shown in this storage's mode (all of them for the default storage). </summary>
        private static PropertyInfo[] Columns(Type viewType, DBMode mode) =>
            DataBaseService.GetProperties(viewType)
                .Where(p => p != null && (mode == DBMode.Default || ((p.GetCustomAttribute<FPropertyAttribute>()?.Modes ?? mode) & mode) != 0))
                .ToArray();

        private static string SheetName(Type viewType) =>
            (viewType.GetCustomAttribute<FClassAttribute>()?.Name ?? viewType.Name).Replace('/', ' ');

        private static object ToExcel(object converter, DBStorage data, string systemId, object value)
        {
            if (converter is NoOffsetExcelConverter noOffset) return noOffset.ToExcel(data, value);
            if (converter is OffsetExcelConverter offset) return offset.ToExcel(data, systemId, value);
            return value;
        }

        private static object FromExcel(object converter, DBStorage data, string systemId, object value)
        {
            if (converter is NoOffsetExcelConverter noOffset) return noOffset.FromExcel(data, value);
            if (converter is OffsetExcelConverter offset) return offset.FromExcel(data, systemId, value);
            return value;
        }

        private static object ToType(object value, Type type)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is string s && s.Length == 0)
                return t.IsValueType && t == type ? Activator.CreateInstance(t) : null;
            if (t.IsInstanceOfType(value)) return value;
            if (t.IsEnum)
            {
                var text = value.ToString();
                foreach (Enum e in Enum.GetValues(t))
                    if (e.DisplayName() == text || e.ToString() == text) return e;
                throw new InvalidDataException($"Нет значения '{text}'");
            }
            if (t == typeof(bool) && value is string b)
                return b == "1" || b.Equals("да", StringComparison.OrdinalIgnoreCase) || b.Equals("true", StringComparison.OrdinalIgnoreCase);
            if (value is string number && (t == typeof(double) || t == typeof(float) || t == typeof(decimal)))
                value = double.Parse(number.Replace(',', '.'), CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }
    }
}
