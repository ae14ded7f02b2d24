/*
 * Bracket report that prints the T_ variants of the anchor and washer moment checks, passing the
 * season flag on.
 */
namespace MelteRio.BL.Reporters {
    internal sealed class T_BracketReporter : BracketReporter {
        protected override void PrintMomentHeelByAnker(bool isIce) {
            PrintT_MomentHeelByAnker(isIce);
        }
        protected override void PrintMomentHeelByWasher(bool isIce) {
            PrintT_MomentHeelByWasher(isIce);
        }
    }
}
