/*
 * Serializable seismic parameter set implementing the shared contract, with a score defaulting to
 * 9 and freely settable coefficients and square values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelteRio.Data;

namespace MelteRio.Data
{
	[Serializable]
	public sealed class SeismicData_SP14_2018 : ISeismicData
	{
		/// <summary>
		/// Static and shared by all instances, keyed only by scores 7, 8 and 9.
		/// </summary>
		public static readonly Dictionary<int, int> CoefsA = new Dictionary<int, int> { { 7, 1 }, { 8, 2 }, { 9, 4 } };

		public int Score { get; set; } = 9;

		public int A { get; set; }
		public double K0 { get; set; }
		public double K1 { get; set; }
		public double Kᴪ { get; set; }
		public double K_Vert { get; set; }
		public double K_Hor { get; set; }
		public double S0_Vert { get; set; }
		public double VertSquareValue { get; set; }
		public double S0_Hor { get; set; }
		public double HorSquareValue { get; set; }

		/// <summary>
		/// Only Score, K0, K1 and Kᴪ must be positive; for example, the default score 9 with K0
		/// left at 0 gives false.
		/// </summary>
		public bool IsValid => new double[] { Score, K0, K1, Kᴪ }.All(value => value > 0);

		/// <summary>
		/// The shallow clone is independent because every instance member is an int or double.
		/// </summary>
		public ISeismicData Copy() => (ISeismicData)this.MemberwiseClone();

		public override string ToString() => $"{Score} баллов | K0={K0} | K1={K1} | Kᴪ={Kᴪ}";
	}
}
