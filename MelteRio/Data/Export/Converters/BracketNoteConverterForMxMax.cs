/*
 * Checks a bracket full name against the StorageForModel brackets of the given system, keeping the
 * name rather than converting it to an id in either direction. ToExcel turns a name that the model
 * storage does not know into null. FromExcel trims the cell text for the comparison but returns
 * the stored FullName, so surrounding spaces are dropped.
 */
using MelteRio.Data.Files;
using System.Linq;

namespace MelteRio.Data.Export.Converters
{
    public class BracketNoteConverterForMxMax : OffsetExcelConverter
    {
        public override string NoFoundError { get { return "Не найден кронштейн с названием: "; } }

        public override object ToExcel(DBStorage data, string systemId, object value)
        {
            var nameNote = value as string;
            if (nameNote == null) return null;

            var br = data.StorageForModel.BracketsDB.FirstOrDefault(b => b.SystemId == systemId && b.FullName == nameNote);
            return br != null ? br.FullName : null;
        }

        public override object FromExcel(DBStorage data, string systemId, object value)
        {
            var nameNote = value as string;
            if (nameNote == null) return null;

            var br = First(data.StorageForModel.BracketsDB, b => b.SystemId == systemId && b.FullName == nameNote.Trim(), nameNote);

            return br != null ? br.FullName : null;
        }

        public override string[] GetValidationList(DBStorage data, string systemId)
        {
            // The allowed values come from the model storage, not the editor storage.
            var values = data.StorageForModel.BracketsDB.Where(br => br.SystemId == systemId).Select(br => br.FullName).Distinct().ToArray();
            return values;
        }
    }
}
