/*
 * Contract for rules that read a named property of a group's item.
 */
namespace Common.Data.Conditions
{
    public interface IConditionRuleByProperty
    {
        IConditionRuleGroup ConditionRuleGroup { get; set; }
        string PropertyName { get; set; }
    }
}
