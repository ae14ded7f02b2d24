/*
 * Canadian seismic normative that offers vertical and horizontal loads and returns empty button
 * text.
 */
using MelteRio.Data.Enums;

namespace MelteRio.Data {
	public sealed class NationalBuildingCodeOfCanada2015_Seismic : SeismicNormative {

		public override Country Countries => Country.Canada;

		public override string Name => "National Building Code of Canada 2015 Volume 1";
		public override string Description => "National Building Code of Canada 2015 Volume 1";

		public override Seismic[] SeismicLoads => new[] { Seismic.Vertical, Seismic.Horizontal };

		public override string ButtonText(CommonData data) => "";

		/// <summary>
		/// The data is valid only when its horizontal seismic value is positive, so a value of 0
		/// fails.
		/// </summary>
		public override bool IsValid(CommonData cData) => cData.SeismicHorValue > 0;
	}
}
