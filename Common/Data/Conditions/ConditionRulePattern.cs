/*
 * Serializable snapshot of a rule: its class name, or item type and property name for property
 * rules, plus the operator and right value.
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
