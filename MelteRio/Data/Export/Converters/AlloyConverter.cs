/*
 * Maps alloy cells between the sheet and the alloy table. Export passes the value through
 * unchanged. Import accepts only text that names a stored alloy. The validation lists offer
 * distinct alloy names for a system, optionally narrowed by an item's material.
 */
using System.Linq;
using MelteRio.Data;
using Common.Data.Input;
using MelteRio.Data.Files;

namespace MelteRio.Data.Export.Converters
{
    public class AlloyConverter : OffsetExcelConverter
    {

        public override string NoFoundError => "Не найден сплав с названием: ";

        public override object ToExcel(DBStorage data, string systemId, object value) => value;

        public override object FromExcel(DBStorage data, string systemId, object value)
        {
            var name = value?.ToString();
            if (name == null)
                return null;

            // The lookup ignores systemId, so an alloy from any system matches. An unknown name
            // makes First throw with NoFoundError plus the untrimmed text.
            var alloy = First(data.AlloysDB,
            r => r.Name == name.Trim(), name);

            return alloy.Name;
        }

        public override string[] GetValidationList(DBStorage data, string systemId)
        {
            var items = data.AlloysDB
                .Where(a => a.SystemId.IsEmpty() || a.SystemId == systemId)
                .Select(a => a.Name)
                .Distinct()
                .ToArray();

            return items;
        }

        public string[] GetValidationList(DBStorage data, string systemId, IHasMaterial hasMaterial)
        {
            if (hasMaterial == null)
                return new string[0];

            // HasFlag keeps an alloy only when every bit of its converted material is also set in
            // the item's Material.
            var items = data.AlloysDB
                .Where(a => a.SystemId.IsEmpty() || a.SystemId == systemId)
                .Where(a=> hasMaterial.Material.HasFlag(a.Material.ToMaterialItem()))
                .Select(a => a.Name)
                .Distinct()
                .ToArray();

            return items;
        }


    }
}
