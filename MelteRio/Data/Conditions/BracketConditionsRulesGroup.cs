/*
 * Exposes the bracket at the schema's current position as a group of condition properties. GetItem
 * reads the Schema and the integer "Position" from the source and uses the position as an index
 * into BracketsDB, so the source must carry both values. PropertyInfos asks DataBaseService for
 * BracketDB's properties on every read.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using Common.Data.Conditions;
using MelteRio.Data.Service;

namespace MelteRio.Data.Conditions
{
    [System.Serializable]
    public class BracketConditionsRulesGroup : IConditionRuleGroup
    {
        public string Name
        {
            get { return "Все свойства кронштейна"; }
        }

        public string Short
        {
            get { return "Кронштейн"; }
        }

        public int OrderInView
        {
            get { return 30; }
        }

        public Type ItemType
        {
            get { return typeof (MelteRio.Data.BracketDB); }
        }

        public PropertyInfo[] PropertyInfos
        {
            get { return DataBaseService.GetProperties(ItemType); }
        }

        public object GetItem(Source source)
        {
            var schema = source.GetValue<Schema>();
            int position = source.GetValue<int>("Position");
            return schema.BracketsDB[position];
        }
    }
}
