using System;

namespace MelteRio.Query
{
    [Serializable]
    public abstract class BoolQueryRule<T> : QueryRule<T>
    {
        bool rightValue;
        private const string YES = "Да";
        private const string NO = "Нет";

        public abstract Func<T, int, bool> LeftValue { get; }

        public override object RightValue
        {
            get { return rightValue; }
            // Parsing goes through ToString; the shown choices Да and Нет map to true and false,
            // and other strings such as True and False go through bool.Parse.
            set { var s = value.ToString(); rightValue = s == YES || (s != NO && bool.Parse(s)); }
        }

        /// <summary>
        /// Only Equals is offered, and Condition ignores CurrentOperator.
        /// </summary>
        public override QueryRuleOperator[] AvailableOperators => new[] { QueryRuleOperator.Equals };

        public override object[] AvailableValues => new object[] { YES, NO };

        public override Func<T, int, bool> Condition => ((schema, pos) => LeftValue(schema, pos) == rightValue);
        public override string ToString()
        {
            // Prints as a name with a yes or no word instead of the operator.
            return Name + ": " + (rightValue ? YES : NO);
        }
    }
}
