/*
 * Converts a bracket id to and from its full name in an Excel cell, looking brackets up in the
 * editor storage and only within the given system. ToExcel maps the id to FullName, and FromExcel
 * maps the trimmed cell text back to the id. GetValidationList supplies the system's distinct full
 * names as the cell's allowed values.
 */
using MelteRio.Data.Files;
using System.Linq;

namespace MelteRio.Data.Export.Converters
{
    /// <summary>
    /// Конвертер свойства: название кронштейна, которое можно брать из всех кронштейнов в системе
    /// </summary>
    public class AllBracketConverter : OffsetExcelConverter
    {
        public override string NoFoundError { get { return "Не найден кронштейн с названием: "; } }

        public override object ToExcel(DBStorage data, string systemId, object value)
        {
            var id = value as string;
            // A value that is not a string, including null, gives an empty cell.
            if (id == null) return null;

            var br = data.StorageForEditor.BracketsDB.FirstOrDefault(b => b.SystemId == systemId && b.Id == id);
            return br != null ? br.FullName : null;
        }

        public override object FromExcel(DBStorage data, string systemId, object value)
        {
            string name = value?.ToString();

            if (name == null) return null;

            // The comparison trims the cell text, while First receives the untrimmed text as its
            // last argument.
            var br = First(data.StorageForEditor.BracketsDB, b => b.SystemId == systemId && b.FullName == name.Trim(), name);

            return br?.Id;
        }

        public override string[] GetValidationList(DBStorage data, string systemId)
        {
            var values = data.StorageForEditor.BracketsDB.Where(br => br.SystemId == systemId).Select(br => br.FullName).Distinct().ToArray();
            return values;
        }
    }
}
