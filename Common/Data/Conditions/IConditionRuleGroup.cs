/*
 * Contracts linking property-based rules to a group that takes one item of ItemType from a Source
 * and lists that type's properties.
 */
using System;
using System.Reflection;

namespace Common.Data.Conditions
{
    public interface IConditionRuleGroup
    {
        string Name { get; }

        string Short { get; }

        int OrderInView { get; }

        Type ItemType { get; }

        PropertyInfo[] PropertyInfos { get; }

        object GetItem(Source source);
    }

    public interface IConditionRuleByProperty
    {
        IConditionRuleGroup ConditionRuleGroup { get; set; }
        string PropertyName { get; set; }
    }
}
