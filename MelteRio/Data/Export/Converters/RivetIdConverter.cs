/*
 * Converts a stored rivet id to the rivet's name for the sheet, and a name back to the id,
 * searching all rivets without a system filter.
 */
using System.Linq;
using MelteRio.Data;
using MelteRio.Data.Files;


namespace MelteRio.Data.Export.Converters
{
    public class RivetIdConverter : NoOffsetExcelConverter
    {
        public override string NoFoundError => "Не найдена заклёпка с названием: ";

        public override object ToExcel(DBStorage data, object value)
        {
            if (!(value is string id))
                return null;

            // An id with no matching rivet throws through First, with the id appended to
            // NoFoundError. A non-string value exports as null.
            var rivet = First(data.RivetsDB,
               r => r.Id == id, id);

            return rivet?.Name;
        }

        public override object FromExcel(DBStorage data, object value)
        {
            var name = value?.ToString();
            if (name == null)
                return null;

            var rivet = First(data.RivetsDB,
                r => r.Name == name.Trim(), name);

            return rivet?.Id;
        }

        public override string[] GetValidationList(DBStorage data)
        {
            var items = data.RivetsDB
                .Select(a => a.Name)
                .Distinct()
                .ToArray();

            return items;
        }

    }
}
