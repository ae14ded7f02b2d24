/*
 * Type category flags: Calculation is zero and Offer is one.
 */
using System;
using Common.Data.Input;
using MelteRio.Data.Export.Converters;
using MelteRio.Data.Files;

namespace MelteRio.Data.Service {
	[Flags]
	public enum TypeCategory {
		Calculation = 0,
		Offer = 1,
	}
}
