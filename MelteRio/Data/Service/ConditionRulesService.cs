/*
 * Builds a static registry, once at type initialization, that maps group names to arrays of
 * ConditionRule, and looks rules up by type name or by item type and property. The static
 * constructor first adds one entry holding concrete rule types found by namespace across the
 * loaded assemblies. It then creates every IConditionRuleGroup and passes each to
 * AddConditionRulesForSelectedGroup, which turns that group's attributed properties into typed
 * rules. Both lookup methods search all groups in dictionary enumeration order and return the
 * first match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Common.Data.Conditions;
using MelteRio.Data.Attributes;
using MelteRio.Data.Settings.Calculation.Attributes;

namespace MelteRio.Data.Service
{
    public class ConditionRulesService : IConditionRulesService
    {
        /// <summary>
        /// Keys must be unique: a group whose Name is already used makes Dictionary.Add throw.
        /// Inside the static constructor, that surfaces as a TypeInitializationException on first
        /// use of the class.
        /// </summary>
        public static Dictionary<string, ConditionRule[]> Rules { get; }

        static ConditionRulesService()
        {
            Rules = new Dictionary<string, ConditionRule[]>();

            var ruleType = typeof(ConditionRule);
            // Finds concrete ConditionRule types under the MelteRio.Data.Conditions namespace; each
            // needs a parameterless constructor or type initialization fails.
            var ruleGroups = AppDomain.CurrentDomain.GetAssemblies()
                    .SelectMany(a => a.DefinedTypes)
                    .Where(x => ruleType.IsAssignableFrom(x))
                    .Where(x => !x.IsAbstract)
                    .Where(x => x.Namespace?.StartsWith("MelteRio.Data.Conditions") == true)
                    .Select(type => (ConditionRule)Activator.CreateInstance(type))
                    .OrderBy(r => r.OrderInView);
            // The query is lazy, so ToArray is the step that creates the instances and sorts them
            // by OrderInView.
            Rules.Add("Общее", ruleGroups.ToArray());

            // Group types are not filtered by namespace, so every concrete IConditionRuleGroup
            // with a parameterless constructor gets an entry. Only assemblies already loaded at
            // this point are scanned.
            var ruleGroupsByItems = AppDomain.CurrentDomain.GetAssemblies()
                    .SelectMany(a => a.DefinedTypes)
                    .Where(x => typeof(IConditionRuleGroup).IsAssignableFrom(x))
                    .Where(x => !x.IsAbstract)
                    .Select(type => (IConditionRuleGroup)Activator.CreateInstance(type))
                    .OrderBy(r => r.OrderInView)
                    .ToArray();

            foreach (var conditionRuleGroup in ruleGroupsByItems)
            {
                AddConditionRulesForSelectedGroup(conditionRuleGroup);
            }
        }

        /// <summary>
        /// The label first is Short + ". " + name, and second is the name plus the description in
        /// parentheses when NoEmpty() holds. For example, Short W, name Width and description mm
        /// give "W. Width" and "Width (mm)". FPropertyAttribute takes precedence over
        /// SettingsAttribute, and properties with neither are skipped.
        /// </summary>
        internal static void AddConditionRulesForSelectedGroup(IConditionRuleGroup conditionRuleGroup)
        {
            var res = new List<ConditionRule>();
            var props = conditionRuleGroup.PropertyInfos;
            foreach (var prop in props)
            {
                string first, second;
                if (prop.GetCustomAttribute<FPropertyAttribute>() is FPropertyAttribute fPropAttr)
                {
                    var groupAttr = prop.GetCustomAttribute<FGroupAttribute>();
                    first = fPropAttr.Name;
                    // FullName rewrites the name before the Short prefix is added.
                    if (groupAttr != null) first = groupAttr.FullName(first);
                    first = conditionRuleGroup.Short + ". " + first;
                    second = fPropAttr.Name;
                    if (fPropAttr.Description.NoEmpty()) second += $" ({fPropAttr.Description})";
                }
                else if (prop.GetCustomAttribute<SettingsAttribute>() is ISettingsAttribute settAttr)
                {
                    first = conditionRuleGroup.Short + ". " + settAttr.Name;
                    second = settAttr.Name;
                    if (settAttr.Descr.NoEmpty()) second += $" ({settAttr.Descr})";
                }
                else continue;

                // The type checks are mutually exclusive, so each property yields at most one
                // rule. Properties of any other type, including nullable ones, add nothing.
                if (prop.PropertyType == typeof(bool))
                {
                    // A missing CheckBoxAttribute counts as not negative.
                    var isNegative = prop.GetCustomAttribute<CheckBoxAttribute>() is { IsNegative: true };
                    var rule = new BoolConditionRuleByProperty
                    {
                        Name = first, Descr = second, PropertyName = prop.Name, IsNegative = isNegative,
                        ConditionRuleGroup = conditionRuleGroup
                    };
                    res.Add(rule);
                }

                if (prop.PropertyType == typeof(string))
                {
                    var rule = new StringConditionRuleByProperty
                        { Name = first, Descr = second, PropertyName = prop.Name, ConditionRuleGroup = conditionRuleGroup };
                    res.Add(rule);
                }

                if (prop.PropertyType == typeof(int))
                {
                    var rule = new IntegerConditionRuleByProperty
                        { Name = first, Descr = second, PropertyName = prop.Name, ConditionRuleGroup = conditionRuleGroup };
                    res.Add(rule);
                }

                if (prop.PropertyType == typeof(double))
                {
                    var rule = new DoubleConditionRuleByProperty
                        { Name = first, Descr = second, PropertyName = prop.Name, ConditionRuleGroup = conditionRuleGroup };
                    res.Add(rule);
                }

                if (prop.PropertyType.IsEnum)
                {
                    var rule = new EnumConditionRuleByProperty(prop.PropertyType)
                        { Name = first, Descr = second, PropertyName = prop.Name, ConditionRuleGroup = conditionRuleGroup };
                    res.Add(rule);
                }
            }
            // This throws for a Name already in Rules, which includes a second call for the same
            // group.
            Rules.Add(conditionRuleGroup.Name, res.ToArray());
        }

        public ConditionRule GetPropertyRuleByType(string ruleType)
        {
            // Matching is on the simple type name only, so with several
            // BoolConditionRuleByProperty instances across groups, the first one is returned.
            // First throws InvalidOperationException when nothing matches.
            var rule = Rules.SelectMany(r => r.Value).First(rule =>
            {
                if (rule.GetType().Name != ruleType) return false;
                return true;
            });
            return rule;
        }

        public ConditionRule GetPropertyRuleByProperty(string itemType, string propName)
        {
            var rule = Rules.SelectMany(r => r.Value).First(rule =>
            {
                if (rule is not IConditionRuleByProperty p) return false;
                // This compares ItemType.Name rather than the full type name, case-sensitively.
                // When no rule matches, First throws.
                if (p.ConditionRuleGroup.ItemType.Name != itemType) return false;
                if (p.PropertyName != propName) return false;
                return true;
            });
            return rule;
        }
    }
}
