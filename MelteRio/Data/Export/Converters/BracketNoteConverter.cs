/*
 * Does the same id-to-name round trip as BracketConverter, but the cell shows NoAnchoringFullName.
 * ToExcel finds the bracket by system and id, and FromExcel finds it by system and trimmed
 * designation, then returns its id. A value that is not a string, or has no match, yields null
 * from ToExcel.
 */
using MelteRio.Data.Files;
using System.Linq;

namespace MelteRio.Data.Export.Converters
{
    public class BracketNoteConverter : OffsetExcelConverter
    {
        public override string NoFoundError { get { return "Не найден кронштейн с названием: "; } }

        public override object ToExcel(DBStorage data, string systemId, object value)
        {
            var id = value as string;
            if (id == null) return null;

            var br = data.BracketsDB.FirstOrDefault(b => b.SystemId == systemId && b.Id == id);
            return br?.NoAnchoringFullName;
        }

        public override object FromExcel(DBStorage data, string systemId, object value)
        {
            string name = value?.ToString();

            if (name == null) return null;

            var br = First(data.BracketsDB, b => b.SystemId == systemId && b.NoAnchoringFullName == name.Trim(), name);

            return br?.Id;
        }

        public override string[] GetValidationList(DBStorage data, string systemId)
        {
            // The distinct designations of the system's brackets form the cell's allowed values.
            var values = data.BracketsDB.Where(br => br.SystemId == systemId).Select(br => br.NoAnchoringFullName).Distinct().ToArray();
            return values;
        }
    }
}
