/*
 * Base for one comparison in a condition tree, made of a left value read from a Source, a chosen
 * operator and a right value. Subclasses supply the operators they allow and the Condition lambda.
 * ToPattern flattens a rule to its type name, operator and value. FromPattern rebuilds it by
 * deep-copying a template from IConditionRulesService and reapplying the saved operator and value.
 */
using Common.Data.Serialize;
using MelteRio.Services;
using System;

namespace Common.Data.Conditions
{
    [Serializable]
    public abstract class ConditionRule
    {
        public string Name { get; set; }
        public string Descr { get; set; }
        public int OrderInView { get; set; }

        public abstract ConditionRuleOperator[] AvailableOperators { get; }

        /// <summary>
        /// Empty by default; rule types with a fixed choice of values override it.
        /// </summary>
        public virtual object[] AvailableValues { get; } = new object[0];

        public abstract object RightValue { get; set; }

        public ConditionRuleOperator CurrentOperator { get; set; }

        public abstract Func<Source, bool> Condition { get; }

        /// <summary>
        /// Reflection helper that returns null when the item is null, the type has no public
        /// property of that name, or the value is null. Otherwise it returns the value's ToString.
        /// </summary>
        public string GetStringValueByPropertyInfo(Type itemType, object item, string propertyName)
        {
            if (item is null)
                return null;

            return itemType.GetProperty(propertyName)?.GetValue(item)?.ToString();
        }

        public override string ToString() => $"{Name} {CurrentOperator.ShortName().ToLower()} {RightValue}";

        public virtual string ToolTipText => $"{Descr ?? Name} {CurrentOperator.DisplayName().ToLower()} {RightValue}";

        /// <summary>
        /// Type holds only the short class name, without a namespace, and FromPattern passes it to
        /// GetPropertyRuleByType.
        /// </summary>
        public ConditionRulePattern ToPattern()
        {
            var pattern = new ConditionRulePattern()
            {
                Type = GetType().Name,
                CurrentOperator = CurrentOperator,
                RightValue = RightValue
            };

            if (this is IConditionRuleByProperty prByProp)
            {
                pattern.IsRuleByProperty = true;
                pattern.ItemType = prByProp.ConditionRuleGroup.ItemType.Name;
                pattern.PropertyName = prByProp.PropertyName;
            }

            return pattern;
        }

        public static ConditionRule FromPattern(ConditionRulePattern pattern, IConditionRulesService rulesService, IBinarySerializer serializer)
        {
            // Changes are made to the copy returned by DeepCopy, not to the object the service
            // returned.
            var rule1 = pattern.IsRuleByProperty
                ? rulesService.GetPropertyRuleByProperty(pattern.ItemType, pattern.PropertyName)
                : rulesService.GetPropertyRuleByType(pattern.Type);

            var rule2 = serializer.DeepCopy<ConditionRule>(rule1);

            rule2.CurrentOperator = pattern.CurrentOperator;
            // A null saved value keeps the template's RightValue; a non-null one goes through the
            // subclass setter, which may parse it.
            if (pattern.RightValue != null)
                rule2.RightValue = pattern.RightValue;

            return rule2;
        }
    }
}
