/*
 * Bracket report that prints the G_ variants of the anchor and washer moment checks, passing the
 * season flag on.
 */
namespace MelteRio.BL.Reporters {
    internal sealed class G_BracketReporter : BracketReporter {
        protected override void PrintMomentHeelByAnker(bool isIce) {
            PrintG_MomentHeelByAnker(isIce);
        }
        protected override void PrintMomentHeelByWasher(bool isIce) {
            PrintG_MomentHeelByWasher(isIce);
        }
    }
}
