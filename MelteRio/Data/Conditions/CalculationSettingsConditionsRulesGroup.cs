/*
 * Exposes the schema's calculation settings as a group of condition properties, shown first with
 * OrderInView 0. Unlike the item groups, GetItem takes no position. It returns the single
 * SettingsCalculation object from the schema's common data, with properties from
 * SettingsCalculationData.Properties.
 */
using Common.Data.Conditions;
using MelteRio.Settings;
using System;
using System.Reflection;

namespace MelteRio.Data.Conditions
{
    [System.Serializable]
    public class CalculationSettingsConditionsRulesGroup : IConditionRuleGroup
    {
        public string Name
        {
            get { return "Настройки расчёта схемы"; }
        }

        public string Short
        {
            get { return "Настройки"; }
        }

        public int OrderInView
        {
            get { return 0; }
        }

        public PropertyInfo[] PropertyInfos
        {
            get { return SettingsCalculationData.Properties; }
        }

        public Type ItemType
        {
            get { return typeof (SettingsCalculationData); }
        }

        public object GetItem(Source source)
        {
            var schema = source.GetValue<Schema>();
            return schema.CommonData.SettingsCalculation;
        }
    }
}
