/*
 * Lists the load modes; their numeric values follow declaration order from zero.
 */
namespace StatUs.UI.Services
{
    public enum LoadMode
    {
        Stress,
        Deflect,
        Force,
        HProfile,
        Bracket,
        Price,
        PriceShort,
        Intermedia,
        LoweringCoef
    }
}
