/*
 * Flag set that holds None and one function, UserCoefCorrelation, at bit 0.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Settings {
	[Flags]
	public enum PrivateFunctions {
		None = 0,
		UserCoefCorrelation = 1 << 0,
	}
}
