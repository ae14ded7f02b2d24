/*
 * Bracket calculator variant that pairs the standard console calculation with the base class's
 * T_CalculateHeel routine for the heel.
 */
using MelteRio.Data;

namespace MelteRio.BL.Calculators {
    internal sealed class T_BracketCalculator : BracketCalculator {
        protected override void CalculateConsole() {
            StandartCalculateConsole();
        }
        protected override void CalculateHeel() {
            T_CalculateHeel();
        }
    }
}
