/*
 * Evaluates a tree of filter conditions. Each node joins its own rules and its child nodes with
 * one And or Or operator, and Condition passes the same item and position down to every child.
 * Rules are always tested before child nodes, in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelteRio.Query
{
   public  class QueryNode<T>
    {
        public List<QueryRule<T>> Rules { get; } = new List<QueryRule<T>>();
        public List<QueryNode<T>> Nodes { get; } = new List<QueryNode<T>>();
        /// <summary>
        /// Starts as And, the enum's zero value, until it is set.
        /// </summary>
        public QueryNodeOperator Operator { get; set; }
        /// <summary>
        /// Both branches stop at the first deciding result, so later rules and nodes are skipped.
        /// An empty node gives false under Or and true under And.
        /// </summary>
        public bool Condition(T obj, int pos)
        {
            if (Operator == QueryNodeOperator.Or)
            {
                foreach (var rule in Rules)
                {
                    if (rule.Condition(obj, pos))
                    {
                        return true;
                    }
                }
                foreach (var node in Nodes)
                {
                    if (node.Condition(obj, pos))
                    {
                        return true;
                    }
                }
                return false;
            }
            else if (Operator == QueryNodeOperator.And)
            {
                foreach (var rule in Rules)
                {
                    if (!rule.Condition(obj, pos))
                    {
                        return false;
                    }
                }
                foreach (var node in Nodes)
                {
                    if (!node.Condition(obj, pos))
                    {
                        return false;
                    }
                }
                return true;
            }
            throw new System.Exception($"Недопустимый оператор {Operator}");
        }

        public override string ToString()
        {
            if (!Nodes.Any() && !Rules.Any())
                return null;
            // When child nodes exist, only they are printed and the node's own rules are left out;
            // two children a and b under Or give (a) Or (b).
            if (Nodes.Any())
            {
                return "(" + string.Join($") {Operator} (", Nodes) + ")";
            }
            else
            {
                return "[" + string.Join($"] {Operator} [", Rules) + "]";
            }
        }
    }
}
