/*
 * Converts between a rivet object and its name. Export reads Name from a RivetDB value, and import
 * matches the trimmed text against all rivets.
 */
using System.Linq;
using MelteRio.Data;
using MelteRio.Data.Files;


namespace MelteRio.Data.Export.Converters
{
    public class RivetConverter : NoOffsetExcelConverter
    {
        public override string NoFoundError => "Не найдена заклёпка с названием: ";

        /// <summary>
        /// Any value that is not a RivetDB, including null, exports as null.
        /// </summary>
        public override object ToExcel(DBStorage data, object value) => (value as RivetDB)?.Name;

        public override object FromExcel(DBStorage data, object value)
        {
            var name = value?.ToString();
            if (name == null)
                return null;

            var rivet = First(data.RivetsDB,
               r => r.Name == name.Trim(), name);

            // Import returns the whole RivetDB record, not its id, matching what ToExcel accepts.
            return rivet;
        }

        public override string[] GetValidationList(DBStorage data)
        {
            var items = data.RivetsDB
                .Select(r => r.Name)
                .Distinct()
                .ToArray();

            return items;
        }

    }
}
