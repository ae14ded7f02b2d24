/*
 * Holds one filter condition: a stored Value compared against an item's value with a
 * FilterOperator. Compare first checks that both values have the exact runtime type the operator
 * needs. That is string for Contains and NoContains, and int or double for the ordered operators.
 * It throws ArgumentException otherwise, then evaluates with the stored Value on the left.
 */
using System;

namespace MelteRio.Data.Filter
{
    [Serializable]
    public class FilterValue
    {
        public string Type { get; set; }
        public string Property { get; set; }
        public object Value { get; set; }
        public FilterOperator Operator { get; set; }
        /// <summary>
        /// The stored Value is always the left side: with More, Value 5 and value 3 give 5 &gt; 3,
        /// which is true.
        /// </summary>
        public bool Compare(object value)
        {
            if (Operator == FilterOperator.Contains ||
                Operator == FilterOperator.NoContains)
            {
                if (!HasType(typeof(string), value))
                    throw new ArgumentException();
            }
            else if
                (Operator == FilterOperator.More ||
                Operator == FilterOperator.MoreOrEqual ||
                Operator == FilterOperator.Less ||
                Operator == FilterOperator.LessOrEqual)
            {
                // Both values must be int, or both must be double. A mix such as int 5 and double
                // 3.0 fails both checks and throws.
                if (!HasType(typeof (int), value) &&
                    !HasType(typeof (double), value))
                {
                    throw new ArgumentException();
                }
            }

            // Equal
            if (Operator == FilterOperator.Equal)
            {
                // Uses object.Equals, so a boxed int 5 does not equal a boxed double 5.0.
                return Value.Equals(value);
            }
            // NoEqual
            if (Operator == FilterOperator.NoEqual)
            {
                return !Value.Equals(value);
            }
            // Contains
            if (Operator == FilterOperator.Contains)
            {
                // Asks whether the stored Value contains the given value after upper-casing both,
                // so "Steel frame" with "FRAME" gives true.
                return ((string) Value).ToUpper().Contains(((string) value).ToUpper());
            }
            // NoContains
            if (Operator == FilterOperator.NoContains)
            {
                return !((string)Value).ToUpper().Contains(((string)value).ToUpper());
            }
            // More
            if (Operator == FilterOperator.More)
            {
                return Convert.ToDouble(Value) > Convert.ToDouble(value);
            }
            // MoreOrEqual
            if (Operator == FilterOperator.MoreOrEqual)
            {
                return Convert.ToDouble(Value) >= Convert.ToDouble(value);
            }
            // Less
            if (Operator == FilterOperator.Less)
            {
                return Convert.ToDouble(Value) < Convert.ToDouble(value);
            }
            if (Operator == FilterOperator.LessOrEqual)
            {
                return Convert.ToDouble(Value) <= Convert.ToDouble(value);
            }
            // Reached only for an operator that none of the branches above handles.
            throw new ArgumentException("Operator");
        }

        public override string ToString()
            => $"{Type} | {Property} | {Operator} | {Value}";

        /// <summary>
        /// Requires exact type equality on both sides, so values such as long or float fail.
        /// </summary>
        private bool HasType(Type type, object value)
            => Value.GetType() == type && value.GetType() == type;
    }
}
