/*
 * Holds one row of optimizer output: a variant's or option's name and id, its lowest norm and
 * angle price and bracket density, whether it matches the current model, plus tooltip and option.
 */
using System.Diagnostics;

namespace MelteRio
{
	[DebuggerDisplay("{Name,nq} {PriceNorm,nq} {BracketDensityNorm,nq} {PriceAngle,nq} {BracketDensityAngle,nq}")]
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
