/*
 * Class attribute that holds a display Name and an optional Description; the one-argument
 * constructor leaves Description null.
 */
using System;

namespace MelteRio.Data.Attributes {
    [AttributeUsage(AttributeTargets.Class)]
    public class FClassAttribute : Attribute {
        public FClassAttribute(string name) {
            Name = name;
        }

        public FClassAttribute(string name, string description) {
            Name = name;
            Description = description;
        }
        public string Name { get; }
        public string Description { get; }
    }
}
