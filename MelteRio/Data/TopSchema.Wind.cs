using MelteRio.BL.Reporters;

namespace MelteRio.Data
{
    /// <summary>
    /// Ветер схемы облицовочного профиля для таблиц отчётов
    /// </summary>
    public partial class TopSchema
    {
        /// <summary>
        /// Текст ветровой нагрузки по режиму ветра общих данных (как в сводной таблице отчёта): репортёр читает ветер под
        /// прежними именами
        /// </summary>
        public string WindTable()
        {
            CommonData.SetReportNames();
            return WindReporterService.WindTable(new TopProfileResult(CommonData, BeamDB, ProfileDB));
        }
    }
}
