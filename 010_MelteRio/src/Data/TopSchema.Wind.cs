using MelteRio.BL.Reporters;

namespace MelteRio.Data
{
    /// <summary>
    /// Ветер схемы облицовочного профиля для таблиц отчётов
    /// </summary>
    public partial class TopSchema
    {
        /// <summary>
        /// Текст ветровой нагрузки по режиму ветра общих данных (как в сводной таблице отчёта)
        /// </summary>
        public string WindTable() => WindReporterService.WindTable(new TopProfileResult(CommonData, BeamDB, ProfileDB));
    }
}
