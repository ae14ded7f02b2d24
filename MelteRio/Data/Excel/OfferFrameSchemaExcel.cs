/*
 * Row type for offer frame schemas. It adds a required System column tied to SystemId, converted
 * by the SystemConverter from MelteRio.Data.Export.Converters through the Converters alias.
 */
using Common.Data.Input;
using System.ComponentModel.DataAnnotations;
using Converters = MelteRio.Data.Export.Converters;

namespace MelteRio.Data.Excel
{
    [System.Serializable]
    [ExcelClass("Схемы каркаса", "Схемы каркаса коммерческих предложений")]
    public class OfferFrameSchemaExcel : Data.OfferFrameSchemaDB, ISystemItemExcel
    {
        [Excel("Система", "Укажите в какой системе используется схема каркаса"),
        ExcelProxy("SystemId", typeof(Converters.SystemConverter)), Required]
        public string System { get; set; }
    }
}
