/*
 * Holds the vertical profile's bending moments, stresses and deflections for the base, _Plus and
 * on-span cases. Their maxima are derived from the stored values on every read, so they always
 * match the last values set.
 */
using System;
using System.Linq;

namespace MelteRio.Data
{
    [Serializable]
    public sealed partial class VProfileResult
    {
	    /// <summary>
	    /// Общий изгибающий момент
	    /// </summary>
	    public double		MomemtMax		=> new[] {M, M_OnSpan}.Max();
		public double		M_Weigth		{ get; internal set; } 
		public double       M				{ get; internal set; } 
		public double		M1				{ get; internal set; } 
		public double		M2				{ get; internal set; } 
		public double       M_Plus			{ get; internal set; } 
		public double		M1_Plus			{ get; internal set; } 
		public double		M2_Plus			{ get; internal set; }
		public double		M_OnSpan		{ get; internal set; }
		public double		M_OnSpanPlus	{ get; internal set; }
		/// <summary>
		/// Pairs M_Plus with M_OnSpanPlus the way MomemtMax pairs M with M_OnSpan. M_Weigth and the
		/// split moments M1 and M2 are left out of both.
		/// </summary>
		public double MomemtMax_Plus => new[] { M_Plus, M_OnSpanPlus }.Max();

		public double		WeightForce	{ get; internal set; } 

		/// <summary>
		/// Takes the largest of the four whole-section stresses. Stress1, Stress2 and their _Plus
		/// forms are not included.
		/// </summary>
		public double		StressMax				=> new[] {Stress, Stress_Plus, Stress_OnSpan, Stress_OnSpanPlus}.Max();
		public double       Stress				{ get; internal set; } 
		public double		Stress1				{ get; internal set; } 
		public double		Stress2				{ get; internal set; } 
		public double       Stress_Plus			{ get; internal set; } 
		public double		Stress1_Plus		{ get; internal set; } 
		public double		Stress2_Plus		{ get; internal set; } 
		public double		Stress_OnSpan		{ get; internal set; } 
		public double		Stress_OnSpanPlus	{ get; internal set; } 

	    /// <summary>
	    /// Compares only Deflect and Deflect_Plus.
	    /// </summary>
	    public double DeflectMax => new[] { Deflect, Deflect_Plus }.Max();
	    public double		Deflect	{ get; internal set; }
		public double		Deflect_Plus	{ get; internal set; }
	}
}
