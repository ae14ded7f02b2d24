/*
 * An ordered bag of values, each optionally named, that rules read from. A lookup matches the
 * exact type a value was added under and, when a name is given, the name as well. The first match
 * in insertion order wins, and a miss returns the type's default value.
 */
using System;
using System.Collections.Generic;

namespace Common.Data.Conditions
{
    public class Source
    {
        /// <summary>
        /// Name constants for use with Add, GetValue and Contains.
        /// </summary>
        public const string ID = "Id";
        public const string TYPE = "Type";
        public const string REPORTS = "Reports";
        public const string REPORT_SPACE = "ReportSpace";
        public const string POSITION = "Position";
        private readonly List<SourceItem> source = new List<SourceItem>();

        public T GetValue<T>(string name = null)
        {
            foreach (var item in source)
            {
                // The type must match exactly, so a value added as string is not found by
                // GetValue<object>; a null name matches any entry of that type.
                if (item.Type == typeof(T) && (name == null || item.Name == name))
                {
                    return (T)item.Value;
                }
            }
            return default(T);
        }
        public bool Contains<T>(string name = null)
        {
            foreach (var item in source)
            {
                if (item.Type == typeof(T) && (name == null || item.Name == name))
                {
                    return true;
                }
            }
            return false;
        }

        public void Add<T>(T value, string name = null)
        {
            // Records the static type T, not the runtime type; duplicates are kept, and lookups
            // return the earliest one.
            var item = new SourceItem() { Name = name, Value = value, Type = typeof(T) };
            source.Add(item);
        }

        public void AddRange(IEnumerable<SourceItem> items)
        {
            // A null sequence is ignored; each item keeps the Type it already carries.
            if (items == null) return;
            foreach (var item in items)
            {
                Add(item);
            }
        }

        public void Add(SourceItem item)
        {
            source.Add(item);
        }
    }

    public class SourceItem
    {
        public string Name { get; set; }

        public object Value { get; set; }

        public Type Type { get; set; }

        public override string ToString() => $"{Name}:{Value}";
    }

}
