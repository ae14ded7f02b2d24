/*
 * Offers the distinct Text values of all alloys, from every system, as a validation list for a
 * column flagged IgnoreBlank; cell values pass through unchanged.
 */
using System.Linq;
using MelteRio.Data;
using MelteRio.Data.Files;


namespace MelteRio.Data.Export.Converters
{
    public class AlloyTextConverter : NoOffsetExcelConverter
    {
        public override bool IgnoreBlank => true;

        public override string[] GetValidationList(DBStorage data)
        {
            var items = data.AlloysDB
                .Select(a => a.Text)
                .Distinct()
                .ToArray();

            return items;
        }

    }
}
