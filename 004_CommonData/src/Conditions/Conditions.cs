/*
 * Builds and evaluates a tree of conditions over a Source, where each ConditionNode combines its
 * rules and child nodes with And or Or. ConditionNode and its rules convert to plain pattern
 * objects through ToPattern and are rebuilt by FromPattern, which needs a rules service and a
 * binary serializer passed down the whole recursion. ToString renders the same tree as readable
 * text.
 */
using Common.Data.ApplicationService;
using MelteRio.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Common.Data.Conditions
{
    /// <summary>
    /// Data mirror of ConditionNode; its lists are settable and start empty, unlike the node's
    /// get-only lists.
    /// </summary>
    [Serializable]
    public class ConditionNodePattern
    {
        public ConditionNodeOperator Operator { get; set; }

        public List<ConditionNodePattern> Nodes { get; set; } = new List<ConditionNodePattern>();

        public List<ConditionRulePattern> Rules { get; set; } = new List<ConditionRulePattern>();
    }


    [Serializable]
    public class ConditionNode
    {
        /// <summary>
        /// Defaults to And, so a new empty node evaluates to true.
        /// </summary>
        public ConditionNodeOperator Operator { get; set; } = ConditionNodeOperator.And;

        /// <summary>
        /// Rules and Nodes have no setters, so FromPattern and other callers fill them with Add.
        /// </summary>
        public List<ConditionRule> Rules { get; } = new List<ConditionRule>();

        public List<ConditionNode> Nodes { get; } = new List<ConditionNode>();

        public int OrderMax
        {
            get
            {
                // An empty list counts as 0, so the result is never below 0 even if every
                // OrderInView is negative.
                var max1 = Rules.Any() ? Rules.Max(rule => rule.OrderInView) : 0;
                var max2 = Nodes.Any() ? Nodes.Max(node => node.OrderMax) : 0;
                return Math.Max(max1, max2);
            }
        }

        /// <summary>
        /// Rules are checked before child nodes, and evaluation stops at the first deciding result:
        /// Or returns true on the first true, And returns false on the first false. An empty Or
        /// node is false, an empty And node is true, and any other operator value throws.
        /// </summary>
        public bool Condition(Source source)
        {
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
            else if (Operator == ConditionNodeOperator.And)
            {
                foreach (var rule in Rules)
                    if (!rule.Condition(source))
                        return false;

                foreach (var node in Nodes)
                    if (!node.Condition(source))
                        return false;

                return true;
            }
            else
                throw new Exception($"Недопустимый оператор {Operator}");
        }

        public override string ToString()
        {
            string str = "";
            // A single child with no rules is printed bare; otherwise each child is wrapped in
            // parentheses and joined by the operator on a new line, e.g. children A and B give
            // "(A)\n<op> (B)".
            if (Nodes.Count == 1 && !Rules.Any())
            {
                str += Nodes[0].ToString();
            }
            else if (Nodes.Any())
            {
                str = $"{str}({string.Join($")\n{Operator.DisplayName()} (", Nodes)})";
            }

            if (Nodes.Any() && Rules.Any())
            {
                str = $"{str}\n{Operator.DisplayName()} ";
            }

            // Rules follow the nodes: a lone rule with no nodes stays bare, otherwise rules become
            // "[r1] <op> [r2]".
            if (Rules.Count == 1 && !Nodes.Any())
            {
                str += Rules[0].ToString();
            }
            else if (Rules.Any())
            {
                str = $"{str}[{string.Join($"] {Operator.DisplayName()} [", Rules)}]";
            }

            return str;
        }

        public ConditionNodePattern ToPattern()
        {
            var pattern = new ConditionNodePattern
            {
                Operator = Operator,
                Nodes = Nodes.Select(node => node.ToPattern()).ToList(),
                Rules = Rules.Select(rule => rule.ToPattern()).ToList(),
            };

            return pattern;
        }

        /// <summary>
        /// Rebuilds child nodes first, then rules, each in pattern order.
        /// </summary>
        public static ConditionNode FromPattern(
            ConditionNodePattern pattern,
            IConditionRulesService rulesService,
            IBinarySerializer serializer)
        {
            var node = new ConditionNode()
            {
                Operator = pattern.Operator
            };

            foreach (var patternNode in pattern.Nodes)
            {
                node.Nodes.Add(FromPattern(patternNode, rulesService, serializer));
            }

            foreach (var rule in pattern.Rules)
            {
                node.Rules.Add(ConditionRule.FromPattern(rule, rulesService, serializer));
            }

            return node;
        }

    }

    [Serializable]
    public class ConditionRulePattern
    {
        public string Type { get; set; }

        public bool IsRuleByProperty { get; set; }

        public string ItemType { get; set; }

        public string PropertyName { get; set; }

        public ConditionRuleOperator CurrentOperator { get; set; }

        public object RightValue { get; set; }

        /// <summary>
        /// Space-separated summary of the stored fields, with the operator in its short form.
        /// </summary>
        public override string ToString() => $"{Type} {ItemType} {PropertyName} {CurrentOperator.ShortName()} {RightValue}";
    }
}
