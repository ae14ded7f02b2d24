namespace MelteRio.BL.Web.Model.Statistics
{
    /// <summary>
    /// Functions whose use is counted (WebService.AddStatisticService, StatisticsManager).
    /// </summary>
    public enum ServiceName
    {
        SchemaEditor,
        ReductionSection,
        CalcReductionSections,
        ReducedCalculator
    }
}
