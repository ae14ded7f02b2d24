/*
 * Stores the forces and the crumple stress on a rivet, and turns them into one usage percentage
 * measured against the rivet's and the profile's limits.
 */
using System;
using System.Linq;

namespace MelteRio.Data
{
    [Serializable]
    public sealed partial class RivetResult 
    {
		public double ForceShear { get; set; }
		public double ForceTensile { get; set; }

		public double ForceShearAndTensilePercent { get; set; }

		public double StressСrumple { get; set; }

		public ForceMode WeightMode { get; set; }
		public ForceMode WindMode { get; set; }

		public double WeightForce { get; set; }
		public double WindForce { get; set; }
		/// <summary>
		/// Takes the largest of four ratios, times 100, to one decimal. Shear 2/4, tensile 1/5,
		/// combined 0.3 and crumple 100/200 give 50.0. With no rivet data it returns 0.
		/// </summary>
		public double CorrectPercent(RivetDB rivetDB, ProfileDB profileDB)
		{ 
			if (rivetDB == null) return 0;
			var ss = new[] {ForceShear / rivetDB.ForceMaxShear, ForceTensile / rivetDB.ForceMaxTensile, ForceShearAndTensilePercent, StressСrumple / profileDB.Rrp}; 
			return Math.Round(ss.Max() * 100, 1);
		}
    }
}
