/*
 * Row type for offer scenarios. It adds a required System column tied to SystemId, using the
 * SystemConverter that the Converters alias takes from MelteRio.Data.Export.Converters.
 */
using Common.Data.Input;
using System.ComponentModel.DataAnnotations;
using Converters = MelteRio.Data.Export.Converters;

namespace MelteRio.Data.Excel
{
    [System.Serializable]
    [ExcelClass("Сценарии", "Сценарии коммерческих предложений")]
    public class OfferScenarioExcel : Data.OfferScenarioDB, ISystemItemExcel
    {
        [Excel("Система", "Укажите в какой системе используется сценарий"),
        ExcelProxy("SystemId", typeof(Converters.SystemConverter)), Required]
        public string System { get; set; }
    }
}
