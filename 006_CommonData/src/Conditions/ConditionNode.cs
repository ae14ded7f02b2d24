/*
 * Holds a tree of condition rules joined by And or Or, and evaluates it against a Source.
 * Condition checks this node's rules first, then recurses into its child nodes. ToString renders
 * the same tree as text. ToPattern and FromPattern convert the tree to and from serializable
 * pattern objects, and FromPattern rebuilds each rule from a service template.
 */
using Common.Data.Serialize;
using MelteRio.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Data.Conditions
{
    [Serializable]
    public class ConditionNode
    {
        public ConditionNodeOperator Operator { get; set; }

        public List<ConditionRule> Rules { get; } = new List<ConditionRule>();
        public List<ConditionNode> Nodes { get; } = new List<ConditionNode>();

        /// <summary>
        /// Highest OrderInView among all rules in this subtree, or 0 when there are none. While
        /// either list is empty the result never drops below 0. Example: rules at 2 and 5 plus a
        /// child whose OrderMax is 7 give 7.
        /// </summary>
        public int OrderMax
        {
            get
            {
                int valRules = Rules.Any() ? Rules.Max(rule => rule.OrderInView) : 0;
                int valNodes = Nodes.Any() ? Nodes.Max(node => node.OrderMax) : 0;
                return Math.Max(valRules, valNodes);
            }
        }

        public bool Condition(Source source)
        {
            // Or stops at the first true rule or node; a node with no rules and no nodes yields
            // false.
            if (Operator == ConditionNodeOperator.Or)
            {
                foreach (var rule in Rules)
                    if (rule.Condition(source))
                        return true;

                foreach (var node in Nodes)
                    if (node.Condition(source))
                        return true;

                return false;
            }

            // And stops at the first false child; an empty And node yields true.
            if (Operator == ConditionNodeOperator.And)
            {
                foreach (var rule in Rules)
                    if (!rule.Condition(source))
                        return false;

                foreach (var node in Nodes)
                    if (!node.Condition(source))
                        return false;

                return true;
            }

            throw new Exception($"Недопустимый оператор {Operator}");
        }

        public override string ToString()
        {
            string str = "";
            // A lone child node with no rules is printed bare. Otherwise each node is wrapped in
            // parentheses and they are joined by a newline and the operator name, so nodes A and B
            // give (A), a newline, the operator, then (B).
            if (Nodes.Count == 1 && !Rules.Any())
                str += Nodes[0];
            else if (Nodes.Any())
                str += "(" + string.Join(")\n" + Operator.DisplayName() + " (", Nodes) + ")";

            // The separator appears only when both parts exist, so node text and rule text don't
            // run together.
            if (Nodes.Any() && Rules.Any())
                str += "\n" + Operator.DisplayName() + " ";

            // A rule is left unbracketed only when it is the sole rule and there are no child
            // nodes; otherwise each rule sits in square brackets.
            if (Rules.Count == 1 && !Nodes.Any())
                str += Rules[0];
            else if (Rules.Any())
                str += "[" + string.Join("] " + Operator.DisplayName() + " [", Rules) + "]";

            return str;
        }

        public ConditionNodePattern ToPattern()
        {
            return new ConditionNodePattern()
            {
                Operator = Operator,
                Nodes = Nodes.Select(node => node.ToPattern()).ToList(),
                Rules = Rules.Select(rule => rule.ToPattern()).ToList()
            };
        }

        /// <summary>
        /// Children keep their saved order, and each rule is rebuilt through
        /// ConditionRule.FromPattern.
        /// </summary>
        public static ConditionNode FromPattern(ConditionNodePattern pattern, IConditionRulesService rulesService, IBinarySerializer serializer)
        {
            var node = new ConditionNode() { Operator = pattern.Operator };
            foreach (var patNode in pattern.Nodes)
                node.Nodes.Add(FromPattern(patNode, rulesService, serializer));

            foreach (var patRule in pattern.Rules)
                node.Rules.Add(ConditionRule.FromPattern(patRule, rulesService, serializer));

            return node;
        }
    }
}
