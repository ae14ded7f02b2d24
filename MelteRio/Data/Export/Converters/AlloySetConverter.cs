/*
 * Converts a row's list of alloy set ids to one cell of set names joined by a separator, and back
 * again. Top rows use the top-set table and all other rows use the frame-set table. Export writes
 * the joined names onto AlloySets and import writes the resolved ids onto AlloySetsId, each
 * returning what it wrote. The validation lists offer every combination of a system's set names,
 * built by ExcelConverter.
 */
using System;
using System.Linq;
using MelteRio.Data;
using MelteRio.Settings;
using MelteRio.Data.Files;


namespace MelteRio.Data.Export.Converters
{
    public class AlloySetConverter : OffsetExcelConverter
    {
        public override string NoFoundError => "Не найден набор материалов с названием: ";
        public override bool IsGetItem => true;

        public override object ToExcel(DBStorage data, string systemId, object value)
        {
            var item = value as AlloyIndividualExcel;
            if (item == null)
                return null;

            string[] names;

            // Names come out in table order, not in AlloySetsId order. A null AlloySetsId matches
            // nothing, so Join gives an empty string.
            if (item.Type == AlloySetType.Top)
                names = data.AlloyTopSetsDB?.Where(s => s.SystemId == systemId && (item.AlloySetsId?.Contains(s.Id) ?? false))
                    .Select(a => a.Name)
                    .Distinct()
                    .ToArray();
            else
                names = data.AlloyFrameSetsDB?.Where(s => s.SystemId == systemId && (item.AlloySetsId?.Contains(s.Id) ?? false))
                    .Select(a => a.Name)
                    .Distinct()
                    .ToArray();
            // A null set table leaves names null, and AlloySets then becomes null rather than an
            // empty string.
            if (names != null)
            {
                var sep = Settings<SettingsExcel>.Instance.SeparatorInArray;
                item.AlloySets = string.Join(sep, names);
            }
            else
            {
                item.AlloySets = null;
            }

            return item.AlloySets;
        }

        public override object FromExcel(DBStorage data, string systemId, object value)
        {
            var item = value as AlloyIndividualExcel;
            if (item == null)
                return null;

            if (item.AlloySets.IsEmpty())
                return new string[0];

            // The separator is trimmed before splitting. With a separator of "; ", both "X; Y" and
            // "X;Y" split into X and Y, because each part is trimmed again during lookup.
            var sep = Settings<SettingsExcel>.Instance.SeparatorInArray.Trim();
            var names = item.AlloySets.Split(new string[] { sep }, StringSplitOptions.RemoveEmptyEntries);

            if (item.Type == AlloySetType.Top)
            {
                // ToArray runs every lookup at once, so a single unknown name throws before
                // AlloySetsId is changed.
                var setsID = names.Select(v => First(data.AlloyTopSetsDB,
                              s => s.SystemId == systemId && s.Name == v.Trim(), v).Id)
                              .ToArray();

                item.AlloySetsId = setsID;
            }
            else
            {
                var setsID = names.Select(v => First(data.AlloyFrameSetsDB,
                              s => s.SystemId == systemId && s.Name == v.Trim(), v).Id)
                              .ToArray();

                item.AlloySetsId = setsID;
            }

            return item.AlloySetsId;
        }



        public override string[] GetValidationList(DBStorage data, string systemId)
        {
            return GetValidationList(data.AlloyFrameSetsDB, systemId);
        }

        public string[] GetValidationListTop(DBStorage data, string systemId)
        {
            return GetValidationList(data.AlloyTopSetsDB, systemId);
        }

    }
}
