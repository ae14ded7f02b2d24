/*
 * Exposes the vertical profile at the schema's current position as a group of condition
 * properties. It shares ItemType ProfileDB with the horizontal-profile group but indexes
 * VProfilesDB with the source's integer "Position". The source must therefore hold both the Schema
 * and the position.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using Common.Data.Conditions;
using MelteRio.Data.Service;

namespace MelteRio.Data.Conditions
{
    [System.Serializable]
    public class VProfileConditionsRulesGroup : IConditionRuleGroup
    {
        public string Name
        {
            get { return "Все свойства вертикального профиля"; }
        }

        public string Short
        {
            get { return "Верт.профиль"; }
        }

        public int OrderInView
        {
            get { return 10; }
        }

        public Type ItemType
        {
            get { return typeof (ProfileDB); }
        }

        public PropertyInfo[] PropertyInfos
        {
            get { return DataBaseService.GetProperties(ItemType); }
        }

        public object GetItem(Source source)
        {
            var schema = source.GetValue<Schema>();
            int position = source.GetValue<int>("Position");
            return schema.VProfilesDB[position];
        }
    }
}
