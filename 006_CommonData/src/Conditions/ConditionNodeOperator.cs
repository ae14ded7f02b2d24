/*
 * Boolean operator that joins a node's children; ConditionNode.Condition throws on any other
 * value.
 */
using System.ComponentModel.DataAnnotations;

namespace Common.Data.Conditions
{
    public enum ConditionNodeOperator
    {
        [Display(Name = "И")]
        And,
        [Display(Name = "ИЛИ")]
        Or
    }
}
