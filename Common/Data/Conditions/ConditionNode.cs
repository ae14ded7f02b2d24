/*
 * Builds a tree of conditions where each node joins its rules and child nodes with one operator.
 * The tree is evaluated against a Source with short-circuiting, rendered as text and converted to
 * and from serializable patterns. FromPattern rebuilds each rule through IConditionRulesService
 * and the serializer's DeepCopy.
 */
using Common.Data.Serialize;
using MelteRio.Services;
using IBinarySerializer = Common.Data.Serialize.IBinarySerializer;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Data.Conditions
{
    [Serializable]
    public class ConditionNode
    {
        /// <summary>
        /// Defaults to And, so an empty new node evaluates to true.
        /// </summary>
        public ConditionNodeOperator Operator { get; set; } = ConditionNodeOperator.And;

        public List<ConditionRule> Rules { get; } = new List<ConditionRule>();

        public List<ConditionNode> Nodes { get; } = new List<ConditionNode>();

        /// <summary>
        /// Largest OrderInView in this subtree, searched recursively. Example: rules at 2 and 5
        /// plus a child whose maximum is 7 give 7; an empty node gives 0.
        /// </summary>
        public int OrderMax
        {
            get
            {
                var maxOrderRule = Rules.Any() ? Rules.Max(rule => rule.OrderInView) : 0;
                var maxOrderNode = Nodes.Any() ? Nodes.Max(node => node.OrderMax) : 0;
                return Math.Max(maxOrderRule, maxOrderNode);
            }
        }

        public bool Condition(Source source)
        {
            // Rules are tried before child nodes and evaluation stops at the first true; an Or
            // node with nothing in it returns false.
            if (Operator == ConditionNodeOperator.Or)
            {
                foreach (var rule in Rules)
                {
                    if (rule.Condition(source)) return true;
                }
                foreach (var node in Nodes)
                {
                    if (node.Condition(source)) return true;
                }
                return false;
            }
            else if (Operator == ConditionNodeOperator.And)
            {
                // Stops at the first false; an And node with nothing in it returns true.
                foreach (var rule in Rules)
                {
                    if (!rule.Condition(source)) return false;
                }
                foreach (var node in Nodes)
                {
                    if (!node.Condition(source)) return false;
                }
                return true;
            }
            else throw new Exception($"Недопустимый оператор {Operator}");
        }

        /// <summary>
        /// Depth-first search for any rule satisfying func, checking own rules before descending
        /// into child nodes.
        /// </summary>
        public bool Contains(Func<ConditionRule, bool> func)
        {
            foreach (var rule in Rules)
            {
                if (func(rule)) return true;
            }
            foreach (var node in Nodes)
            {
                if (node.Contains(func)) return true;
            }
            return false;
        }

        /// <summary>
        /// Child nodes are wrapped in parentheses and joined on new lines by the operator's display
        /// name, then rules in square brackets are joined by it on one line. Example: rules A and B
        /// under And render as "[A] op [B]", where op is that display name.
        /// </summary>
        public override string ToString()
        {
            var result = "";
            // A single child with no rules of its own is written without parentheses.
            if (Nodes.Count == 1 && !Rules.Any())
            {
                result += Nodes[0].ToString();
            }
            else if (Nodes.Any())
            {
                result += "(" + string.Join(")\n" + Operator.DisplayName() + " (", Nodes) + ")";
            }

            // The operator is written between the two parts only when both are present.
            if (Nodes.Any() && Rules.Any())
            {
                result += "\n" + Operator.DisplayName() + " ";
            }

            if (Rules.Count == 1 && !Nodes.Any())
            {
                result += Rules[0].ToString();
            }
            else if (Rules.Any())
            {
                result += "[" + string.Join("] " + Operator.DisplayName() + " [", Rules) + "]";
            }
            return result;
        }

        /// <summary>
        /// Recursive snapshot that keeps the order of child nodes and rules.
        /// </summary>
        public ConditionNodePattern ToPattern()
        {
            var result = new ConditionNodePattern
            {
                Operator = Operator,
                Nodes = Nodes.Select(node => node.ToPattern()).ToList(),
                Rules = Rules.Select(rule => rule.ToPattern()).ToList(),
            };
            return result;
        }
        /// <summary>
        /// Inverse of ToPattern: child nodes are rebuilt first, then rules, with each rule resolved
        /// as in ConditionRule.FromPattern.
        /// </summary>
        public static ConditionNode FromPattern(ConditionNodePattern pattern, IConditionRulesService rulesService, IBinarySerializer serializer)
        {
            var node = new ConditionNode { Operator = pattern.Operator };
            foreach (var subPattern in pattern.Nodes)
            {
                node.Nodes.Add(FromPattern(subPattern, rulesService, serializer));
            }
            foreach (var rulePattern in pattern.Rules)
            {
                node.Rules.Add(ConditionRule.FromPattern(rulePattern, rulesService, serializer));
            }
            return node;
        }
    }
}
