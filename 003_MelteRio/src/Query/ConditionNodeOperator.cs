/*
 * Operators that combine a condition node's rules and child nodes.
 */
namespace MelteRio.Query
{
    public enum ConditionNodeOperator { And, Or };
}
