/*
 * Ice and seismicity flags with settable weight, wind and ice combination coefficients.
 */
using System;

namespace MelteRio.Data
{
	public interface IHasCoefsCombination
	{
		Boolean IsIce { get; }
		Boolean IsSeismicity { get; }
		
		Double WeightCoefCombination { get; set; }
		Double WindCoefCombination { get; set; }
		Double IceCoefCombination { get; set; }
	}
}
