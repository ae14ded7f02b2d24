/*
 * Holds per-bracket reactions from weight and from wind. Each is split into the part taken by the
 * vertical profile and the part passed through the horizontal profile, and wind also has a _Plus
 * variant.
 */
using System;

namespace MelteRio.Data
{
    [Serializable]
	[Obsolete]
    public sealed class ReactionResult
    {
        public ReactionResult(BeamDB beamDB)
        {
            // Every array gets one slot per bracket of the given beam, so an index here is a
            // bracket index.
            int length = beamDB.BracketCount;
            this.WeightReactions	= new double[length];
            this.WindReactions		= new double[length];
			this.WindReactions_Plus = new double[length];

			 this.WeightHProfileReactions	= new double[length];
			 this.WindHProfileReactions		= new double[length];
			this.WindHProfileReactions_Plus = new double[length];
        }
		public double[] WeightHProfileReactions { get; internal set; }
		public double[] WindHProfileReactions { get; internal set; }
		public double[] WindHProfileReactions_Plus { get; internal set; }
		public double[] WeightReactions { get; internal set; }
		public double[] WindReactions { get; internal set; }
		public double[] WindReactions_Plus { get; internal set; }
    }
}
