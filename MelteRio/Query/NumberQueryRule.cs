/*
 * Filters items by a number that subclasses read through LeftValue. The caller sets RightValue and
 * CurrentOperator, and the delegate from Condition checks the item against them. That delegate
 * reads CurrentOperator and the target on every call, so later changes also affect a delegate
 * taken earlier.
 */
using System;

namespace MelteRio.Query
{
    [Serializable]
    public abstract class NumberQueryRule<T> : QueryRule<T>
    {
        double rightValue;

        public abstract Func<T, int, double> LeftValue { get; }

        public override object RightValue
        {
            get { return rightValue; }
            // Any value is turned into text and parsed with double.Parse, so both a boxed number
            // and text like 3.5 are accepted, while non-numeric text makes the setter throw.
            set { rightValue = double.Parse(value.ToString()); }
        }

        public override QueryRuleOperator[] AvailableOperators =>
            new[] {
                QueryRuleOperator.Equals,
                QueryRuleOperator.NotEquals,
                QueryRuleOperator.LessThan,
                QueryRuleOperator.LessOrEqual,
                QueryRuleOperator.GraterThan,
                QueryRuleOperator.GraterOrEqual
            };

        public override Func<T, int, bool> Condition => ((schema, pos) =>
        {
            var left = LeftValue(schema, pos);
            // Equality allows a tolerance of 0.0001: with a target of 2, a value of 2.00005
            // differs by 0.00005 and counts as equal.
            if (CurrentOperator == QueryRuleOperator.Equals)
                return Math.Abs(left - rightValue) < 0.0001;
            if (CurrentOperator == QueryRuleOperator.NotEquals)
                return Math.Abs(left - rightValue) > 0.0001;
            if (CurrentOperator == QueryRuleOperator.LessThan)
                return left < rightValue;
            if (CurrentOperator == QueryRuleOperator.LessOrEqual)
                return left <= rightValue;
            if (CurrentOperator == QueryRuleOperator.GraterThan)
                return left > rightValue;
            if (CurrentOperator == QueryRuleOperator.GraterOrEqual)
                return left >= rightValue;
            throw new Exception($"Invalid operator: {CurrentOperator}");
        });
    }
}
