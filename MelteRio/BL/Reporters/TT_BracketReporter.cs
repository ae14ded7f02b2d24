/*
 * Bracket report that prints the TT_ variants of the anchor and washer moment checks, passing the
 * season flag on.
 */
namespace MelteRio.BL.Reporters {
    internal sealed class TT_BracketReporter : BracketReporter {
        protected override void PrintMomentHeelByAnker(bool isIce) {
            PrintTT_MomentHeelByAnker(isIce);
        }
        protected override void PrintMomentHeelByWasher(bool isIce) {
            PrintTT_MomentHeelByWasher(isIce);
        }
    }
}
