/*
 * Typed condition rules, each joining a LeftValue delegate that reads a value from a Source, a
 * user-chosen RightValue and CurrentOperator into the predicate returned by Condition. The bool,
 * string, integer, double and enum variants differ in the operators they offer and in how
 * RightValue is stored or parsed. The ByProperty subclasses override LeftValue to fetch an item
 * through their ConditionRuleGroup, read a named property by reflection and convert its text back
 * to the rule's type. Running a predicate with an operator outside the rule's own branches throws.
 */
using MelteRio.Services;
using System;

namespace Common.Data.Conditions
{
    [Serializable]
    public class BoolConditionRule : ConditionRule
    {
        /// <summary>
        /// Display strings for true and false; RightValue is compared with YES, so NO, any other
        /// value and null all count as false.
        /// </summary>
        public const string YES = "Да";
        public const string NO = "Нет";

        /// <summary>
        /// In the base class this must be assigned before Condition runs, since the delegate is
        /// invoked without a null check.
        /// </summary>
        public virtual Func<Source, bool> LeftValue { get; set; }

        /// <summary>
        /// Booleans allow only equality tests, and the values offered to the user are the two
        /// display strings.
        /// </summary>
        public override ConditionRuleOperator[] AvailableOperators => new[] { ConditionRuleOperator.Equals, ConditionRuleOperator.NotEquals };
        public override object[] AvailableValues => new object[] { YES, NO };

        /// <summary>
        /// Defaults to YES; with the default Equals operator a fresh rule matches sources whose
        /// LeftValue is true.
        /// </summary>
        public override object RightValue { get; set; } = "Да";

        public override Func<Source, bool> Condition => source =>
        {
            var left = LeftValue(source);
            // Example: LeftValue true and RightValue NO give right false, so Equals returns false
            // and NotEquals returns true.
            var right = RightValue?.Equals(YES) ?? false;
            if (CurrentOperator == ConditionRuleOperator.Equals) return left == right;
            else if (CurrentOperator == ConditionRuleOperator.NotEquals) return left != right;
            else throw new Exception($"Invalid operator: {CurrentOperator}");
        };
    }

    [Serializable]
    public class StringConditionRule : ConditionRule
    {

        /// <summary>
        /// May return null; the Contains, StartsWith and EndsWith branches then yield false and
        /// NotContains yields true.
        /// </summary>
        public virtual Func<Source, string> LeftValue { get; set; }

        /// <summary>
        /// Any assigned object is kept as its ToString text and null stays null, so the getter
        /// returns a string or null.
        /// </summary>
        private string rightValue;
        public override object RightValue
        {
            get => rightValue;
            set => rightValue = value?.ToString();
        }

        /// <summary>
        /// Equality and substring tests; ordering comparisons are not offered for text.
        /// </summary>
        public override ConditionRuleOperator[] AvailableOperators => new[] {
            ConditionRuleOperator.Equals, ConditionRuleOperator.NotEquals,
            ConditionRuleOperator.Contains, ConditionRuleOperator.NotContains,
            ConditionRuleOperator.StartsWith, ConditionRuleOperator.EndsWith
        };
        public override Func<Source, bool> Condition => source =>
        {
            var left = LeftValue(source);
            // Equals and NotEquals call RightValue.Equals, so RightValue must be non-null for
            // them; the string comparison is case-sensitive. Example: left "abc", right "b":
            // Contains true, NotContains false, StartsWith false.
            if (CurrentOperator == ConditionRuleOperator.Equals) return RightValue.Equals(left);
            else if (CurrentOperator == ConditionRuleOperator.NotEquals) return !RightValue.Equals(left);
            else if (CurrentOperator == ConditionRuleOperator.Contains) return left?.Contains(rightValue) == true;
            else if (CurrentOperator == ConditionRuleOperator.NotContains) return left?.Contains(rightValue) != true;
            else if (CurrentOperator == ConditionRuleOperator.StartsWith) return left?.StartsWith(rightValue) == true;
            else if (CurrentOperator == ConditionRuleOperator.EndsWith) return left?.EndsWith(rightValue) == true;
            else throw new Exception($"Invalid operator: {CurrentOperator}");
        };
        /// <summary>
        /// Unlike the base ToString, the right value is wrapped in single quotes; the operator
        /// shows its short name in lower case.
        /// </summary>
        public override string ToString() => $"{Name} {CurrentOperator.ShortName().ToLower()} '{RightValue}'";

        /// <summary>
        /// Uses Descr when set, otherwise Name, together with the operator's full display name in
        /// lower case.
        /// </summary>
        public override string ToolTipText { get => $"{Descr ?? Name} {CurrentOperator.DisplayName().ToLower()} '{RightValue}'"; }
    }

    [Serializable]
    public class IntegerConditionRule : ConditionRule
    {

        public virtual Func<Source, int> LeftValue { get; set; }

        private int rightValue;
        public override object RightValue
        {
            get => rightValue;
            // Parses the text form of whatever is assigned, so 5 and "5" both store 5; non-numeric
            // text throws FormatException and null must not be passed.
            set => rightValue = int.Parse(value.ToString());
        }

        /// <summary>
        /// Equality plus the four ordering comparisons.
        /// </summary>
        public override ConditionRuleOperator[] AvailableOperators => new[] {
            ConditionRuleOperator.Equals, ConditionRuleOperator.NotEquals,
            ConditionRuleOperator.LessThan, ConditionRuleOperator.LessOrEqual,
            ConditionRuleOperator.GraterThan, ConditionRuleOperator.GraterOrEqual
        };
        public override Func<Source, bool> Condition => source =>
        {
            var left = LeftValue(source);
            // Example: left 3, right 5: LessThan and LessOrEqual are true, GraterThan and
            // GraterOrEqual false.
            if (CurrentOperator == ConditionRuleOperator.Equals) return left == rightValue;
            else if (CurrentOperator == ConditionRuleOperator.NotEquals) return left != rightValue;
            else if (CurrentOperator == ConditionRuleOperator.LessThan) return left < rightValue;
            else if (CurrentOperator == ConditionRuleOperator.LessOrEqual) return left <= rightValue;
            else if (CurrentOperator == ConditionRuleOperator.GraterThan) return left > rightValue;
            else if (CurrentOperator == ConditionRuleOperator.GraterOrEqual) return left >= rightValue;
            else throw new Exception($"Invalid operator: {CurrentOperator}");
        };
    }

    [Serializable]
    public class DoubleConditionRule : ConditionRule
    {

        public virtual Func<Source, double> LeftValue { get; set; }

        private double rightValue;
        public override object RightValue
        {
            get => rightValue;
            // Parses the text form with double.Parse, which follows the current culture's number
            // format, so the decimal separator depends on locale.
            set => rightValue = double.Parse(value.ToString());
        }

        public override ConditionRuleOperator[] AvailableOperators => new[] {
            ConditionRuleOperator.Equals, ConditionRuleOperator.NotEquals,
            ConditionRuleOperator.LessThan, ConditionRuleOperator.LessOrEqual,
            ConditionRuleOperator.GraterThan, ConditionRuleOperator.GraterOrEqual
        };
        public override Func<Source, bool> Condition => source =>
        {
            var left = LeftValue(source);
            // Equality uses a tolerance of 0.0001 while the ordering tests are exact. Example:
            // left 1.00005, right 1.0 differ by 0.00005, so Equals is true and NotEquals false.
            if (CurrentOperator == ConditionRuleOperator.Equals) return Math.Abs(left - rightValue) < 0.0001;
            else if (CurrentOperator == ConditionRuleOperator.NotEquals) return Math.Abs(left - rightValue) > 0.0001;
            else if (CurrentOperator == ConditionRuleOperator.LessThan) return left < rightValue;
            else if (CurrentOperator == ConditionRuleOperator.LessOrEqual) return left <= rightValue;
            else if (CurrentOperator == ConditionRuleOperator.GraterThan) return left > rightValue;
            else if (CurrentOperator == ConditionRuleOperator.GraterOrEqual) return left >= rightValue;
            else throw new Exception($"Invalid operator: {CurrentOperator}");
        };
    }

    [Serializable]
    public class EnumConditionRule : ConditionRule
    {
        /// <summary>
        /// enumType must be an enum type for Enum.GetValues to succeed; AvailableValues gets the
        /// display name of each value in the order GetValues returns them.
        /// </summary>
        public EnumConditionRule(Type enumType)
        {
            EnumType = enumType;
            var values = Enum.GetValues(EnumType);
            var availableValues = new System.Collections.Generic.List<object>();
            foreach (var value in values)
            {
                var dispName = EnumService.DisplayName(value, EnumType);
                // Only the first display name becomes the default RightValue, provided it is not
                // null, so a new rule starts with a valid choice.
                if (RightValue == null)
                {
                    RightValue = dispName;
                }
                availableValues.Add(dispName);
            }
            AvailableValues = availableValues.ToArray();
        }

        public Type EnumType { get; }

        public virtual Func<Source, object> LeftValue { get; set; }

        public override object RightValue { get; set; }

        public override ConditionRuleOperator[] AvailableOperators => new[] { ConditionRuleOperator.Equals, ConditionRuleOperator.NotEquals };
        /// <summary>
        /// Getter-only, filled once by the constructor.
        /// </summary>
        public override object[] AvailableValues { get; }

        public override Func<Source, bool> Condition => source =>
        {
            var left = LeftValue(source);
            // Matching is by display name: the source value is turned into its display name, so
            // RightValue must hold a display name, not an enum value.
            var leftValue = EnumService.DisplayName(left, EnumType);
            // If the display name is null, both Equals and NotEquals return false.
            if (CurrentOperator == ConditionRuleOperator.Equals) return leftValue?.Equals(RightValue) == true;
            else if (CurrentOperator == ConditionRuleOperator.NotEquals) return leftValue?.Equals(RightValue) == false;
            else throw new Exception($"Invalid operator: {CurrentOperator}");
        };
    }

    [Serializable]
    public class BoolConditionRuleByProperty : BoolConditionRule, IConditionRuleByProperty
    {
        /// <summary>
        /// Provides the item and its type for a Source; it must be set before the rule is evaluated
        /// or turned into a pattern.
        /// </summary>
        public IConditionRuleGroup ConditionRuleGroup { get; set; }

        public string PropertyName { get; set; }

        /// <summary>
        /// Inverts the property value before the comparison, so a false property is compared as
        /// true.
        /// </summary>
        public bool IsNegative { get; set; }

        public override Func<Source, bool> LeftValue => source =>
        {
            var item = ConditionRuleGroup.GetItem(source);
            var value = GetStringValueByPropertyInfo(ConditionRuleGroup.ItemType, item, PropertyName);
            // A missing item, missing property or null value reads as false; text other than True
            // or False in any case throws FormatException.
            var left = bool.Parse(value ?? "false");
            return IsNegative ? !left : left;
        };
    }

    [Serializable]
    public class StringConditionRuleByProperty : StringConditionRule, IConditionRuleByProperty
    {
        public IConditionRuleGroup ConditionRuleGroup { get; set; }

        public string PropertyName { get; set; }

        public override Func<Source, string> LeftValue => source =>
        {
            var item = ConditionRuleGroup.GetItem(source);
            // The property's text is returned as is; a missing item or property gives null.
            var value = GetStringValueByPropertyInfo(ConditionRuleGroup.ItemType, item, PropertyName);
            return value;
        };
    }

    [Serializable]
    public class IntegerConditionRuleByProperty : IntegerConditionRule, IConditionRuleByProperty
    {
        public IConditionRuleGroup ConditionRuleGroup { get; set; }

        public string PropertyName { get; set; }

        public override Func<Source, int> LeftValue => source =>
        {
            var item = ConditionRuleGroup.GetItem(source);
            var value = GetStringValueByPropertyInfo(ConditionRuleGroup.ItemType, item, PropertyName);
            // A missing item, property or value reads as 0; text that is not an integer throws
            // FormatException.
            return int.Parse(value ?? "0");
        };
    }

    [Serializable]
    public class DoubleConditionRuleByProperty : DoubleConditionRule, IConditionRuleByProperty
    {
        public IConditionRuleGroup ConditionRuleGroup { get; set; }

        public string PropertyName { get; set; }

        public override Func<Source, double> LeftValue => source =>
        {
            var item = ConditionRuleGroup.GetItem(source);
            var value = GetStringValueByPropertyInfo(ConditionRuleGroup.ItemType, item, PropertyName);
            // A missing item, property or value reads as 0; the text is parsed with the current
            // culture.
            return double.Parse(value ?? "0");
        };
    }
    [Serializable]
    public class EnumConditionRuleByProperty : EnumConditionRule, IConditionRuleByProperty
    {
        /// <summary>
        /// The base constructor fills AvailableValues and the default RightValue from enumType.
        /// </summary>
        public EnumConditionRuleByProperty(Type enumType) : base(enumType)
        {
        }

        public IConditionRuleGroup ConditionRuleGroup { get; set; }

        public string PropertyName { get; set; }

        /// <summary>
        /// Returns the raw property value, not its text, so the base Condition can map it to a
        /// display name; a null item or unknown property gives null.
        /// </summary>
        public override Func<Source, object> LeftValue => source =>
        {
            var item = ConditionRuleGroup.GetItem(source);
            if (item == null) return null;
            var propInfo = ConditionRuleGroup.ItemType.GetProperty(PropertyName);
            var left = propInfo?.GetValue(item);
            return left;
        };
    }
}
