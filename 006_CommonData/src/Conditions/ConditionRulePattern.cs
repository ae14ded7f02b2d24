/*
 * Flat, serializable record of one rule: its short class name, whether it reads a property, the
 * item type and property names in that case, the operator and the right value.
 */
using MelteRio.Services;
using System;

namespace Common.Data.Conditions
{
    [Serializable]
    public class ConditionRulePattern
    {
        public string Type { get; set; }
        public bool IsRuleByProperty { get; set; }
        public string ItemType { get; set; }
        public string PropertyName { get; set; }

        public ConditionRuleOperator CurrentOperator { get; set; }
        public object RightValue { get; set; }

        public override string ToString() => $"{Type} {ItemType} {PropertyName} {CurrentOperator.ShortName()} {RightValue}";
    }
}
