/*
 * Converts between a bracket's name note in an Excel cell and that bracket's Id, limited to one
 * system's brackets, and lists those names for cell validation.
 */
using System.Linq;
using MelteRio.Data.Files;

namespace MelteRio.Data.Excel.Converters {
 public class BracketNameNoteConverter : OffsetExcelConverter {
  public override string NoFoundError {
   get {
    return "Не найден кронштейн с названием: ";
   }
  }
  public override object ToExcel(DBStorage data, string systemId, object value) {
   string nameNote = value as string;
   if (nameNote == null) {
    return null;
   }
   // Gives null when no bracket of this system carries the name.
   return data.BracketsDB.Where(br => br.SystemId == systemId && br.NameNote == nameNote).FirstOrDefault()?.NameNote;
  }
  public override object FromExcel(DBStorage data, string systemId, object value) {
   string nameNote = value as string;
   if (nameNote == null) {
    return null;
   }
   // Only the cell text is trimmed; stored names are compared unchanged.
   return First(data.BracketsDB, br => br.SystemId == systemId && br.NameNote == nameNote.Trim(), nameNote)?.Id;
  }
  public override string[] GetValidationList(DBStorage data, string systemId) {
   return data.BracketsDB.Where(br => br.SystemId == systemId).Select(br => br.NameNote).Distinct().ToArray();
  }
 }
}
