/*
 * Resolves a row's target system in both directions. Export writes the name of the system with
 * NewSystemId onto the row, and import finds the system by name and writes its id back. The
 * validation list holds all system names, distinct and sorted.
 */
using System;
using System.Linq;
using Common.Data.Input;
using MelteRio.Data.Files;


namespace MelteRio.Data.Export.Converters
{
    public class NewSystemConverter : NoOffsetExcelConverter
    {
        public override string NoFoundError => "Не найдена система с названием: ";
        public override bool IsGetItem => true;
        public override object ToExcel(DBStorage data, object value)
        {
            var item = value as INewSystemItemExcel;
            if (item == null)
                return null;

            item.NewSystem = data.SystemsDB.FirstOrDefault(s => s.Id == item.NewSystemId)?.Name;

            return item.NewSystem;
        }

        public override object FromExcel(DBStorage data, object value)
        {
            var item = value as INewSystemItemExcel;
            if (item == null)
                return null;

            // A blank cell returns null and leaves NewSystemId as it was.
            if (item.NewSystem.IsEmpty())
                return null;

            // Names match ignoring case under the current culture but are not trimmed, so " Main"
            // does not match "Main". No match throws through First.
            item.NewSystemId = First(data.SystemsDB,
                s => string.Equals(s.Name, item.NewSystem, StringComparison.CurrentCultureIgnoreCase), item.NewSystem)?.Id;

            return item.NewSystemId;
        }

        public override string[] GetValidationList(DBStorage data)
        {
            var items = data.SystemsDB
                .Select(i => i.Name)
                .Distinct()
                .OrderBy(text => text)
                .ToArray();

            return items;
        }

    }
}
