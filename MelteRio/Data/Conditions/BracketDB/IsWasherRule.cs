/*
 * A boolean condition rule that is true only when the schema has a washer that is neither null nor
 * a WasherDBNull instance.
 */
using System;
using System.Xml.Serialization;
using Common.Data.Conditions;

namespace MelteRio.Data.Conditions.BracketDB
{
    [Serializable]
    public class IsWasherRule : BoolConditionRule
    {
        public IsWasherRule()
        {
            Name = "Есть шайба";
            OrderInView = 40;
            LeftValue = source =>
            {
                var schema = source.GetValue<Schema>();
                return schema.WasherDB != null && !(schema.WasherDB is WasherDBNull);
            };
        }
    }
}
