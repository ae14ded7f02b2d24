/*
 * Combinable method flags; for example, Formula | Fem gives 6.
 */
using System;

namespace MelteRio.Data.Enums {
    [Flags]
    public enum CalculationMethods : int {
        None = 1 << 0,
        Formula = 1 << 1,
        Fem = 1 << 2,
    }
}
