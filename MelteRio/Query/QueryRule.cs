/*
 * Defines one filter condition. Subclasses supply the allowed operators and values, keep the
 * target in RightValue, and build a delegate that tests an item at an integer position.
 */
using System;

namespace MelteRio.Query
{
    [Serializable]
    public abstract class QueryRule<T>
    {
        public abstract string Name { get; }

        public abstract QueryRuleOperator[] AvailableOperators { get; }
        public virtual object[] AvailableValues { get; } = new object[0];

        public QueryRuleOperator CurrentOperator { get; set; }

        public abstract object RightValue { get; set; }
        public abstract Func<T, int, bool> Condition { get; }
        public override string ToString()
        {
            return $"{Name} {CurrentOperator} {RightValue}";
        }
    }
}
