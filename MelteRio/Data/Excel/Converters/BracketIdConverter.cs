/*
 * Lists the Ids of the brackets in the given system as the valid cell values, and supplies the
 * not-found message prefix.
 */
using System.Linq;
using MelteRio.Data.Files;
using MelteRio.Services;

namespace MelteRio.Data.Export.Converters
{
    public class BracketIdConverter : OffsetExcelConverter
    {
        public override string NoFoundError => "Не найден кронштейн с Id: ";

        public override string[] GetValidationList(DBStorage data, string systemId)
        {
            return data.BracketsDB
                .Where(br => br.SystemId == systemId)
                .Select(br => br.Id)
                .ToArray();
        }
    }
}
