/*
 * Defines a property attribute that holds a name and two flags, IsNegative and CanTop, which stay
 * false unless set.
 */
using System;

namespace MelteRio.Settings
{
    /// <summary>
    /// AllowMultiple lets one property carry several of these attributes, each with its own name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = true)]
    public sealed class CheckableAttribute : Attribute
    {
        public CheckableAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public bool IsNegative { get; set; }
        public bool CanTop { get; set; }
    }
}
