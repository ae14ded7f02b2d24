/*
 * Schema contract: NeedFormula and NeedFem flags, beam and common data, wind correlation
 * coefficients, report and info settings, version bounds and the wind zone.
 */
namespace MelteRio.Data {
    public interface ISchema {
        bool NeedFormula { get; }
        bool NeedFem { get; }

        BeamDB BeamDB { get; }
        CommonData CommonData { get; }

        double WindCoefCorrelation { get; set; }
        double WindCoefCorrelation_Plus { get; set; }
        bool IgnoreReport { get; set; }
        string Info { get; set; }
        System.Version Version { get; set; }
        System.Version MinVersion { get; set; }
        WindZone WindZone { get; }

    }
}
