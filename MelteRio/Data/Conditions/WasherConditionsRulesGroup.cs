/*
 * Exposes the schema's anchor washer as a group of condition properties. GetItem takes no position
 * and returns Schema.WasherDB as it is, which may be null or a WasherDBNull instance; IsWasherRule
 * is the rule that tells those cases apart.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using Common.Data.Conditions;
using MelteRio.Data.Service;

namespace MelteRio.Data.Conditions
{
    [System.Serializable]
    public class WasherConditionsRulesGroup : IConditionRuleGroup
    {
        public string Name
        {
            get { return "Все свойства шайбы анкера"; }
        }

        public string Short
        {
            get { return "Шайба"; }
        }

        public int OrderInView
        {
            get { return 40; }
        }

        public Type ItemType
        {
            get { return typeof (WasherDB); }
        }

        public PropertyInfo[] PropertyInfos
        {
            get { return DataBaseService.GetProperties(ItemType); }
        }

        public object GetItem(Source source)
        {
            var schema = source.GetValue<Schema>();
            return schema.WasherDB;
        }
    }
}
