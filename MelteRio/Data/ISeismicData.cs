/*
 * Common contract for seismic parameter sets: score, square values, validity check and copying.
 */
using MelteRio.Data;

namespace MelteRio.Data
{
	public interface ISeismicData
	{
		int Score { get; set; }
		double VertSquareValue { get; set; }
		double HorSquareValue { get; set; }

		bool IsValid { get; }

		ISeismicData Copy();
	}
}
