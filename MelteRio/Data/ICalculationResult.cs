/*
 * Contract for a calculation result: read-only NeedFormula/NeedFem flags and BeamDB/CommonData
 * inputs, plus settable wind coefficients, report flag, info text and version bounds.
 */
using System;
using MelteRio.Services;

namespace MelteRio.Data
{
    public interface ICalculationResult
    {
        Boolean NeedFormula { get; }
        Boolean NeedFem { get; }
        BeamDB BeamDB { get; }
        CommonData CommonData { get; }
        Double WindCoefCorrelation { get; set; }
        Double WindCoefCorrelation_Plus { get; set; }
        Boolean IgnoreReport { get; set; }
        String Info { get; set; }
        Version Version { get; set; }
        Version MinVersion { get; set; }
    }
}
