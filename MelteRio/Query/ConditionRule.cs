/*
 * Filter rules that test an item of type T at an integer position. Each rule compares a left
 * value, read from the item by a subclass's LeftValue, with a right value, using the chosen
 * CurrentOperator. The Bool, String and Number subclasses store the right value in typed form,
 * list the operators they accept and build the Condition delegate. ConditionNode joins rules with
 * And/Or and prints them through ToString. Set CurrentOperator and RightValue before invoking
 * Condition.
 */
using System;
using System.Linq;
using Common.Data.Conditions;

namespace MelteRio.Query
{
    [Serializable]
    public abstract class ConditionRule<T>
    {
        public abstract string Name { get; }

        public ConditionRuleOperator CurrentOperator { get; set; }

        public abstract ConditionRuleOperator[] AvailableOperators { get; }

        /// <summary>
        /// Empty by default. BoolConditionRule overrides it with its two captions, which its
        /// RightValue setter accepts back unchanged.
        /// </summary>
        public virtual object[] AvailableValues { get; } = new object[] { };

        public abstract object RightValue { get; set; }

        /// <summary>
        /// The subclasses return a lambda that reads CurrentOperator and the stored right value
        /// only when it is invoked. A delegate fetched earlier therefore still follows later
        /// changes to the operator or the value.
        /// </summary>
        public abstract Func<T, int, bool> Condition { get; }

        public override string ToString()
        {
            // ConditionNode wraps this text in square brackets when it prints its rules.
            return $"{Name} {CurrentOperator} {RightValue}";
        }
    }

    [Serializable]
    public abstract class BoolConditionRule<T> : ConditionRule<T>
    {
        private bool rightValue;
        const string YES = "Да";
        const string NO = "Нет";

        public override object RightValue
        {
            get => rightValue;
            // Takes the shown YES/NO strings, or parses the value's text as true/false (any case);
            // null or other text throws.
            set => rightValue = YES.Equals(value) || (!NO.Equals(value) && bool.Parse(value.ToString()));
        }

        /// <summary>
        /// Each read returns a new array, so changing the returned array does not alter the rule.
        /// </summary>
        public override ConditionRuleOperator[] AvailableOperators => new[] {ConditionRuleOperator.Equals};

        public override object[] AvailableValues => new object[] { YES, NO };

        /// <summary>
        /// The only offered operator is Equals, so CurrentOperator is ignored here.
        /// </summary>
        public override Func<T, int, bool> Condition =>
            ((schema, pos) => LeftValue(schema, pos) == rightValue);

        public abstract Func<T, int, bool> LeftValue { get; }

        public override string ToString()
        {
            // Shows the captions rather than True/False, so the text matches what AvailableValues
            // offers.
            return $"{Name}: {(rightValue ? YES : NO)}";
        }
    }

    [Serializable]
    public abstract class StringConditionRule<T> : ConditionRule<T>
    {
        private string rightValue;
        public override object RightValue
        {
            get => rightValue;
            // Keeps only the text form of the value. For example, the number 5 is stored as "5",
            // and Contains then searches for that text.
            set => rightValue = value != null ? value.ToString() : null;
        }

        public override ConditionRuleOperator[] AvailableOperators => new[]
        {
            ConditionRuleOperator.Equals,
            ConditionRuleOperator.NotEquals,
            ConditionRuleOperator.Contains,
            ConditionRuleOperator.NotContains,
            ConditionRuleOperator.StartsWith,
            ConditionRuleOperator.EndsWith
        };

        /// <summary>
        /// Equals and NotEquals call RightValue.Equals, which throws if no right value was set; the
        /// other operators pass null to string methods, which also throws. Comparisons are
        /// case-sensitive and ordinal for Equals.
        /// </summary>
        public override Func<T, int, bool> Condition =>
            ((schema, pos) =>
            {
                // A null left value makes Equals false and NotEquals true, but makes the remaining
                // operators throw.
                var leftValueStr = LeftValue(schema, pos);
                if (CurrentOperator == ConditionRuleOperator.Equals)
                    return RightValue.Equals(leftValueStr);
                if (CurrentOperator == ConditionRuleOperator.NotEquals)
                    return !RightValue.Equals(leftValueStr);
                if (CurrentOperator == ConditionRuleOperator.Contains)
                    return leftValueStr.Contains(rightValue);
                if (CurrentOperator == ConditionRuleOperator.NotContains)
                    return !leftValueStr.Contains(rightValue);
                if (CurrentOperator == ConditionRuleOperator.StartsWith)
                    return leftValueStr.StartsWith(rightValue);
                if (CurrentOperator == ConditionRuleOperator.EndsWith)
                    return leftValueStr.EndsWith(rightValue);
                // Reached for any operator outside AvailableOperators, such as LessThan.
                throw new Exception($"Invalid operator: {CurrentOperator}");
            });

        public abstract Func<T, int, string> LeftValue { get; }

        public override string ToString()
        {
            // Quotes the value, so leading or trailing spaces stay visible in the printed
            // condition.
            return $"{Name} {CurrentOperator} \'{RightValue}\'";
        }
    }

    [Serializable]
    public abstract class NumberConditionRule<T> : ConditionRule<T>
    {
        /// <summary>
        /// Stays 0 until RightValue is set, so a fresh rule compares against zero.
        /// </summary>
        private double rightValue;

        public override object RightValue
        {
            get => rightValue;
            // Parsing uses the thread's current culture, so "1,5" and "1.5" read differently
            // depending on it; wrapping the call in AutoCulture with the input text switches the
            // culture to match.
            set => rightValue = double.Parse(value.ToString());
        }

        public override ConditionRuleOperator[] AvailableOperators => new[]
        {
            ConditionRuleOperator.Equals,
            ConditionRuleOperator.NotEquals,
            ConditionRuleOperator.LessThan,
            ConditionRuleOperator.LessOrEqual,
            ConditionRuleOperator.GraterThan,
            ConditionRuleOperator.GraterOrEqual
        };

        public override Func<T, int, bool> Condition =>
            ((schema, pos) =>
            {
                // Only Equals and NotEquals use the tolerance. The ordering operators compare
                // exactly, so 1.99999 LessThan 2 is true.
                var leftValue = LeftValue(schema, pos);
                // Equality uses a fixed 0.0001 tolerance: 2.00005 equals 2, 2.0002 does not. A
                // difference of exactly 0.0001 is neither equal nor not equal.
                if (CurrentOperator == ConditionRuleOperator.Equals)
                    return Math.Abs(leftValue - rightValue) < 0.0001;
                if (CurrentOperator == ConditionRuleOperator.NotEquals)
                    return Math.Abs(leftValue - rightValue) > 0.0001;
                if (CurrentOperator == ConditionRuleOperator.LessThan)
                    return leftValue < rightValue;
                if (CurrentOperator == ConditionRuleOperator.LessOrEqual)
                    return leftValue <= rightValue;
                if (CurrentOperator == ConditionRuleOperator.GraterThan)
                    return leftValue > rightValue;
                if (CurrentOperator == ConditionRuleOperator.GraterOrEqual)
                    return leftValue >= rightValue;
                // Reached for any operator outside AvailableOperators, such as Contains.
                throw new Exception($"Invalid operator: {CurrentOperator}");
            });

        public abstract Func<T, int, double> LeftValue { get; }
    }
}
