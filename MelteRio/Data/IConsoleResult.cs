/*
 * Settable results for two consoles: X moments and stresses, each with and without wind, one
 * shared Z moment, and a deflection.
 */
namespace MelteRio.Data {
    public interface IConsoleResult {
        double MomentXConsole1 { get; set; }
        double MomentXConsole2 { get; set; }
        double MomentXConsole1WithWind { get; set; }
        double MomentXConsole2WithWind { get; set; }
        double MomentZConsole { get; set; }
        double StressConsole1 { get; set; }
        double StressConsole2 { get; set; }
        double StressConsole1WithWind { get; set; }
        double StressConsole2WithWind { get; set; }
        double Deflect { get; set; }
    }
}
