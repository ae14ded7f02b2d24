/*
 * Bracket calculator variant that runs the base class's G_ routines for both the console step and
 * the heel step.
 */
using MelteRio.Data;

namespace MelteRio.BL.Calculators {
    internal sealed class G_BracketCalculator : BracketCalculator {
        /// <summary>
        /// Расчёт консоли.
        /// </summary>
        protected override void CalculateConsole() {
            G_CalculateConsole();
        }
        protected override void CalculateHeel() {
            G_CalculateHeel();
        }
    }
}
