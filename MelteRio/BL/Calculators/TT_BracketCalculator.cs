/*
 * Bracket calculator variant that pairs the standard console calculation with the base class's
 * TT_CalculateHeel routine for the heel.
 */
using MelteRio.Data;

namespace MelteRio.BL.Calculators {
    internal sealed class TT_BracketCalculator : BracketCalculator {
        protected override void CalculateConsole() {
            StandartCalculateConsole();
        }
        protected override void CalculateHeel() {
            TT_CalculateHeel();
        }
    }
}
