/*
 * Property attributes that carry numeric limits. LimitMinMaxAttribute holds a lower and an upper
 * bound. The parameterless subclasses preset these bounds, so a property can be tagged without any
 * arguments. Subclasses of LimitMaxAttribute carry only Max, and subclasses of
 * LimitMinMaxAttribute carry both Min and Max.
 */
using System;

namespace MelteRio.Data.Attributes {
    [AttributeUsage(AttributeTargets.Property)]
    public class LimitMinMaxAttribute : Attribute {
        public LimitMinMaxAttribute(double min, double max) {
            Min = min;
            Max = max;
        }
        public double Min { get; }
        public double Max { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class LimitMMeasureAttribute : LimitMaxAttribute {
        /// <summary>
        /// Sets only an upper bound of 0.5 and has no Min at all.
        /// </summary>
        public LimitMMeasureAttribute() : base(0.5)
        {

        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class LimitMAttribute : LimitMinMaxAttribute {
        /// <summary>
        /// Unlike the Max-only attributes, this one also sets Min, giving the range 0 to 5.
        /// </summary>
        public LimitMAttribute() : base(0, 5)
        {

        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class LimitMmAttribute : LimitMinMaxAttribute {
        /// <summary>
        /// The lower bound is 0.5 here, not 0, so the range is 0.5 to 1000.
        /// </summary>
        public LimitMmAttribute() : base(0.5, 1000)
        {

        }
    }


    /// <summary>
    /// LimitCMAttribute and LimitCM2Attribute both set Max to 50 and differ only in type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class LimitCMAttribute : LimitMaxAttribute {
        public LimitCMAttribute() : base(50)
        {

        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class LimitCM2Attribute : LimitMaxAttribute {
        public LimitCM2Attribute() : base(50)
        {

        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class LimitCm3Attribute : LimitMaxAttribute {
        public LimitCm3Attribute() : base(100)
        {

        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class LimitCM4Attribute : LimitMaxAttribute {
        public LimitCM4Attribute() : base(700)
        {

        }
    }
}
