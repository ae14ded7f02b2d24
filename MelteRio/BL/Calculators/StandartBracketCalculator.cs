/*
 * Bracket calculator variant that uses the base class's Standart routines for both the console
 * step and the heel step.
 */
using MelteRio.Data;

namespace MelteRio.BL.Calculators {
    internal sealed class StandartBracketCalculator : BracketCalculator {
        protected override void CalculateConsole() {
            StandartCalculateConsole();
        }
        protected override void CalculateHeel() {
            StandartCalculateHeel();
        }
    }
}
