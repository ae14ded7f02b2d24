/*
 * Converter attribute that also stores an Original string next to the converter Type it passes to
 * its base.
 */
using System;

namespace MelteRio.Data.Attributes {
    [AttributeUsage(AttributeTargets.Property)]
    public class ProxyAttribute : ConverterAttribute {
        public ProxyAttribute(string original, Type converterType) : base(converterType) {
            Original = original;
        }
        public string Original { get; }
    }
}
