/*
 * Serializable tree node pattern holding an operator, child node patterns and rule patterns. Both
 * lists start empty, never null, on new instances.
 */
using System;
using System.Collections.Generic;

namespace Common.Data.Conditions
{
    [Serializable]
    public class ConditionNodePattern
    {
        public ConditionNodeOperator Operator { get; set; }

        public List<ConditionNodePattern> Nodes { get; set; } = new List<ConditionNodePattern>();

        public List<ConditionRulePattern> Rules { get; set; } = new List<ConditionRulePattern>();
    }
}
