/*
 * Holds an inset's wind bending moment and stress, each as a base value and a _Plus value, and
 * reports the larger of each pair.
 */
using System;
using System.Linq;

namespace MelteRio.Data
{
    [Serializable]
    public sealed class InsetResult  
    {
		public InsetResult() { }
		public bool IsCalculated { get; internal set; }
		public double CoefMomentWind { get; set; }
		public double Span { get; set; }
		/// <summary>
		/// A new two-element array is built on every read, so MomentWind 3 and MomentWind_Plus 5
		/// give 5.
		/// </summary>
		public double		MomentWindMax		=> new[] { MomentWind, MomentWind_Plus }.Max();
		public double       MomentWind			{ get; set; } 
		public double       MomentWind_Plus		{ get; set; } 

		public double		StressMax				=> new[] {Stress, Stress_Plus}.Max();
		public double       Stress					{ get; set; } 
		public double       Stress_Plus				{ get; set; } 
	}
}
