/*
 * Looks up template rules, either by item type and property name or by rule type name.
 */
namespace Common.Data.Conditions
{
    public interface IConditionRulesService
    {
        ConditionRule GetPropertyRuleByProperty(string itemType, string propName);
        ConditionRule GetPropertyRuleByType(string ruleType);
    }
}
