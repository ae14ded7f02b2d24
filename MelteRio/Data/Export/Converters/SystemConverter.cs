/*
 * Converts between an item's system id and its system name. Both methods expect the whole
 * ISystemItemExcel item as value, not a single property, and write the result back into that item
 * before returning it.
 */
using Common.Data.Input;
using MelteRio.Data.Files;
using System;
using System.Linq;

namespace MelteRio.Data.Export.Converters
{
    public class SystemConverter : NoOffsetExcelConverter
    {
        public override string NoFoundError { get { return "Не найдена система с названием: "; } }

        public override bool IsGetItem { get { return true; } }

        public override object ToExcel(DBStorage data, object value)
        {
            var item = value as ISystemItemExcel;
            if (item == null) return null;

            // An unknown SystemId leaves item.System null.
            item.System = data.SystemsDB.FirstOrDefault(s => s.Id == item.SystemId)?.Name;
            return item.System;
        }

        public override object FromExcel(DBStorage data, object value)
        {
            var item = value as ISystemItemExcel;
            if (item == null) return null;
            // An empty name returns null and leaves SystemId unchanged.
            if (StringMethods.IsEmpty(item.System)) return null;

            // Names match case-insensitively under the current culture.
            item.SystemId = First(data.SystemsDB, s => string.Equals(s.Name, item.System, StringComparison.CurrentCultureIgnoreCase), item.System)?.Id;
            return item.SystemId;
        }

        public override string[] GetValidationList(DBStorage data)
        {
            // The allowed values are the distinct system names, sorted with the default string
            // comparer.
            var values = data.SystemsDB
                .Select(i => i.Name)
                .Distinct()
                .OrderBy(text => text)
                .ToArray();

            return values;
        }
    }
}
