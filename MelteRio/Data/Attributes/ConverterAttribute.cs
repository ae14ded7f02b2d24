/*
 * Property attribute that records a converter Type; ProxyAttribute derives from it and adds an
 * Original string.
 */
using System;

namespace MelteRio.Data.Attributes {
    [AttributeUsage(AttributeTargets.Property)]
    public class ConverterAttribute : Attribute {
        public ConverterAttribute(Type converterType) {
            ConverterType = converterType;
        }
        public Type ConverterType { get; }
    }
}
