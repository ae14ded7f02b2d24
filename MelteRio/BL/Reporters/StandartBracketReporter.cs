/*
 * Bracket report that prints the standard variants of the anchor and washer moment checks, passing
 * the season flag on.
 */
namespace MelteRio.BL.Reporters {
    internal sealed class StandartBracketReporter : BracketReporter {
        protected override void PrintMomentHeelByAnker(bool isIce) {
            PrintStandartMomentHeelByAnker(isIce);
        }
        protected override void PrintMomentHeelByWasher(bool isIce) {
            PrintStandartMomentHeelByWasher(isIce);
        }
    }
}
