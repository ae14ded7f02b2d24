/*
 * Anchor calculator variant whose Calculate step runs the base class's L_Calculate routine.
 */
using MelteRio.Data;

namespace MelteRio.BL.Calculators {
    internal sealed class L_AnkerCalculator : AnkerCalculator {
        protected override void Calculate() {
            L_Calculate();
        }
    }
}
