/*
 * A boolean condition rule that is true when the schema's common data marks a horizontal load. It
 * reads one schema-wide flag, so the result is the same for every bracket position.
 */
using System;
using System.Xml.Serialization;
using Common.Data.Conditions;

namespace MelteRio.Data.Conditions.BracketDB
{
    [Serializable]
    public class BracketWindRule : BoolConditionRule
    {
        public BracketWindRule()
        {
            Name = "Кронштейн воспринимает ветровую нагрузку";
            Descr = Name + " (\"Да\" если схема по факту будет воспринимать и ветровую нагрузку и \"Нет\" если не будет)";
            OrderInView = 41;
            LeftValue = source =>
            {
                var schema = source.GetValue<Schema>();
                return schema.CommonData.IsHorLoad;
            };
        }
    }
}
