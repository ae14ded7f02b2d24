/*
 * Maps an extender id stored on a row to its name for the sheet, and a sheet name back to the id,
 * always within the given system. The validation list offers that system's extender names.
 */
using System.Linq;
using MelteRio.Data;


namespace MelteRio.Data.Export.Converters
{
    public class ExtenderConverter : OffsetExcelConverter
    {
        public override string NoFoundError => "Не найден удлинитель с названием: ";

        public override object ToExcel(Files.DBStorage data, string systemId, object value)
        {
            var id = value as string;
            if (id == null)
                return null;

            // A null ExtendersDB, or an id outside the system, gives a null cell rather than an
            // error.
            var item = data.ExtendersDB?.FirstOrDefault(ext => ext.SystemId == systemId && ext.Id == id);

            return item?.Name;
        }

        public override object FromExcel(Files.DBStorage data, string systemId, object value)
        {
            var name = value?.ToString();
            if (name == null)
                return null;

            // Unlike export, import throws through First when the name is unknown.
            var extender = First(data.ExtendersDB,
               ext => ext.SystemId == systemId && ext.Name == name.Trim(), name);

            return extender?.Id;
        }

        public override string[] GetValidationList(Files.DBStorage data, string systemId)
        {
            var items = data.ExtendersDB?.Where(ext => ext.SystemId == systemId).Select(ext => ext.Name).ToArray() ?? new string[0];

            return items;
        }
    }
}
