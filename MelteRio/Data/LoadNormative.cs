/*
 * Abstract normative base whose subclasses must supply a wind-with-ice percentage and an ice
 * coefficient.
 */
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data {
	public abstract class LoadNormative : Normative {
		public abstract double WindPercentWithIce { get; }
		public abstract double IceCoef { get; }
		protected LoadNormative() {
		}
	}
}
