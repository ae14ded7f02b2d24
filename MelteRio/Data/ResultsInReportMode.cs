/*
 * Result sets for reports: all without mid (0), all (1) or maximum (2).
 */
namespace MelteRio.Data {
    public enum ResultsInReportMode {
        AllWithoutMid = 0,
        All = 1,
        Maximum = 2,
    }
}
