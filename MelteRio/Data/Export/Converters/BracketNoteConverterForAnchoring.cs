/*
 * Checks a NoAnchoringFullName cell against the brackets of the given system without translating
 * it. Both directions take a designation and return the same designation, so the stored value is
 * the name itself rather than a bracket id. ToExcel returns null for a designation the system no
 * longer has.
 */
using MelteRio.Data.Files;
using System.Linq;

namespace MelteRio.Data.Export.Converters
{
    public class BracketNoteConverterForAnchoring : OffsetExcelConverter
    {
        public override string NoFoundError { get { return "Не найден кронштейн с названием: "; } }

        public override object ToExcel(DBStorage data, string systemId, object value)
        {
            var nameNote = value as string;
            if (nameNote == null) return null;

            // Requires an exact match here; only the FromExcel side trims the text.
            var br = data.BracketsDB.FirstOrDefault(b => b.SystemId == systemId && b.NoAnchoringFullName == nameNote);
            return br?.NoAnchoringFullName;
        }

        /// <summary>
        /// Reads back the NoAnchoringFullName that the anchoring stores (and that the base bracket is found by).
        /// </summary>
        public override object FromExcel(DBStorage data, string systemId, object value)
        {
            var nameNote = value as string;
            if (nameNote == null) return null;

            var br = First(data.BracketsDB, b => b.SystemId == systemId && b.NoAnchoringFullName == nameNote.Trim(), nameNote);

            return br?.NoAnchoringFullName;
        }

        public override string[] GetValidationList(DBStorage data, string systemId)
        {
            var values = data.BracketsDB.Where(br => br.SystemId == systemId).Select(br => br.NoAnchoringFullName).Distinct().ToArray();
            return values;
        }
    }
}
