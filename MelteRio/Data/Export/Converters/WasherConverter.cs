/*
 * Maps a washer id to its name for the sheet, and a name back to the id, within one system. The
 * literal "Авто" passes through both directions untouched and heads the validation list.
 */
using System.Collections.Generic;
using System.Linq;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.Data.Files;


namespace MelteRio.Data.Export.Converters
{
    public class WasherConverter : OffsetExcelConverter
    {
        public override string NoFoundError => "Не найдена шайба с названием: ";

        public override object ToExcel(DBStorage data, string systemId, object value)
        {
            if (object.Equals(value, "Авто"))
                return "Авто";

            if (!(value is string id))
                return null;

            var item = data.WashersDB?.FirstOrDefault(w => w.SystemId == systemId && w.Id == id);

            return item?.Name;
        }

        public override object FromExcel(DBStorage data, string systemId, object value)
        {
            // The check is exact, so "Авто " with a trailing space falls through and is looked up
            // as a washer named "Авто", throwing if none exists.
            if (object.Equals(value, "Авто"))
                return "Авто";

            var name = value?.ToString();
            if (name == null)
                return null;

            WasherDB washer = First(data.WashersDB,
               w => w.SystemId == systemId && w.Name == name.Trim(), name);

            return washer?.Id;
        }

        public override string[] GetValidationList(DBStorage data, string systemId)
        {
            // "Авто" always comes first, followed by the system's distinct washer names; a null
            // WashersDB contributes an empty array.
            List<string> items = new List<string>() { "Авто" };

            var array = data.WashersDB?.Where(w => w.SystemId == systemId).Select(w => w.Name).Distinct().ToArray() ?? new string[0];
            items.AddRangeIfNoEmpty(array, false);

            return items.ToArray();
        }
    }
}
