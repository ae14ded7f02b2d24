/*
 * Marker attribute for properties that holds no data; only its presence carries meaning.
 */
using System;

namespace MelteRio.Data.Attributes {
    [AttributeUsage(AttributeTargets.Property)]
    public class CyclicAttribute : Attribute {
    }
}
