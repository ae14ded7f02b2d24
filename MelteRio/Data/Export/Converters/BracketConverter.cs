/*
 * Converts a bracket id to and from the bracket's short Name in an Excel cell. It uses
 * DBStorage.BracketsDB directly rather than the editor storage and matches only brackets of the
 * given system. FromExcel trims the cell text before comparing and returns the id of the match.
 */
using MelteRio.Data.Files;
using System.Linq;

namespace MelteRio.Data.Export.Converters
{
    /// <summary>
    /// Конвертер свойства: название кронштейна, которые находятся в конкретной подсистеме
    /// </summary>
    public class BracketConverter : OffsetExcelConverter
    {
        public override string NoFoundError { get { return "Не найден кронштейн с названием: "; } }

        public override object ToExcel(DBStorage data, string systemId, object value)
        {
            var id = value as string;
            if (id == null) return null;

            var br = data.BracketsDB.FirstOrDefault(b => b.SystemId == systemId && b.Id == id);
            return br?.Name;
        }

        public override object FromExcel(DBStorage data, string systemId, object value)
        {
            string name = value?.ToString();

            if (name == null) return null;

            var br = First(data.BracketsDB, b => b.SystemId == systemId && b.Name == name.Trim(), name);

            return br?.Id;
        }

        public override string[] GetValidationList(DBStorage data, string systemId)
        {
            // A name shared by several brackets of one system appears once here, so FromExcel
            // cannot tell those brackets apart.
            var values = data.BracketsDB.Where(br => br.SystemId == systemId).Select(br => br.Name).Distinct().ToArray();
            return values;
        }
    }
}
