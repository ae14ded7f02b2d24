using System;

namespace MelteRio.Data.Attributes {
    /// <summary>
    /// Upper bound only; it is a separate base from LimitMinMaxAttribute, so a check for one does
    /// not match the other.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class LimitMaxAttribute : Attribute {
        public LimitMaxAttribute(double max) {
            Max = max;
        }
        
        public double Max { get; }
    }
}
