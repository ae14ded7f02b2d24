/*
 * Offers the distinct Text values of all rivets as a validation list for a column flagged
 * IgnoreBlank; the inherited ToExcel and FromExcel pass values through unchanged.
 */
using System.Linq;
using MelteRio.Data;
using MelteRio.Data.Files;


namespace MelteRio.Data.Export.Converters
{
    public class RivetTextConverter : NoOffsetExcelConverter
    {
        public override string NoFoundError => "Не найдена заклёпка с названием: ";
        public override bool IgnoreBlank => true;

        public override string[] GetValidationList(DBStorage data)
        {
            var items = data.RivetsDB
                .Select(a => a.Text)
                .Distinct()
                .ToArray();

            return items;
        }

    }
}
