/*
 * Checks a bracket designation (NoAnchoringFullName) against the brackets of the given system, and
 * returns the designation itself rather than an id in both directions. FromExcel trims the cell
 * text for the lookup, so " X " comes back as the stored "X". ToExcel needs an exact match and
 * returns null otherwise.
 */
using MelteRio.Data.Files;
using System.Linq;

namespace MelteRio.Data.Export.Converters
{
    public class MultiLayerImageBracketConverter : OffsetExcelConverter
    {
        public override string NoFoundError { get { return "Не найден кронштейн с обозначением: "; } }

        public override object ToExcel(DBStorage data, string systemId, object value)
        {
            var name = value as string;
            if (name == null) return null;

            var br = data.BracketsDB.FirstOrDefault(b => b.SystemId == systemId && b.NoAnchoringFullName == name);
            return br?.NoAnchoringFullName;
        }

        public override object FromExcel(DBStorage data, string systemId, object value)
        {
            var name = value as string;
            if (name == null) return null;

            var br = First(data.BracketsDB, b => b.SystemId == systemId && b.NoAnchoringFullName == name.Trim(), name);

            return br?.NoAnchoringFullName;
        }

        public override string[] GetValidationList(DBStorage data, string systemId)
        {
            var values = data.BracketsDB.Where(br => br.SystemId == systemId).Select(br => br.NoAnchoringFullName).Distinct().ToArray();
            return values;
        }
    }
}
