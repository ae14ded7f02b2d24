/*
 * Evaluates a tree of query conditions against one object: each node joins its own rules and child
 * nodes with a single And/Or operator and recurses into the children. Rules are always tried
 * before child nodes, and evaluation stops at the first result that settles the operator. ToString
 * renders the same tree as bracketed text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Data.Conditions;
using System.Windows.Forms;

namespace MelteRio.Query
{
    public class ConditionNode<T>
    {

        public ConditionNodeOperator Operator { get; set; }

        public List<ConditionRule<T>> Rules { get; } = new List<ConditionRule<T>>();

        public List<ConditionNode<T>> Nodes { get; } = new List<ConditionNode<T>>();

        /// <summary>
        /// The pos argument is passed unchanged to every rule and child node.
        /// </summary>
        public bool Condition(T obj, int pos)
        {
            switch (Operator)
            {
                // Or returns true on the first rule or node that holds; an empty node yields
                // false.
                case ConditionNodeOperator.Or:
                    foreach (var rule in Rules)
                    {
                        if (rule.Condition(obj, pos))
                            return true;
                    }
                    foreach (var node in Nodes)
                    {
                        if (node.Condition(obj, pos))
                            return true;
                    }
                    return false;
                // And returns false on the first rule or node that fails; an empty node yields
                // true.
                case ConditionNodeOperator.And:
                    foreach (var rule in Rules)
                    {
                        if (!rule.Condition(obj, pos))
                            return false;
                    }
                    foreach (var node in Nodes)
                    {
                        if (!node.Condition(obj, pos))
                            return false;
                    }
                    return true;
                // Reached only for a value outside the two declared members, for example a cast
                // integer.
                default:
                    throw new Exception($"Недопустимый оператор {Operator}");
            }
        }

        /// <summary>
        /// Returns null for an empty node; otherwise yields text such as "[a] And [b]" for two
        /// rules.
        /// </summary>
        public override string ToString()
        {
            if (!Nodes.Any() && !Rules.Any())
                return null;

            // When a node has child nodes, only they are rendered, each in parentheses, and its
            // own rules do not appear in the text.
            if (Nodes.Any())
                return "(" + string.Join($") {Operator} (", Nodes) + ")";

            return "[" + string.Join($"] {Operator} [", Rules) + "]";
        }
    }
}
