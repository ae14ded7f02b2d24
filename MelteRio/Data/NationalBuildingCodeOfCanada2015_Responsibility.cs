/*
 * Canadian responsibility normative that returns the same fixed text for both its name and its
 * description.
 */
using MelteRio.Data.Enums;

namespace MelteRio.Data {
	public sealed class NationalBuildingCodeOfCanada2015_Responsibility : ResponsibilityNormative {

		public override Country Countries => Country.Canada;

		public override string Name => "National Building Code of Canada 2015 Volume 1";
		public override string Description => "National Building Code of Canada 2015 Volume 1";
	}
}
