/*
 * Filters items by text that subclasses read through LeftValue, testing it against RightValue with
 * equality or substring operators. The delegate from Condition reads CurrentOperator and the
 * target on each call, and it throws for any operator outside the six listed. ToString puts the
 * target in single quotes.
 */
using System;

namespace MelteRio.Query
{
    [Serializable]
    public abstract class StringQueryRule<T> : QueryRule<T>
    {
        string rightValue;

        public abstract Func<T, int, string> LeftValue { get; }

        public override object RightValue
        {
            get { return rightValue; }
            // Non-null values are stored as their ToString text, so a number set here is compared
            // as text: 42 becomes "42".
            set { rightValue = value == null ? (string)null : value.ToString(); }
        }

        public override QueryRuleOperator[] AvailableOperators =>
            new[] {
                QueryRuleOperator.Equals,
                QueryRuleOperator.NotEquals,
                QueryRuleOperator.Contains,
                QueryRuleOperator.NotContains,
                QueryRuleOperator.StartsWith,
                QueryRuleOperator.EndsWith
            };

        public override Func<T, int, bool> Condition => ((schema, pos) =>
            {
                var left = LeftValue(schema, pos);
                // Equals goes through object.Equals on the stored string, so it is true only when
                // left is a string with the same characters, with case counted.
                if (CurrentOperator == QueryRuleOperator.Equals)
                    return RightValue.Equals(left);
                if (CurrentOperator == QueryRuleOperator.NotEquals)
                    return !RightValue.Equals(left);
                if (CurrentOperator == QueryRuleOperator.Contains)
                    return left.Contains(rightValue);
                if (CurrentOperator == QueryRuleOperator.NotContains)
                    return !left.Contains(rightValue);
                if (CurrentOperator == QueryRuleOperator.StartsWith)
                    return left.StartsWith(rightValue);
                if (CurrentOperator == QueryRuleOperator.EndsWith)
                    return left.EndsWith(rightValue);
                throw new Exception($"Invalid operator: {CurrentOperator}");
            });
        public override string ToString()
        {
            return $"{Name} {CurrentOperator} '{RightValue}'";
        }
    }

}
