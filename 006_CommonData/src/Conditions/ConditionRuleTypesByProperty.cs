/*
 * Variants of each rule kind whose left value comes from one named property of an item that
 * ConditionRuleGroup extracts from the Source. ConditionRuleGroup and PropertyName must be set
 * before Condition runs. ConditionRule.ToPattern records both, so FromPattern can fetch the
 * matching template again. Evaluation always uses these getter-only LeftValue lambdas, whatever is
 * assigned to LeftValue.
 */
using System;
using System.Reflection;

namespace Common.Data.Conditions
{
    [Serializable]
    public class BoolConditionRuleByProperty : BoolConditionRule, IConditionRuleByProperty
    {
        public IConditionRuleGroup ConditionRuleGroup { get; set; }
        public string PropertyName { get; set; }

        public override Func<Source, bool> LeftValue => source =>
        {
            var item = ConditionRuleGroup.GetItem(source);
            // A missing item, property or value reads as false. Otherwise the value's text goes
            // through bool.Parse, which accepts True and False in any case.
            return bool.Parse(GetStringValueByPropertyInfo(ConditionRuleGroup.ItemType, item, PropertyName) ?? "false");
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
            // Null passes through. The base string rule then treats it as unequal for Equals, but
            // Contains and the other text operators cannot search in it.
            return GetStringValueByPropertyInfo(ConditionRuleGroup.ItemType, item, PropertyName);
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
            // A missing value reads as 0; text that int.Parse rejects, such as 3.5 from a double
            // property, throws.
            return int.Parse(GetStringValueByPropertyInfo(ConditionRuleGroup.ItemType, item, PropertyName) ?? "0");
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
            // The value is formatted and parsed under the same current culture, and a missing
            // value reads as 0.
            return double.Parse(GetStringValueByPropertyInfo(ConditionRuleGroup.ItemType, item, PropertyName) ?? "0");
        };
    }

    [Serializable]
    public class EnumConditionRuleByProperty : EnumConditionRule, IConditionRuleByProperty
    {
        public EnumConditionRuleByProperty(Type enumType) : base(enumType)
        {
        }

        public IConditionRuleGroup ConditionRuleGroup { get; set; }
        public string PropertyName { get; set; }

        public override Func<Source, object> LeftValue => source =>
        {
            var item = ConditionRuleGroup.GetItem(source);
            if (item is null)
                return null;

            // Returns the raw property value, not text, because the base rule turns it into a
            // display name through EnumType.
            return ConditionRuleGroup.ItemType.GetProperty(PropertyName)?.GetValue(item);
        };
    }
}
