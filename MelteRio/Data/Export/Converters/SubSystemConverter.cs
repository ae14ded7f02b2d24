/*
 * Converts an array of subsystem ids to and from one Excel cell that lists names joined by the
 * configured separator. A null array is written as the "none" label and read back as null, while
 * an empty cell reads back as an empty array, so the two states stay distinct. Lookups use
 * SubSystemsDB, limited to the given system.
 */
using System;
using System.Linq;
using MelteRio.Data.Files;
using MelteRio.Settings;

namespace MelteRio.Data.Export.Converters
{
    /// <summary>
    /// Конвертер свойства:  названия запрещенных подсистем, которые можно брать из всех подсистем в системе
    /// </summary>
    public class SubSystemConverter : OffsetExcelConverter
    {
        private const string NONE = "Нет";

        public override string NoFoundError { get { return "Не найдено семейство с названием: "; } }

        public override object ToExcel(DBStorage data, string systemId, object value)
        {
            var values = value as string[];
            if (values == null) return NONE;

            // Ids with no matching subsystem are dropped and repeated names collapse into one, so
            // the cell may list fewer names than the array holds ids.
            var subSystems = data.SubSystemsDB
                .Where(sub => sub.SystemId == systemId && values.Contains(sub.Id))
                .Select(sub => sub.Name)
                .Distinct()
                .ToArray();

            var separator = Settings<SettingsExcel>.Instance.SeparatorInArray;
            var result = string.Join(separator, subSystems);
            return result;
        }

        public override object FromExcel(DBStorage data, string systemId, object value)
        {
            var val = value as string;
            if (val == null) return null;
            if (val == NONE) return null;
            if (StringMethods.IsEmpty(val)) return new string[0];

            // The separator is trimmed before splitting, so with "; " configured the text "A; B"
            // splits on ";" into "A" and " B", and each part is trimmed for the lookup.
            var separator = Settings<SettingsExcel>.Instance.SeparatorInArray.Trim();
            var vals = val.Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries);

            var subs = vals.Select(v => First(data.SubSystemsDB, sub => sub.SystemId == systemId && sub.Name == v.Trim(), v).Id).ToArray();

            return subs;
        }

        public override string[] GetValidationList(DBStorage data, string systemId)
        {
            var values = GetValidationList(data.SubSystemsDB, systemId);
            // The "none" label is always the first allowed value.
            return new[] { NONE }.Concat(values).ToArray();
        }
    }
}
