/*
 * Concrete rule kinds for boolean, string, integer, double and enum values. Each pairs a LeftValue
 * function that pulls a value out of a Source with a typed RightValue, and lists its allowed
 * operators. Its Condition is a lambda that reads the left value, compares it under
 * CurrentOperator and throws for any operator outside the list. LeftValue must be assigned, or
 * overridden as in the by-property subclasses, before Condition runs.
 */
using MelteRio.Services;
using System;
using System.Collections.Generic;

namespace Common.Data.Conditions
{

    [Serializable]
    public class BoolConditionRule : ConditionRule
    {
        /// <summary>
        /// YES is also the initial RightValue, and only a RightValue equal to YES counts as true.
        /// </summary>
        public const string YES = "Да";
        public const string NO = "Нет";

        public virtual Func<Source, bool> LeftValue { get; set; }

        public override object RightValue { get; set; } = YES;

        public override ConditionRuleOperator[] AvailableOperators => new ConditionRuleOperator[]
        {
            ConditionRuleOperator.Equals,
            ConditionRuleOperator.NotEquals
        };

        public override object[] AvailableValues => new[] { YES, NO };

        public override Func<Source, bool> Condition => source =>
        {
            bool leftVal = LeftValue(source);
            // NO, null or any other value counts as false. Example: with left true and RightValue
            // NO, Equals gives true == false, which is false, and NotEquals gives true.
            bool rightVal = RightValue?.Equals(YES) ?? false;

            if (CurrentOperator == ConditionRuleOperator.Equals)
                return leftVal == rightVal;

            if (CurrentOperator == ConditionRuleOperator.NotEquals)
                return !(leftVal == rightVal);

            throw new Exception($"Invalid operator: {CurrentOperator}");
        };
    }

    [Serializable]
    public class StringConditionRule : ConditionRule
    {
        private string rightValue;
        /// <summary>
        /// Stores the value's ToString, so any object can be assigned; null stays null.
        /// </summary>
        public override object RightValue { get => rightValue; set=> rightValue = value?.ToString(); }

        public virtual Func<Source, string> LeftValue { get; set; }

        public override ConditionRuleOperator[] AvailableOperators => new ConditionRuleOperator[]
        {
            ConditionRuleOperator.Equals,
            ConditionRuleOperator.NotEquals,
            ConditionRuleOperator.Contains,
            ConditionRuleOperator.NotContains,
            ConditionRuleOperator.StartsWith,
            ConditionRuleOperator.EndsWith
        };

        public override Func<Source, bool> Condition => source =>
        {
            // Every operator needs a non-null RightValue: Equals calls a method on it, and the
            // string methods reject a null argument. Contains, StartsWith and EndsWith also need a
            // non-null left value, while Equals just returns false for a null left value.
            string leftVal = LeftValue(source);

            if (CurrentOperator == ConditionRuleOperator.Equals)
                return RightValue.Equals(leftVal);

            if (CurrentOperator == ConditionRuleOperator.NotEquals)
                return !RightValue.Equals(leftVal);

            // Contains is ordinal and case-sensitive; StartsWith and EndsWith with a string
            // argument compare under the current culture.
            if (CurrentOperator == ConditionRuleOperator.Contains)
                return leftVal.Contains(rightValue);

            if (CurrentOperator == ConditionRuleOperator.NotContains)
                return !leftVal.Contains(rightValue);

            if (CurrentOperator == ConditionRuleOperator.StartsWith)
                return leftVal.StartsWith(rightValue);

            if (CurrentOperator == ConditionRuleOperator.EndsWith)
                return leftVal.EndsWith(rightValue);

            throw new Exception($"Invalid operator: {CurrentOperator}");
        };

        /// <summary>
        /// Quotes the value so that empty strings and surrounding spaces stay visible in the text.
        /// </summary>
        public override string ToString() => $"{Name} {CurrentOperator.ShortName().ToLower()} '{RightValue}'";

        public override string ToolTipText => $"{Descr ?? Name} {CurrentOperator.DisplayName().ToLower()} '{RightValue}'";
    }

    [Serializable]
    public class IntegerConditionRule : ConditionRule
    {
        private int rightValue;
        /// <summary>
        /// Accepts an int, or any object whose text int.Parse reads, so "42" becomes 42. Null, text
        /// such as "4.5", or a number outside the int range throws.
        /// </summary>
        public override object RightValue { get => rightValue; set => rightValue = int.Parse(value.ToString()); }

        public virtual Func<Source, int> LeftValue { get; set; }

        public override ConditionRuleOperator[] AvailableOperators => new ConditionRuleOperator[]
        {
            ConditionRuleOperator.Equals,
            ConditionRuleOperator.NotEquals,
            ConditionRuleOperator.LessThan,
            ConditionRuleOperator.LessOrEqual,
            ConditionRuleOperator.GraterThan,
            ConditionRuleOperator.GraterOrEqual
        };

        public override Func<Source, bool> Condition => source =>
        {
            int leftVal = LeftValue(source);

            if (CurrentOperator == ConditionRuleOperator.Equals)
                return leftVal == rightValue;

            if (CurrentOperator == ConditionRuleOperator.NotEquals)
                return !(leftVal == rightValue);

            if (CurrentOperator == ConditionRuleOperator.LessThan)
                return leftVal < rightValue;

            if (CurrentOperator == ConditionRuleOperator.LessOrEqual)
                return leftVal <= rightValue;

            if (CurrentOperator == ConditionRuleOperator.GraterThan)
                return leftVal > rightValue;

            if (CurrentOperator == ConditionRuleOperator.GraterOrEqual)
                return leftVal >= rightValue;

            throw new Exception($"Invalid operator: {CurrentOperator}");
        };
    }

    [Serializable]
    public class DoubleConditionRule : ConditionRule
    {
        private double rightValue;
        /// <summary>
        /// Parses the value's text under the current culture, so the decimal separator follows that
        /// culture; null throws.
        /// </summary>
        public override object RightValue { get => rightValue; set => rightValue = double.Parse(value.ToString()); }

        public virtual Func<Source, double> LeftValue { get; set; }

        public override ConditionRuleOperator[] AvailableOperators => new ConditionRuleOperator[]
        {
            ConditionRuleOperator.Equals,
            ConditionRuleOperator.NotEquals,
            ConditionRuleOperator.LessThan,
            ConditionRuleOperator.LessOrEqual,
            ConditionRuleOperator.GraterThan,
            ConditionRuleOperator.GraterOrEqual
        };

        public override Func<Source, bool> Condition => source =>
        {
            double leftVal = LeftValue(source);

            // Equality allows an absolute difference of 0.0001. Example: left 2.00005 against
            // right 2 differ by 0.00005, so Equals is true and NotEquals is false.
            if (CurrentOperator == ConditionRuleOperator.Equals)
                return Math.Abs(leftVal - rightValue) < 0.0001;

            if (CurrentOperator == ConditionRuleOperator.NotEquals)
                return Math.Abs(leftVal - rightValue) > 0.0001;

            if (CurrentOperator == ConditionRuleOperator.LessThan)
                return leftVal < rightValue;

            if (CurrentOperator == ConditionRuleOperator.LessOrEqual)
                return leftVal <= rightValue;

            if (CurrentOperator == ConditionRuleOperator.GraterThan)
                return leftVal > rightValue;

            if (CurrentOperator == ConditionRuleOperator.GraterOrEqual)
                return leftVal >= rightValue;

            throw new Exception($"Invalid operator: {CurrentOperator}");
        };
    }

    [Serializable]
    public class EnumConditionRule : ConditionRule
    {
        public EnumConditionRule(Type enumType)
        {
            // Fills AvailableValues with the display name of each enum value, in the order
            // Enum.GetValues returns. RightValue starts at the first of these names, because it is
            // null only on the first pass. For ForceMode that is the display name of None.
            EnumType = enumType;

            var res = new List<object>();
            foreach (var enumVal in Enum.GetValues(EnumType))
            {
                string displayName = enumVal.DisplayName(EnumType);

                if (RightValue == null)
                    RightValue = displayName;

                res.Add(displayName);
            }

            AvailableValues = res.ToArray();
        }

        public Type EnumType { get; }
        public virtual Func<Source, object> LeftValue { get; set; }

        public override object RightValue { get; set; }

        public override ConditionRuleOperator[] AvailableOperators => new ConditionRuleOperator[]
        {
            ConditionRuleOperator.Equals,
            ConditionRuleOperator.NotEquals
        };

        public override object[] AvailableValues { get; }

        public override Func<Source, bool> Condition => source =>
        {
            // Both sides are compared as display names, so RightValue must hold a name from
            // AvailableValues, not an enum value. If the left name comes back null, both Equals
            // and NotEquals give false.
            string leftVal = LeftValue(source).DisplayName(EnumType);

            if (CurrentOperator == ConditionRuleOperator.Equals)
                return leftVal?.Equals(RightValue) ?? false;

            if (CurrentOperator == ConditionRuleOperator.NotEquals)
                return !(leftVal?.Equals(RightValue) ?? true);

            throw new Exception($"Invalid operator: {CurrentOperator}");
        };
    }
}
