/*
 * Anchor calculator variant whose Calculate step runs the base class's StandartCalculate routine.
 */
using MelteRio.Data;

namespace MelteRio.BL.Calculators {
    internal sealed class StandartAnkerCalculator : AnkerCalculator {
        protected override void Calculate() {
            StandartCalculate();
        }
    }
}
