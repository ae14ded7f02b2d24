/*
 * Anchor calculator variant whose Calculate step runs the base class's G_Calculate routine.
 */
using MelteRio.Data;

namespace MelteRio.BL.Calculators {
    internal sealed class G_AnkerCalculator : AnkerCalculator {
        /// <summary>
        /// Расчёт анкера.
        /// </summary>
        protected override void Calculate() {
            G_Calculate();
        }
    }
}
