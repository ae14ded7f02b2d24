/*
 * Seismic normative contract: subclasses list the seismic loads they support, build button text
 * from common data, and validate that data.
 */
using MelteRio.Data.Enums;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data {
	public abstract class SeismicNormative : Normative {
		public abstract Seismic[] SeismicLoads { get; }

		public abstract string ButtonText(CommonData cData);
		public abstract bool IsValid(CommonData cData);
	}
}
