/*
 * Exposes the extender at the schema's current position as a group of condition properties.
 * GetItem reads the Schema and the integer "Position" from the source and uses the position as an
 * index into ExtendersDB, so both values must be present. PropertyInfos asks DataBaseService for
 * ExtenderDB's properties on every read.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using Common.Data.Conditions;
using MelteRio.Data.Service;

namespace MelteRio.Data.Conditions
{
    [System.Serializable]
    public class ExtenderConditionsRulesGroup : IConditionRuleGroup
    {
        public string Name
        {
            get { return "Все свойства удлинителя"; }
        }

        public string Short
        {
            get { return "Удлинитель"; }
        }

        public int OrderInView
        {
            get { return 50; }
        }

        public Type ItemType
        {
            get { return typeof (ExtenderDB); }
        }

        public PropertyInfo[] PropertyInfos
        {
            get { return DataBaseService.GetProperties(ItemType); }
        }

        public object GetItem(Source source)
        {
            var schema = source.GetValue<Schema>();
            int position = source.GetValue<int>("Position");
            return schema.ExtendersDB[position];
        }
    }
}
