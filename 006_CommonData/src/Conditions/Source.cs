/*
 * Ordered bag of values, found by exact runtime type and an optional name, that rules read their
 * inputs from.
 */
using System.Collections.Generic;

namespace Common.Data.Conditions
{
    public class Source
    {
        public const string REPORT_SPACE = "ReportSpace";
        public const string POSITION = "Position";

        private readonly List<SourceItem> source = new List<SourceItem>();

        /// <summary>
        /// Returns the first value, in insertion order, whose runtime type is exactly T, so a base
        /// class or interface as T never matches. A null name matches any name, and the result is
        /// default(T) when nothing matches. Stored values must be non-null, since GetType is called
        /// on each.
        /// </summary>
        public T GetValue<T>(string name = null)
        {
            foreach (var item in source)
            {
                if (item.Value.GetType() == typeof(T))
                    if (name == null || item.Name == name)
                        return (T)item.Value;
            }
            return default(T);
        }

        /// <summary>
        /// Overwrites every match, not only the first, and adds nothing when there is no match.
        /// </summary>
        public void Replace<T>(T value, string name = null)
        {
            foreach (var item in source)
            {
                if (item.Value.GetType() == typeof(T))
                    if (name == null || item.Name == name)
                        item.Value = value;
            }
        }

        public void Add(object value, string name = null)
        {
            var item = new SourceItem { Name = name, Value = value };
            source.Add(item);
        }

        /// <summary>
        /// The clone's list holds the same SourceItem objects, so Replace on either Source changes
        /// both, while Add changes only one.
        /// </summary>
        public Source Clone()
        {
            var clone = new Source();
            clone.source.AddRange(source);
            return clone;
        }
    }

    public class SourceItem
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }
}
