/*
 * Converters for alloy-related sheet columns. They check cell text against the alloy and alloy-set
 * tables in DBStorage, supply drop-down validation lists, and for alloy sets turn a
 * separator-joined list of names into set ids and back. Name lookups go through the base First
 * helper, so an unknown name throws an exception whose message starts with the class's
 * NoFoundError prefix. AlloyConverter and AlloySetConverter filter by system id, while the name
 * and text converters list every alloy regardless of system and report IgnoreBlank as true.
 */
using Common.Data.Input;
using MelteRio.Data.Files;
using System.Linq;

namespace MelteRio.Data.Excel.Converters
{
    public class AlloyConverter : OffsetExcelConverter
    {
        public override string NoFoundError
        {
            get { return "Не найден сплав с названием: "; }
        }

        public override object ToExcel(DBStorage data, string systemId, object value)
        {
            return value;
        }

        public override object FromExcel(DBStorage data, string systemId, object value)
        {
            // A cell that is not a string, including null, gives null. The trimmed text must match
            // an alloy name exactly, otherwise First throws and quotes the untrimmed input. The
            // stored Name is returned, so any surrounding spaces are dropped.
            if (!(value is string name)) return null;
            var alloy = First(data.AlloysDB, r => r.Name == name.Trim(), name);
            return alloy.Name;
        }

        public override string[] GetValidationList(DBStorage data, string systemId)
        {
            // Alloys with an empty SystemId are offered in every system. Distinct removes names
            // that repeat across systems.
            var r = data.AlloysDB
                .Where(a => a.SystemId.IsEmpty() || a.SystemId == systemId)
                .Select(a => a.Name).Distinct();
            return r.ToArray();
        }
        /// <summary>
        /// This overload also filters by material: an alloy is kept only when the flags of
        /// hasMaterial.Material include the alloy's material as converted by ToMaterialItem. A null
        /// hasMaterial gives an empty list.
        /// </summary>
        public string[] GetValidationList(DBStorage data, string systemId, IHasMaterial hasMaterial)
        {
            if (hasMaterial == null) return new string[0];
            var r = data.AlloysDB
                .Where(a => a.SystemId.IsEmpty() || a.SystemId == systemId)
                .Where(a => hasMaterial.Material.HasFlag(a.Material.ToMaterialItem()))
                .Select(a => a.Name).Distinct();
            return r.ToArray();
        }
    }

    public class AlloyNameConverter : NoOffsetExcelConverter
    {
        public override bool IgnoreBlank
        {
            get { return true; }
        }

        public override string[] GetValidationList(DBStorage data)
        {
            var r = data.AlloysDB.Select(a => a.Name).Distinct();

            return r.ToArray();
        }
    }

    public class AlloyTextConverter : NoOffsetExcelConverter
    {
        public override bool IgnoreBlank
        {
            get { return true; }
        }

        public override string[] GetValidationList(DBStorage data)
        {
            var r = data.AlloysDB.Select(a => a.Text).Distinct();

            return r.ToArray();
        }
    }

    public class AlloySetConverter : OffsetExcelConverter
    {
        public override string NoFoundError
        {
            get { return "Не найден набор материалов с названием: "; }
        }

        /// <summary>
        /// ToExcel and FromExcel here expect the whole AlloyIndividualExcel row rather than a
        /// single cell value. Any other value gives null.
        /// </summary>
        public override bool IsGetItem
        {
            get { return true; }
        }

        public override object ToExcel(DBStorage data, string systemId, object value)
        {
            if (!(value is AlloyIndividualExcel item)) return null;
            string[] sets;
            // Type picks the top or the frame set table. A set is kept when it belongs to this
            // system and its Id is in item.AlloySetsId, so a null id list gives an empty string
            // rather than null.
            if (item.Type == AlloySetType.Top)
            {
                sets = data.AlloyTopSetsDB
                    ?.Where(s => s.SystemId == systemId && (item.AlloySetsId?.Contains(s.Id) ?? false))
                    .Select(a => a.Name).Distinct().ToArray();
            }
            else
            {
                sets = data.AlloyFrameSetsDB
                    ?.Where(s => s.SystemId == systemId && (item.AlloySetsId?.Contains(s.Id) ?? false))
                    .Select(a => a.Name).Distinct().ToArray();
            }
            // A null set table leaves sets null and clears AlloySets. The result is written back
            // into the item as well as returned.
            if (sets != null)
            {
                string sep = Settings.Settings<Settings.SettingsExcel>.Instance.SeparatorInArray;
                item.AlloySets = string.Join(sep, sets);
            }
            else
            {
                item.AlloySets = null;
            }
            return item.AlloySets;
        }

        public override object FromExcel(DBStorage data, string systemId, object value)
        {
            if (!(value is AlloyIndividualExcel item)) return null;
            // An empty cell gives an empty array and leaves AlloySetsId as it was.
            if (item.AlloySets.IsEmpty()) return new string[0];
            // The separator is trimmed for splitting, and each name is trimmed on its own, so text
            // joined with the untrimmed separator reads back. For example, with a separator of ";
            // " the text "A; B" splits on ";" into "A" and " B", and " B" matches set B.
            string sep = Settings.Settings<Settings.SettingsExcel>.Instance.SeparatorInArray.Trim();
            string[] sets = item.AlloySets.Split(new[] { sep }, System.StringSplitOptions.RemoveEmptyEntries);
            if (item.Type == AlloySetType.Top)
            {
                // Each trimmed name must match a set of this system exactly. The first unknown
                // name stops the whole conversion through First's exception, before AlloySetsId is
                // assigned.
                string[] ids = sets.Select(v => First(data.AlloyTopSetsDB, s => s.SystemId == systemId && s.Name == v.Trim(), v).Id).ToArray();
                item.AlloySetsId = ids;
            }
            else
            {
                string[] ids = sets.Select(v => First(data.AlloyFrameSetsDB, s => s.SystemId == systemId && s.Name == v.Trim(), v).Id).ToArray();
                item.AlloySetsId = ids;
            }
            return item.AlloySetsId;
        }

        /// <summary>
        /// Both lists come from the base combination builder, so they offer every combination of
        /// set names, not only single names.
        /// </summary>
        public override string[] GetValidationList(DBStorage data, string systemId)
            => GetValidationList(data.AlloyFrameSetsDB, systemId);

        public string[] GetValidationListTop(DBStorage data, string systemId)
            => GetValidationList(data.AlloyTopSetsDB, systemId);
    }
}
