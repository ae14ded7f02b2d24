/*
 * Translates the item reference of an AlloyIndividualExcel row in both directions, choosing the
 * table by the row's Type: brackets, extenders, or profiles for every other type. Export resolves
 * ItemId to a name and import resolves the trimmed name to an id. Both work within the given
 * system and write their result back onto the row before returning it. Separate validation lists
 * serve each table, and profiles are split into those that have top subsystem ids and those that
 * have none.
 */
using System.Linq;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.Data.Files;


namespace MelteRio.Data.Export.Converters
{
    public class AlloyIndividualItemConverter : OffsetExcelConverter
    {
        public override string NoFoundError => "Не найдено изделие с названием: ";
        public override bool IsGetItem => true;

        public override object ToExcel(DBStorage data, string systemId, object value)
        {
            var item = value as AlloyIndividualExcel;
            if (item == null)
                return null;

            // Any Type other than Brackets or Extenders falls to the profile table, so Top rows
            // are also looked up among profiles.
            if (item.Type == AlloySetType.Brackets)
            {
                var bracket = data.BracketsDB.FirstOrDefault(i => i.SystemId == systemId && i.Id == item.ItemId);
                // A bracket that is not found leaves ItemName null, and that null is also what
                // ToExcel returns.
                item.ItemName = bracket?.Name;
            }
            else if (item.Type == AlloySetType.Extenders)
            {
                var extender = data?.ExtendersDB.FirstOrDefault(i => i.SystemId == systemId && i.Id == item.ItemId);
                item.ItemName = extender?.Name;
            }
            else
            {
                var profile = data.ProfilesDB.FirstOrDefault(i => i.SystemId == systemId && i.Id == item.ItemId);
                item.ItemName = profile?.Name;
            }

            return item.ItemName;
        }

        public override object FromExcel(DBStorage data, string systemId, object value)
        {
            var item = value as AlloyIndividualExcel;
            if (item == null)
                return null;

            // Each branch throws through First when no item of that system has the trimmed name,
            // so the row's ItemId is overwritten only on a match.
            if (item.Type == AlloySetType.Brackets)
            {
                var bracket = First(data.BracketsDB,
                    i => i.SystemId == systemId && i.Name == item.ItemName.Trim(), item.ItemName);
                item.ItemId = bracket?.Id;
            }
            else if (item.Type == AlloySetType.Extenders)
            {
                var extender = First(data.ExtendersDB,
                    i => i.SystemId == systemId && i.Name == item.ItemName.Trim(), item.ItemName);
                item.ItemId = extender?.Id;
            }
            else
            {
                var profile = First(data.ProfilesDB,
                    i => i.SystemId == systemId && i.Name == item.ItemName.Trim(), item.ItemName);
                item.ItemId = profile?.Id;
            }

            return item.ItemId;
        }

        public override string[] GetValidationList(DBStorage data, string systemId)
        {
            // Profiles with no SubSysIdAsTop entries (null or empty) go here and
            // GetValidationListTop takes the rest, so each profile of the system appears in
            // exactly one of the two lists.
            var items = data.ProfilesDB
                .Where(i => i.SystemId == systemId && (i.SubSysIdAsTop == null || !i.SubSysIdAsTop.Any()))
                .Select(i => i.Name)
                .ToArray();

            return items;
        }

        public string[] GetValidationListInsets(DBStorage data, string systemId)
        {
            var items = data.InsetsDB
                .Where(i => i.SystemId == systemId)
                .Select(i => i.Name)
                .ToArray();

            return items;
        }

        public string[] GetValidationListBrackets(DBStorage data, string systemId)
        {
            var items = data.BracketsDB
                .Where(i => i.SystemId == systemId)
                .Select(i => i.Name)
                .ToArray();

            return items;
        }

        public string[] GetValidationListExtenders(DBStorage data, string systemId)
        {
            // A null ExtendersDB yields an empty list. As in the other lists here, names are not
            // made distinct.
            var items = data.ExtendersDB
                ?.Where(i => i.SystemId == systemId)
                .Select(i => i.Name)
                .ToArray() ?? new string[0];

            return items;
        }

        public string[] GetValidationListTop(DBStorage data, string systemId)
        {
            var items = data.ProfilesDB
                .Where(i => i.SystemId == systemId && (i.SubSysIdAsTop?.Any() ?? false))
                .Select(i => i.Name)
                .ToArray();

            return items;
        }

    }
}
