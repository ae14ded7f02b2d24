/*
 * Derives a Mono flag from a set of numbers: Is when all kept values are equal, No otherwise. Int
 * inputs are converted to double first.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Data.Enums
{
    [Serializable]
    public class Mono : IsNo<Mono>
    {
        public static Mono Factory(IEnumerable<int> values) => Factory(values.Select(v => (double)v));
        
        public static Mono FactoryExcludeZero(IEnumerable<int> values) => FactoryExcludeZero(values.Select(v => (double)v));

        public static Mono FactoryExcludeZero(IEnumerable<double> values) => Factory(values, true);
        
        public static Mono Factory(IEnumerable<double> values)
        {
            return Factory(values, true);
        }

        private static Mono Factory(IEnumerable<double> values, bool removeZero)
        {
            // Null gives Is; an empty sequence makes Max throw.
            if (values == null)
                return Is;
            var doubles = values.ToArray();
            var max = doubles.Max();
            // With removeZero, only positive values stay, and none stay if the maximum is not
            // positive; min then falls back to 0. Examples: {0,5,5} gives Is, {0,3,5} gives No,
            // {0,0} gives Is, {-2,-2} gives No.
            var valuesByCondition = doubles.Where(i => !removeZero || (max > 0 && i > 0)).ToArray();
            var min = valuesByCondition.Any() ? valuesByCondition.Min() : 0;

            return max.Equals(min) ? Is : No;
        }
    }
}
