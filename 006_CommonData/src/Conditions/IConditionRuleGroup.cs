/*
 * Describes one group of items: how to pull its item from a Source, its type and its reflected
 * properties.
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
}
