#nullable enable
namespace MelteRio.Data;

using MelteRio.Data.Enums;

/// <summary>
/// СП РК 5.06-19-2012 «Проектирование и монтаж навесных фасадов с воздушным зазором»
/// </summary>
public sealed class SP_RK_5_06_19_2012 : Normative
{
    /// <summary>
    /// Country this standard applies to; selection lists can filter standards by it.
    /// </summary>
    public override Country Countries => Country.Kazakhstan;
    /// <summary>
    /// Short code shown where space is limited; Description repeats it with the full title.
    /// </summary>
    public override string Name => "СП РК 5.06-19-2012";
    public override string Description => "СП РК 5.06-19-2012 «Проектирование и монтаж навесных фасадов с воздушным зазором»";
}
