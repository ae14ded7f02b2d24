/*
 * Base for every condition rule. It holds the name, description, view order and chosen operator,
 * and declares the typed parts that subclasses fill in. It also converts a rule to and from a
 * ConditionRulePattern. FromPattern takes a template rule from IConditionRulesService, either by
 * item type and property or by class name, passes it through the serializer's DeepCopy, and then
 * applies the stored operator and value.
 */
using Common.Data.Conditions;
using Common.Data.Serialize;
using MelteRio.Services;
using IBinarySerializer = Common.Data.Serialize.IBinarySerializer;
using System;
using System.Reflection;

namespace Common.Data.Conditions
{

    [Serializable]
    public abstract class ConditionRule
    {
        public string Name { get; set; }

        public string Descr { get; set; }

        public int OrderInView { get; set; }

        public ConditionRuleOperator CurrentOperator { get; set; }

        /// <summary>
        /// Returns null when item is null, when itemType has no such public property, or when the
        /// value is null; otherwise returns the value's ToString text.
        /// </summary>
        public string GetStringValueByPropertyInfo(Type itemType, object item, string propertyName)
        {
            if (item == null) return null;
            // The property is looked up on itemType, not on the item's runtime type.
            var propInfo = itemType.GetProperty(propertyName);
            var value = propInfo?.GetValue(item)?.ToString();
            return value;
        }

        public abstract ConditionRuleOperator[] AvailableOperators { get; }
        /// <summary>
        /// Empty by default; the bool and enum rules supply their own lists.
        /// </summary>
        public virtual object[] AvailableValues { get; } = new object[] { };

        public abstract object RightValue { get; set; }

        public abstract Func<Source, bool> Condition { get; }

        /// <summary>
        /// The right value is written without quotes here; the string rule overrides this to add
        /// them.
        /// </summary>
        public override string ToString() => $"{Name} {CurrentOperator.ShortName().ToLower()} {RightValue}";

        public virtual string ToolTipText { get => $"{Descr ?? Name} {CurrentOperator.DisplayName().ToLower()} {RightValue}"; }
        public ConditionRulePattern ToPattern()
        {
            var result = new ConditionRulePattern
            {
                Type = GetType().Name,
                CurrentOperator = CurrentOperator,
                RightValue = RightValue,
            };
            // Property-based rules also store the item type's short Name and the property name for
            // the lookup in FromPattern, which requires ConditionRuleGroup to be set.
            if (this is IConditionRuleByProperty rule)
            {
                result.IsRuleByProperty = true;
                result.ItemType = rule.ConditionRuleGroup.ItemType.Name;
                result.PropertyName = rule.PropertyName;
            }
            return result;
        }

        public static ConditionRule FromPattern(ConditionRulePattern pattern, IConditionRulesService rulesService, IBinarySerializer serializer)
        {
            var rule = pattern.IsRuleByProperty ? rulesService.GetPropertyRuleByProperty(pattern.ItemType, pattern.PropertyName) : rulesService.GetPropertyRuleByType(pattern.Type);
            rule = serializer.DeepCopy(rule);
            rule.CurrentOperator = pattern.CurrentOperator;
            // A null stored value keeps the template's default, such as YES for a boolean rule; a
            // non-null one goes through the subclass setter, so integer and double rules parse it
            // again.
            if (pattern.RightValue != null)
                rule.RightValue = pattern.RightValue;
            return rule;
        }

    }
}
