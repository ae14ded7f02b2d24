namespace MelteRio.UI.Services
{
    /// <summary>
    /// Режим загрузки в расчетном ядре
    /// </summary>
    public enum LoadMode
    {
        Stress,
        Deflect,
        Force,
        HProfile,
        Bracket,
        Price,
        PriceShort,
        Intermedia
    }
}
