/*
 * Names one filterable property by type name and property name; ToString joins them with " | ".
 */
using System;

namespace MelteRio.Data.Filter
{
    [Serializable]
    public class FilterProperty
    {
        public string Type { get; set; }
        public string Property { get; set; }

        public override string ToString()
            => Type + " | " + Property;

    }
}
