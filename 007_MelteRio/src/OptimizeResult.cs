/*
 * Holds one optimizer row: a label, an id, the lowest prices and bracket densities for the norm
 * and angle cases, whether this is the current choice, and a tooltip and option for summary rows.
 */
namespace MelteRio
{
  [System.Diagnostics.DebuggerDisplay("{Name, nq} {PriceNorm, nq} {BracketDensityNorm, nq} {PriceAngle, nq} {BracketDensityAngle, nq}")]
  public sealed class OptimizeResult
  {
    public string Name { get; set; }

    public string Id { get; set; }

    public double PriceNorm { get; set; }

    public double PriceAngle { get; set; }

    public double BracketDensityNorm { get; set; }

    public double BracketDensityAngle { get; set; }

    public bool IsCurrent { get; set; }

    public string ToolTip { get; set; }

    public OptimizerOptions Option { get; set; }
  }
}
